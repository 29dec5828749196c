using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.ToolStrips;
using CommonLibrary.UserControls;

using ObneVex.Devices;
using ObneVex.UserControls;

using AudioAmplifierLibrary.Devices;
using AudioAmplifierLibrary.UserControls;

using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.UserControls;

using CameraControllerLibrary.Devices;
using CameraControllerLibrary.UserControls;


using PanTiltLibrary.Devices;
using PanTiltLibrary.UserControls;

using RouterLibrary.UserControls;

using SpotlightLibrary.Devices;
using SpotlightLibrary.UserControls;

using VideoStreamerLibrary;
using VideoStreamerLibrary.Devices;
using VideoStreamerLibrary.UserControls;

namespace ObneVex.ToolStrips
{
    [ComVisible(false)]
    public class TelvotecDeviceToolStrip : CommonLibrary.ToolStrips.NetworkDeviceToolStrip, ITelvotecUserControl
    {
        private const string className = "TelvotecDeviceToolStrip"; // used for debugging

        #region -- Controls and Components ------------------------------------------------------------------------
        // required for designer support
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion -- Controls and Components ---------------------------------------------------------------------

        #region Properties
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice Telvotec
        {
            // Returns null when no device is set or when the device is of another type, and every
            // child then receives null.
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }
        #endregion Properties

        public TelvotecDeviceToolStrip()
        {
            String methodName = "::TelvotecDeviceToolStrip";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            InitializeComponent();
        }

        /// <summary>
        /// Each child that implements INetworkDeviceUserControl is given its unit again whenever
        /// the device changes, and items of other types are skipped.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            String methodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            //now inform all the child controls about the new device
            foreach (ToolStripItem item in Items)
            {
                if (item is INetworkDeviceUserControl)
                {
                    initializeControlData(item as INetworkDeviceUserControl);
                }
            }

            // The property-changed handler runs only after every child holds its new unit, so its
            // handling finds the children already set.
            OnNetworkDevicePropertyChanged();
        }

        #region ITelvotecDeviceUserControl Initialization
        /// <summary>
        /// Initialize the AudioStreamer for controls that need it
        /// </summary>
        /// <param name="control">the control to try and set the AudioStreamer for</param>
        /// <param name="telvotec">the Telvotec_Device that is the source of the AudioStreamer</param>
        /// <returns>true if this control could utilize the AudioStreamer, false otherwise</returns>
        protected bool InitializeAudioStreamerUserControl(INetworkDeviceUserControl control, TelvotecDevice telvotec)
        {
            String methodName = "::InitializeAudioStreamerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // The branches are exclusive, so the order of the checks decides which interface a
            // control is treated as; a derived interface that sat below its base would never be
            // reached.
            bool initialized = false;
            // this is a composite interface - it must come before any of the bases here by INHERITANCE
            if (control is IIxleniaUserControl)
            {
                IxleniaStreamingDevice bsd = null;
                // The 'as' cast leaves null when the streamer is not a IxleniaStreamingDevice, so
                // these controls get null rather than another kind of streamer.
                if (telvotec != null) bsd = telvotec.AudioStreamer as IxleniaStreamingDevice;
                ((IIxleniaUserControl)control).IxleniaDevice = bsd;
                initialized = true;
            }
            else if (control is IAudioStreamerUserControl)
            {
                IAudioStreamerDevice isd = null;
                // This branch passes any IAudioStreamerDevice, Ixlenia or not, without a cast.
                if (telvotec != null) isd = telvotec.AudioStreamer;
                ((IAudioStreamerUserControl)control).AudioStreamer = isd;
                initialized = true;
            }
            // this is a composite interface - it must come before any of the bases here by INHERITANCE
            else if (control is IIxleniaStreamingClientControllerUserControl)
            {
                IxleniaStreamingDevice bsd = null;
                if (telvotec != null) bsd = telvotec.AudioStreamer as IxleniaStreamingDevice;
                ((IIxleniaStreamingClientControllerUserControl)control).AudioController = bsd;
                initialized = true;
            }
            // this is a composite interface - it must come before any of the bases here by INHERITANCE
            else if (control is IIxleniaStandardFirmwareControllerUserControl)
            {
                IxleniaStreamingDevice isfc = null;
                if (telvotec != null) isfc = telvotec.AudioStreamer as IxleniaStreamingDevice;
                ((IIxleniaStandardFirmwareControllerUserControl)control).AudioController = isfc as IIxleniaStandardFirmwareController;
                initialized = true;
            }
            else if (control is IAudioControllerUserControl)
            {
                IxleniaStreamingDevice isc = null;
                if (telvotec != null) isc = telvotec.AudioStreamer as IxleniaStreamingDevice;
                ((IAudioControllerUserControl)control).AudioController = isc;
                initialized = true;
            }

            return initialized;
        }
        #endregion ITelvotecDeviceUserControl Initialization

        /// <summary>
        /// Initialize the sub control with the correct data from the parent device
        /// </summary>
        /// <param name="control">the subordinate control to initialize</param>
        private void initializeControlData(INetworkDeviceUserControl control)
        {
            String methodName = "::initializeControlData";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            bool initialized = false;

            // The audio result is taken first; every check after it is a separate if, so a control
            // that implements several interfaces receives each of its units.
            initialized = InitializeAudioStreamerUserControl(control, this.Telvotec);

            if (control is IAudioAmplifierUserControl)
            {
                AudioAmplifierDevice aad = null;
                if (Telvotec != null) aad = Telvotec.AudioAmplifier;
                ((IAudioAmplifierUserControl)control).AudioAmplifier = aad;
                initialized = true;
            }
            if (control is ICameraControllerUserControl)
            {
                ViscaCameraDevice vac = null;
                if (Telvotec != null) vac = Telvotec.CameraController;
                ((ICameraControllerUserControl)control).CameraController = vac;
                initialized = true;
            }
            if (control is ITelvotecUserControl)
            {
                ((ITelvotecUserControl)control).Telvotec = Telvotec;
                initialized = true;
            }
            if (control is IPanTiltUserControl)
            {
                MoxaDevice moxa = null;
                if (Telvotec != null) moxa = Telvotec.PanTiltController;
                ((IPanTiltUserControl)control).PanTiltController = moxa;
                initialized = true;
            }
            // if this is a RouterController store the router in there
            if (control is RouterLibrary.UserControls.IRouterUserControl)
            {
                RouterLibrary.Devices.MikroTikRouterDevice mikrotik = null;
                if (Telvotec != null) mikrotik = Telvotec.Router;
                ((RouterLibrary.UserControls.IRouterUserControl)control).Router = mikrotik;
                initialized = true;
            }
            if (control is ISpotlightUserControl)
            {
                MaxaBeamDevice mbd = null;
                if (Telvotec != null) mbd = Telvotec.Spotlight;
                ((ISpotlightUserControl)control).Spotlight = mbd;
                initialized = true;
            }
            if (control is IVideoStreamerUserControl)
            {
                VideoStreamerDevice vsd = null;
                if (Telvotec != null) vsd = Telvotec.VideoStreamer;
                ((IVideoStreamerUserControl)control).VideoStreamer = vsd;
                initialized = true;
            }
            if (control is IVideoPanelUserControl)
            {
                VideoStreamerDevice vsd = null;
                if (Telvotec != null) vsd = Telvotec.VideoStreamer;
                ((IVideoPanelUserControl)control).VideoPanel = vsd;
                initialized = true;
            }

            // Only a control that matched no interface falls back to receiving the whole device,
            // and a warning is traced for it.
            if (initialized == false)
            {
                if (control is NetworkDeviceUserControl)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": unknown NetworkDeviceUserControl");
                    INetworkDevice nd = null;
                    // nd stays null when there is no device, so the fallback clears the control
                    // rather than skipping it.
                    if (Telvotec != null) nd = Telvotec;
                    ((NetworkDeviceUserControl)control).NetworkDevice = nd;
                }
                else if (control is NetworkDeviceToolStrip)
                {
                    Debugging.TRACE_EVENT(TraceEventType.Warning, 4, className + methodName + ": unknown NetworkDeviceToolStrip");
                    INetworkDevice nd = null;
                    if (Telvotec != null) nd = Telvotec;
                    ((NetworkDeviceToolStrip)control).NetworkDevice = nd;
                }
            }
        }
    }
}
