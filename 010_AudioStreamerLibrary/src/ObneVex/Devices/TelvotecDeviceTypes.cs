/*
 * Device family choices, with the implicit values 0 to 4 in the order they are declared.
 */
using CommonLibrary.Devices;

namespace ObneVex.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TelvotecDeviceTypes
    {
        TELVOTEC,Ixlenia,Axis,Custom,TelvotecAlp
    }
}
