/*
 * Exposes the network device held by the NetworkDeviceUserControl base as an
 * IAudioControllerDevice. The AudioController property reads and writes the same NetworkDevice
 * property, so both always refer to one object. The constructor writes a verbose trace and then
 * builds the designer components.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

using CommonLibrary;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.AudioIo;

#pragma warning disable 1591

namespace AudioStreamerLibrary.UserControls
{
    [ComVisible(false)]
    public partial class AudioControllerUserControl : CommonLibrary.UserControls.NetworkDeviceUserControl, IAudioControllerUserControl
    {
        private const string className = "AudioControllerUserControl";

        /// <summary>
        /// Hidden from the property grid and never serialized by the designer, so the device has to
        /// be assigned in code at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAudioControllerDevice AudioController
        {
            // Returns null when the assigned device does not implement IAudioControllerDevice, so
            // callers must test for null.
            get { return NetworkDevice as IAudioControllerDevice; }
            set { NetworkDevice = value; }
        }

        public AudioControllerUserControl()
        {
            string methodName = "::" + "AudioControllerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        }
    }
}
