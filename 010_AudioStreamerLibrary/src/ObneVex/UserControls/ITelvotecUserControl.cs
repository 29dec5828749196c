using System.Runtime.InteropServices;
using CommonLibrary.UserControls;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// A control that is handed the whole TELVOTEC unit rather than one of its devices.
    /// </summary>
    [ComVisible(false)]
    public interface ITelvotecUserControl : INetworkDeviceUserControl
    {
        TelvotecDevice Telvotec
        {
            get;
            set;
        }
    }
}
