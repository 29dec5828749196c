/*
 * Exposes the network device held by the NetworkDeviceUserControl base as an IAudioStreamerDevice.
 * AudioStreamer reads and writes the same NetworkDevice property, so both always refer to one
 * object. Derived views such as the WAV info control reach the device through this property.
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
    public partial class AudioStreamerUserControl : CommonLibrary.UserControls.NetworkDeviceUserControl, IAudioStreamerUserControl
    {
        private const string className = "AudioStreamerUserControl";

        /// <summary>
        /// Hidden from the property grid and never serialized by the designer, so the streamer has
        /// to be assigned in code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public IAudioStreamerDevice AudioStreamer
        {
            // Returns null when the assigned device is not an IAudioStreamerDevice; callers test
            // for null.
            get { return NetworkDevice as IAudioStreamerDevice; }
            set { NetworkDevice = value; }
        }

        public AudioStreamerUserControl()
        {
            string methodName = "::" + "AudioStreamerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
        }
    }
}
