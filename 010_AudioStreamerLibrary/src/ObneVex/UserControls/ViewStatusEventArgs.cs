using System;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// Names the device of the unit whose status the user asked to see.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViewStatusEventArgs : EventArgs
    {
        public NetworkDeviceTypes NetworkDevice { get; private set; }

        public ViewStatusEventArgs(NetworkDeviceTypes networkDevice)
        {
            NetworkDevice = networkDevice;
        }
    }
}
