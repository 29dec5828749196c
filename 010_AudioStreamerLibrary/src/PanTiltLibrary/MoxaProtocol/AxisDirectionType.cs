/*
 * Axis direction codes: bit 1 is clear for the horizontal members (0, 1) and set for the vertical
 * ones (2, 3), so value & 2 tells the axis apart.
 */
using System.Runtime.InteropServices;

namespace PanTiltLibrary.MoxaProtocol
{
    [ComVisibleAttribute(false)]
    public enum AxisDirectionType 
    {
        //Horizontal Axis
        Counterclockwise = 0x0,
        Clockwise        = 0x1,

        //Vertical Axis
        Down             = 0x2,
        Up               = 0x3,

    }
}
