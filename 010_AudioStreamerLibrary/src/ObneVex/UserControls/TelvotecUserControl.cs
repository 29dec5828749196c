/*
 * Base panel for controls that show a TELVOTEC unit. When its device changes, it walks its child
 * controls and gives each recognized library control the matching device of the unit: audio
 * streamer, amplifier, camera controller, pan/tilt, router, spotlight or video streamer. Nested
 * TELVOTEC controls get the unit itself. A control that matches nothing is treated as a container
 * and searched recursively. When the unit is null, each recognized control receives null.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.UserControls;
using CommonLibrary;
using CommonLibrary.UserControls;
using ObneVex.Devices;

namespace ObneVex.UserControls
{
    /// <summary>
    /// Base panel of the TELVOTEC controls. It holds the unit as its network device and hands
    /// each library control inside it that control's device of the unit.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecUserControl : NetworkDeviceUserControl, ITelvotecUserControl
    {
        /// <summary>
        /// Prefixed to each trace message so its source can be told apart.
        /// </summary>
        private const string className = "TelvotecUserControl";

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice Telvotec
        {
            // Returns null if the assigned device is not a TELVOTEC unit.
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }

        public TelvotecUserControl()
        {
            string methodName = "::TelvotecUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);
        }

        // The base hands the unit itself to the inner controls; the library controls take one
        // device of it instead, as in the TELVOTEC dialogs and tool strips.
        protected override void OnNetworkDeviceChanged()
        {
            string methodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // Only direct children are visited here; initializeControlData recurses into those it
            // cannot assign.
            foreach (Control control in Controls)
            {
                initializeControlData(control);
            }
            // Runs once, after every child has been given its device.
            OnNetworkDevicePropertyChanged();
        }

        /// <summary>
        /// Gives one control its device of the unit, or searches inside it. The tests run in order
        /// and the first interface the control implements wins. So a control implementing both
        /// IIxleniaUserControl and IAudioStreamerUserControl gets only the Ixlenia assignment. A
        /// matched control is not searched further, so its own children are left to it.
        /// </summary>
        private void initializeControlData(Control control)
        {
            TelvotecDevice unit = Telvotec;
            bool assigned = true;

            // The Ixlenia-typed branches use "as", so if the unit's audio streamer is of another
            // kind they receive null rather than throwing.
            if (control is IIxleniaUserControl)
                ((IIxleniaUserControl)control).IxleniaDevice = unit == null ? null : unit.AudioStreamer as IxleniaStreamingDevice;
            else if (control is IAudioStreamerUserControl)
                ((IAudioStreamerUserControl)control).AudioStreamer = unit == null ? null : unit.AudioStreamer;
            else if (control is IIxleniaStreamingClientControllerUserControl)
                ((IIxleniaStreamingClientControllerUserControl)control).AudioController = unit == null ? null : unit.AudioStreamer as IxleniaStreamingDevice;
            else if (control is IIxleniaStandardFirmwareControllerUserControl)
                ((IIxleniaStandardFirmwareControllerUserControl)control).AudioController = unit == null ? null : unit.AudioStreamer as IIxleniaStandardFirmwareController;
            else if (control is IAudioControllerUserControl)
                ((IAudioControllerUserControl)control).AudioController = unit == null ? null : unit.AudioStreamer as IxleniaStreamingDevice;
            else if (control is AudioAmplifierLibrary.UserControls.IAudioAmplifierUserControl)
                ((AudioAmplifierLibrary.UserControls.IAudioAmplifierUserControl)control).AudioAmplifier = unit == null ? null : unit.AudioAmplifier;
            else if (control is CameraControllerLibrary.UserControls.ICameraControllerUserControl)
                ((CameraControllerLibrary.UserControls.ICameraControllerUserControl)control).CameraController = unit == null ? null : unit.CameraController;
            else if (control is ITelvotecUserControl)
                ((ITelvotecUserControl)control).Telvotec = unit;
            else if (control is PanTiltLibrary.UserControls.IPanTiltUserControl)
                ((PanTiltLibrary.UserControls.IPanTiltUserControl)control).PanTiltController = unit == null ? null : unit.PanTiltController;
            else if (control is RouterLibrary.UserControls.IRouterUserControl)
                ((RouterLibrary.UserControls.IRouterUserControl)control).Router = unit == null ? null : unit.Router;
            else if (control is SpotlightLibrary.UserControls.ISpotlightUserControl)
                ((SpotlightLibrary.UserControls.ISpotlightUserControl)control).Spotlight = unit == null ? null : unit.Spotlight;
            else if (control is VideoStreamerLibrary.UserControls.IVideoStreamerUserControl)
                ((VideoStreamerLibrary.UserControls.IVideoStreamerUserControl)control).VideoStreamer = unit == null ? null : unit.VideoStreamer;
            else if (control is VideoStreamerLibrary.UserControls.IVideoPanelUserControl)
                ((VideoStreamerLibrary.UserControls.IVideoPanelUserControl)control).VideoPanel = unit == null ? null : unit.VideoStreamer;
            else
                assigned = false;

            // Only a control matching none of the interfaces counts as a container; e.g. a plain
            // Panel holding a router control is searched, and the router control gets unit.Router.
            if (!assigned)
            {
                foreach (Control child in control.Controls)
                {
                    initializeControlData(child);
                }
            }
        }
    }
}
