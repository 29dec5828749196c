/*
 * Signature of INetworkDevice's DevicePropertyChangedEvent. It carries only plain EventArgs, so a
 * subscriber must read the sender to learn the new values.
 */
using System;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DevicePropertyChangedHandler(object sender, EventArgs e);
}
