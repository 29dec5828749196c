using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace ObneVex.Forms
{
  /// <summary>
  /// The TELVOTEC Dialog control.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public partial class TelvotecDeviceDialog : CommonLibrary.Forms.NetworkDeviceDialog
  {
    /// <summary>
    /// The class name.
    /// </summary>
    private const string className = "TelvotecDeviceDialog";

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Gets or sets the TELVOTEC Network Device property for the Form.
    /// </summary>
    [
    Browsable(false),
    EditorBrowsable(EditorBrowsableState.Advanced),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
    ]
    public ObneVex.Devices.TelvotecDevice Telvotec
    {
      // The "as" cast yields null when NetworkDevice is not a TelvotecDevice, so such a device
      // behaves as if no device were set.
      get { return NetworkDevice as ObneVex.Devices.TelvotecDevice; }
      set { NetworkDevice = value; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TelvotecDeviceDialog"/> class.
    /// </summary>
    public TelvotecDeviceDialog()
    {
      string context = className + "::TelvotecDeviceDialog";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      InitializeComponent();
    }

    #region Public methods

    /// <summary>
    /// Initializes the control.
    /// </summary>
    /// <param name="control">Control to initialize.</param>
    protected override void InitializeControlData(Control control)
    {
      string context = className + "::InitializeControlData";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      //** Is the control assigned namespace data? **//
      // All Controls are assigned in this method; 
      // so that the device in the control can be assigned nulls.

      Boolean assigned = false;

      // The checks below are separate ifs, not else-ifs. A control implementing several interfaces
      // receives every matching sub-device, and "assigned" only ever turns from false to true
      // after this call.
      assigned = InitializeAudioStreamerControlData(control);

      // The property is set even when Telvotec is null, so clearing the device also clears what
      // the control holds.
      if (control is AudioAmplifierLibrary.UserControls.IAudioAmplifierUserControl)
      {
        AudioAmplifierLibrary.Devices.AudioAmplifierDevice audio = null;
        if (Telvotec != null) audio = Telvotec.AudioAmplifier;
        ((AudioAmplifierLibrary.UserControls.IAudioAmplifierUserControl)
          control).AudioAmplifier = audio;
        assigned = true;
      }

      if (control is CameraControllerLibrary.UserControls.ICameraControllerUserControl)
      {
        CameraControllerLibrary.Devices.ViscaCameraDevice visca = null;
        if (Telvotec != null) visca = Telvotec.CameraController;
        ((CameraControllerLibrary.UserControls.ICameraControllerUserControl)
          control).CameraController = visca;
        assigned = true;
      }

      // This interface receives the whole device rather than one sub-device.
      if (control is ObneVex.UserControls.ITelvotecUserControl)
      {
        ((ObneVex.UserControls.ITelvotecUserControl)
          control).Telvotec = Telvotec as ObneVex.Devices.TelvotecDevice;

        assigned = true;
      }
      
      if (control is PanTiltLibrary.UserControls.IPanTiltUserControl)
      {
        PanTiltLibrary.Devices.MoxaDevice panTiltController = null;
        if (Telvotec != null) panTiltController = Telvotec.PanTiltController;
        ((PanTiltLibrary.UserControls.IPanTiltUserControl)
          control).PanTiltController = panTiltController;
        assigned = true;
      }

      if (control is RouterLibrary.UserControls.IRouterUserControl)
      {
        RouterLibrary.Devices.MikroTikRouterDevice router = null;
        if (Telvotec != null) router = Telvotec.Router;
        ((RouterLibrary.UserControls.IRouterUserControl)
          control).Router = router;
        assigned = true;
      }

      if (control is SpotlightLibrary.UserControls.ISpotlightUserControl)
      {
        SpotlightLibrary.Devices.MaxaBeamDevice spotlight = null;
        if (Telvotec != null) spotlight = Telvotec.Spotlight;
        ((SpotlightLibrary.UserControls.ISpotlightUserControl)
          control).Spotlight = spotlight;
        assigned = true;
      }

      if (control is VideoStreamerLibrary.UserControls.IVideoStreamerUserControl)
      {
        VideoStreamerLibrary.Devices.VideoStreamerDevice stream = null;
        if (Telvotec != null) stream = Telvotec.VideoStreamer;
        ((VideoStreamerLibrary.UserControls.IVideoStreamerUserControl)
          control).VideoStreamer = stream;
        assigned = true;
      }
      
      // A video panel gets the same VideoStreamer instance as the streamer controls above.
      if (control is VideoStreamerLibrary.UserControls.IVideoPanelUserControl)
      {
        VideoStreamerLibrary.Devices.VideoStreamerDevice stream = null;
        if (Telvotec != null) stream = Telvotec.VideoStreamer;
        ((VideoStreamerLibrary.UserControls.IVideoPanelUserControl)
          control).VideoPanel = stream;
        assigned = true;
      }

      //** unassigned **//
      // Device data assignment problem.

      if (!assigned)
      {
        // An unmatched network-device control or tool strip is logged and not searched.
        if (control is CommonLibrary.UserControls.NetworkDeviceUserControl)
        {
          CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning,
            CommonLibrary.TraceEvents.General, 
            context + ": unknown NetworkDeviceUserControl");
        }
        else if (control is CommonLibrary.ToolStrips.NetworkDeviceToolStrip)
        {
          CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Warning,
            CommonLibrary.TraceEvents.General, 
            context + ": unknown NetworkDeviceToolStrip");
        }
        else if (control is TabControl)
        {
          // This walks the controls on each tab page. The pages themselves are never passed to
          // this method.
          TabControl tabcontrol = control as TabControl;
          foreach (TabPage page in tabcontrol.TabPages)
          {
            foreach (Control child in page.Controls)
            {
              // parse through all controls from here, which will recusivly call this method
              InitializeControlData(child);
            }
          }
        }
        else
        {
          // parse through all controls from here, which will recusivly call this method
          foreach (Control child in control.Controls)
          {
            InitializeControlData(child);
          }
        }
      }
    }

    /// <summary>
    /// Initializes the control with the Ixlenia controller.
    /// </summary>
    /// <param name="control">Control to initialize.</param>
    /// <returns>True if the control was assigned the Ixlenia controller.</returns>
    protected Boolean InitializeAudioStreamerControlData(Control control)
    {
      string context = className + "::InitializeAudioStreamerControlData";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      Boolean assigned = false;

      // Unlike the caller, this is an else-if chain, so a control matching several audio
      // interfaces gets only the first match in this order.
      if (control is AudioStreamerLibrary.UserControls.IIxleniaUserControl)
      {
        AudioStreamerLibrary.Devices.IxleniaStreamingDevice streamer = null;
        // An AudioStreamer of any other type than IxleniaStreamingDevice becomes null here, the same
        // as having no device.
        if (Telvotec != null) streamer = Telvotec.AudioStreamer as AudioStreamerLibrary.Devices.IxleniaStreamingDevice;
        ((AudioStreamerLibrary.UserControls.IIxleniaUserControl)
          control).IxleniaDevice = streamer;
        assigned = true;
      }
      else if (control is AudioStreamerLibrary.UserControls.IAudioStreamerUserControl)
      {
        AudioStreamerLibrary.Devices.IxleniaStreamingDevice streamer = null;
        if (Telvotec != null) streamer = Telvotec.AudioStreamer as AudioStreamerLibrary.Devices.IxleniaStreamingDevice;
        ((AudioStreamerLibrary.UserControls.IAudioStreamerUserControl)
          control).AudioStreamer = streamer;
        assigned = true;
      }
      else if (control is AudioStreamerLibrary.UserControls.IIxleniaStreamingClientControllerUserControl)
      {
        AudioStreamerLibrary.Devices.IxleniaStreamingDevice controller = null;
        if (Telvotec != null) controller = Telvotec.AudioStreamer as AudioStreamerLibrary.Devices.IxleniaStreamingDevice;
        ((AudioStreamerLibrary.UserControls.IIxleniaStreamingClientControllerUserControl)
          control).AudioController = controller;
        assigned = true;
      }
      else if (control is AudioStreamerLibrary.UserControls.IIxleniaStandardFirmwareControllerUserControl)
      {
        AudioStreamerLibrary.Devices.IxleniaStreamingDevice controller = null;
        if (Telvotec != null) controller = Telvotec.AudioStreamer as AudioStreamerLibrary.Devices.IxleniaStreamingDevice;
        ((AudioStreamerLibrary.UserControls.IIxleniaStandardFirmwareControllerUserControl)
          control).AudioController = controller as AudioStreamerLibrary.Devices.IIxleniaStandardFirmwareController;
        assigned = true;
      }
      else if (control is AudioStreamerLibrary.UserControls.IAudioControllerUserControl)
      {
        AudioStreamerLibrary.Devices.IxleniaStreamingDevice controller = null;
        if (Telvotec != null) controller = Telvotec.AudioStreamer as AudioStreamerLibrary.Devices.IxleniaStreamingDevice;
        ((AudioStreamerLibrary.UserControls.IAudioControllerUserControl)
          control).AudioController = controller;
        assigned = true;
      }

      // True means the control took an audio device, which stops the caller from searching its
      // children.
      return assigned;
    }

    /// <summary>
    /// Enables or disables the dialog with respect to the assigned device.
    /// </summary>
    protected override void OnNetworkDevicePropertyChanged()
    {
      string context = className + "::OnNetworkDevicePropertyChanged";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      // The dialog is also disabled when the assigned device is not a TelvotecDevice, because
      // Telvotec reads as null then.
      if (Telvotec == null)
      {
        Disable();
      }
      else
      {
        Enable();
      }
    }

    #endregion
  }
}
