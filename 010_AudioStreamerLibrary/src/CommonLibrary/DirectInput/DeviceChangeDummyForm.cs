using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CommonLibrary.DirectInput
{
    /// <summary>
    /// Hidden window, one per process, that receives the system's device change notices and
    /// updates the DirectInput device list when a device is plugged in or removed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DeviceChangeDummyForm : Form
    {
        private const string className = "DeviceChangeDummyForm";
        private const int WM_DEVICECHANGE = 0x0219;

        private static DeviceChangeDummyForm instance;

        public static DeviceChangeDummyForm Instance
        {
            get
            {
                if (instance == null)
                    instance = new DeviceChangeDummyForm();
                return instance;
            }
        }

        public DirectInputDeviceManager DirectInputDeviceManager
        {
            get { return DirectInputDeviceManager.Instance; }
        }

        private DeviceChangeDummyForm()
        {
            this.ShowInTaskbar = false;
            // The handle is what receives the notices; the window itself is never shown.
            this.CreateHandle();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + "::WndProc: device change");
                this.DirectInputDeviceManager.UpdateDirectInputDeviceList();
            }
            base.WndProc(ref m);
        }
    }
}
