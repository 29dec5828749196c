/*
 * Event signature for reconnect notifications, taking the sender and plain EventArgs.
 */
using System;
using System.Windows.Forms;

namespace CommonLibrary.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ReconnectHandler(object sender, EventArgs e);
}
