/*
 * Drives a networked VISCA camera by turning property writes into queued VISCA commands and
 * inquiries. Cached camera state is updated only when the matching response comes back through
 * ProcessReceivedMessage. Each public setter compares the requested value with its cached field
 * and, on a difference, calls a private set method that builds a command and hands it to
 * AddCommandToTransmitQueue; the field itself changes later, when the reply is dispatched by the
 * command's runtime type. StartupQuery queues a full round of inquiries and StatusTimer_Elapsed
 * keeps re-polling the zoom state. The version reply selects model-specific raw zoom tables and
 * angle-of-view limits that later zoom conversions in both directions depend on.
 */
using System;
using System.Runtime.InteropServices;
using System.Timers;

using CommonLibrary;
using CommonLibrary.Protocol;
using CommonLibrary.Devices;

using CameraControllerLibrary.Properties;
using CameraControllerLibrary.ViscaProtocol;

// --- Cross Object Support ---
using ICameraControllerDevice = CameraControllerLibrary.Devices.ICameraControllerDevice;
using TraceEventType = System.Diagnostics.TraceEventType;

namespace CameraControllerLibrary.Devices
{
   [ComVisible(false)]
   public class ViscaCameraDevice : NetworkControlDevice, ICameraControllerDevice
   {
      /// <summary>
      /// Prefix for every trace message this class writes, joined with a per-method name string
      /// held in each method's mName local.
      /// </summary>
      const String className = "ViscaCameraDevice";

      // --- Cross Class Constants ---
      public const String DEFAULT_DEVICE_DESCRIPTION = "VISCA Camera Controller";

      private const int MAX_VISCA_PACKET_LENGTH = 99;
      private const int THREAD_SLEEP_MS = 50;
      private const int ZOOM_STEP_DELAY = 200;
      private const int FOCUS_STEP_WAIT = 100;

      /// <summary>
      /// Control and web-app ports applied in InitializeProperties; LoadOptionSettings runs right
      /// after them and overwrites both from the stored settings, so these only matter if that load
      /// fails first.
      /// </summary>
      public const int DEFAULT_CAMERA_CONTROL_PORT = 4000;
      public const int DEFAULT_CAMERA_WEB_APP_PORT = 8061;

      /// <summary>
      /// Zoom limits expressed as multiples. Optical tops out at 26 and digital combine mode at 12.
      /// Their product, 26 × 12 = 312, is the combined maximum that setCombinedZoomFactor accepts.
      /// </summary>
      public const int ZOOM_FACTOR_OPTICAL_MAXIMUM = 26;
      public const int ZOOM_FACTOR_DIGITAL_COMBINE_MAXIMUM = 12;
      public const int ZOOM_FACTOR_COMBINE_MAXIMUM = 312;
      public const int ZOOM_FACTOR_COMBINE_MAXIMUM_COUNT = 38;
      public const int ZOOM_FACTOR_DIGITAL_SEPARATE_COUNT = 5;

      /// <summary>
      /// Lower bound shared by all zoom factors. Zoom lookups add it to a zero-based table index,
      /// so table index 0 maps to 1 X.
      /// </summary>
      public const int ZOOM_FACTOR_MINIMUM = 1;
      public const String ZOOM_UNITS = " X";

      /// <summary>
      /// Valid range for focusFactor; setFocusFactor traces and drops any value outside 1 to 12
      /// without sending a command.
      /// </summary>
      public const int FOCUS_FACTOR_MAXIMUM = 12;
      public const int FOCUS_FACTOR_MINIMUM = 1;

      /// <summary>
      /// Focus distance limits. The metre constants are the millimetre ones divided by 1000 (40000
      /// → 40, 10 → 0.01), the same conversion ProcessReceivedMessage applies when it derives
      /// FocusInMeters from FocusInMillimeters.
      /// </summary>
      public const int FOCUS_IN_MILLIMETERS_MAXIMUM = 40000;
      public const int FOCUS_IN_MILLIMETERS_MINIMUM = 10;

      public const double FOCUS_IN_METERS_MAXIMUM = 40;
      public const double FOCUS_IN_METERS_MINIMUM = 0.01;

      public const String FOCUS_UNITS = "";

      /// <summary>
      /// Wide-end and tele-end horizontal angles of view for each camera model group. The version
      /// reply picks the pair that HorizontalAngleOfViewWideEnd and HorizontalAngleOfViewTeleEnd
      /// expose.
      /// </summary>
      private const double HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX480C_EX480CP_EX48C_EX48CP = 48.0d;
      private const double HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX480C_EX480CP_EX48C_EX48CP = 2.8d;

      private const double HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP = 42.0d;
      private const double HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980S_SP = 1.6d;

      private const double HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980_P = 54.2d;
      private const double HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980_P = 2.2d;

      /// <summary>
      /// The EX980S/SP wide-end angle doubles as the public default, matching the tables
      /// InitializeProperties loads before any version reply arrives.
      /// </summary>
      public const double HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_DEFAULT = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP;

      // --- Class Variables ---
      public ViscaVersion CameraVersion { get; private set; }

      /// <summary>
      /// Cached camera states. Each holds the last value reported back by the camera, not the last
      /// value requested, because setters only queue commands and only ProcessReceivedMessage
      /// writes these fields.
      /// </summary>
      private bool flipHorizontal;
      private bool flipVertical;
      private bool freezePicture;
      private bool autoFocus;
      private bool autoStable;
      private bool infrared;
      private bool autoInfrared;
      /// <summary>
      /// combinedZoomFactor is the total magnification, up to 312 in digital combine mode.
      /// opticalZoomFactor is held at 26 or less after a zoom command completes. digitalZoomFactor
      /// is the digital multiple.
      /// </summary>
      private int  focusFactor;
      private int  combinedZoomFactor;
      private int  opticalZoomFactor;
      private int  digitalZoomFactor;

      /// <summary>
      /// Model-specific raw zoom codes. Entry k of the combine table is the raw position for (k +
      /// 1) × 26 combined zoom. The separate table is indexed in step with
      /// ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS.
      /// </summary>
      private ushort[] rawDigitalZoomCombine;
      private ushort[] rawDigitalZoomSeparate;

      /// <summary>
      /// digitalZoomState is true when digital zoom is on. digitalZoomCsMode true means separate
      /// mode and false means combine mode, as the trace text in the CS mode response branch spells
      /// out.
      /// </summary>
      private bool digitalZoomState;
      private bool digitalZoomCsMode;

      // =============== Cross Class Properties ===============
      // ------------------------- Power --------------------------
      public override Boolean PowerState
      {
         // Reads the base value, which ProcessReceivedMessage writes straight from power replies
         // so that a reply never loops back into this setter and sends another power command.
         get { return (base.PowerState); }
         set
         {
            // Only a real change queues a power command; the base value stays as it was until the
            // camera's reply is processed.
            if (base.PowerState != value)
            {
               setPowerState(value);
            }
         }
      }
      // -------------------------- Flip Horizontal --------------------------
      public Boolean FlipHorizontal
      {
         // Like every toggle property below, the getter returns the cached field and the setter
         // queues a command only when the requested value differs from it. Reading right after a
         // write therefore still returns the old value until the camera answers.
         get { return (flipHorizontal); }
         set
         {
            if (flipHorizontal != value)
            {
               setFlipHorizontal(value);
            }
         }
      }
      // -------------------------- Flip Vertical --------------------------
      public Boolean FlipVertical
      {
         get { return (flipVertical); }
         set
         {
            if (flipVertical != value)
            {
               setFlipVertical(value);
            }
         }
      }
      // -------------------------- Freeze Picture --------------------------
      public Boolean FreezePicture
      {
         get { return (freezePicture); }
         set
         {
            if (freezePicture != value)
            {
               setFreezePicture(value);
            }
         }
      }
      // ------------------------ Auto Focus ------------------------
      public Boolean AutoFocus
      {
         get { return (autoFocus); }
         set
         {
            if (autoFocus != value)
            {
               setAutoFocus(value);
            }
         }
      }
      // ------------------------ Auto Stable ------------------------
      public Boolean AutoStable
      {
         get { return (autoStable); }
         set
         {
            if (autoStable != value)
            {
               setAutoStable(value);
            }
         }
      }
      // ------------------------ Infrared Blocking Filter --------------------------
      public Boolean Infrared
      {
         get { return (infrared); }
         set
         {
            if(infrared != value)
            {
               setInfrared(value);
            }
         }
      }
     // ------------------------ Auto Infrared Blocking Filter --------------------------
     public Boolean AutoInfrared
     {
        get { return (autoInfrared); }
        set
        {
           if(autoInfrared != value)
           {
              setAutoInfrared(value);
           }
        }
     }
      // ------------------------ Focus In Millimeters ------------------------
      public Int32 FocusInMillimeters { get; private set; }
      // --------------------------- Focus In  Meters -------------------------
      public Double FocusInMeters { get; private set; }
      // ---------------------------- Focus Factor ---------------------------
      public Int32 FocusFactor
      {
         // Writing the current value sends nothing; out-of-range values get through this check and
         // are rejected in setFocusFactor instead.
         get { return (focusFactor); }
         set
         {
            if (focusFactor != value)
            {
               setFocusFactor(value);
            }
         }
      }
      // ------------------------- Combined Zoom Factor -------------------------
      public Int32 CombinedZoomFactor
      {
         get { return (combinedZoomFactor); }
         set
         {
            // Writing the current value sends nothing. setCombinedZoomFactor chooses between
            // optical and digital positioning from the cached digital zoom mode at call time.
            if (combinedZoomFactor != value)
            {
               setCombinedZoomFactor(value);
            }
         }
      }
      // ------------------------ Optical Zoom Factor -------------------------
      public Int32 OpticalZoomFactor
      {
         get { return (opticalZoomFactor); }
         set
         {
            if (opticalZoomFactor != value)
            {
               setOpticalZoomFactor(value);
            }
         }
      }
      // ------------------------ Digital Zoom Factor -------------------------
      public Int32 DigitalZoomFactor
      {
         get { return (digitalZoomFactor); }
         set
         {
            if (digitalZoomFactor != value)
            {
               setDigitalZoomFactor(value);
            }
         }
      }
      // ------------------------ Digital Zoom State -------------------------
      public Boolean DigitalZoomState
      {
         get { return (digitalZoomState); }
         set
         {
            if (digitalZoomState != value)
            {
               setDigitalZoomState(value);
            }
         }
      }
      // ------------------------ Digital Zoom Cs Mode --------------------------
      public Boolean DigitalZoomCsMode
      {
         get { return (digitalZoomCsMode); }
         set
         {
            if (digitalZoomCsMode != value)
            {
               setDigitalZoomCsMode(value);
            }
         }
      }

      // --- Class Properties ---
      public Double HorizontalAngleOfViewWideEnd { get; private set; }
      /// <summary>
      /// Both angles start at the EX980S/SP values in InitializeProperties and are replaced when a
      /// version reply names another known model.
      /// </summary>
      public Double HorizontalAngleOfViewTeleEnd  { get; private set; }

      public ViscaCameraDevice()
         : base()
      {
         String mName = "::ViscaCameraDevice()";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);
      }

      public override void Close(String reason)
      {
         String mName = "::Close";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         bool isConnected = ConnectionState == ConnectionStateType.Connected;

         base.Close(reason);
      }

      /// <summary>
      /// Overlays stored settings onto the defaults set by InitializeProperties. DeviceName is
      /// filled in only when empty, so a name already assigned survives; every other value is
      /// overwritten. A failure is traced and swallowed, leaving any values assigned before the
      /// failing line in place.
      /// </summary>
      public override void LoadOptionSettings()
      {
         String mName = "::LoadOptionSettings";
         Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.Setup,className + mName);

         try
         {
            if (String.IsNullOrEmpty(DeviceName))
            {
               DeviceName = Settings.Default.SettingDefaultDeviceName;
            }
            DeviceDescription       = Settings.Default.SettingDefaultDeviceDescription;
            RemotePort              = Settings.Default.SettingDefaultPort;
            ResponseTimeoutTimerInterval = Settings.Default.SettingDefaultResponseTimeout;
            ResponseTimeoutRetries  = Settings.Default.SettingDefaultRetryAttempts;
            SendBufferSize          = Settings.Default.SettingDefaultSendBufferSize;
            SocketTimeOut           = Settings.Default.SettingDefaultSocketTimeout;
            StatusTimerInterval     = Settings.Default.SettingDefaultStatusTimerInterval;
            WebPagePort             = Settings.Default.SettingDefaultWebPagePort;
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,Debugging.TraceEvents.Setup,className + mName + ": Error loading option settings: " + e.ToString());
         }
      }

      /// <summary>
      /// Wraps free text in a transmit message and queues it like any other command. Replies
      /// flagged IsCustomCommand are only traced by ProcessReceivedMessage and change no cached
      /// state.
      /// </summary>
      public override void SendCustomCommand(string text)
      {
         String mName = "::SendCustomCommand";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaTransmitMessage commandMessage = new ViscaTransmitMessage(text);

         AddCommandToTransmitQueue(commandMessage);
      }

      /// <summary>
      /// Queues a version inquiry. Its reply sets CameraVersion and DeviceVersion and swaps in the
      /// model's zoom tables and angles.
      /// </summary>
      public void QueryVersion()
      {
         String mName = "::QueryVersion";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaVersionInquiry inquiry = new ViscaVersionInquiry();

         AddCommandToTransmitQueue(inquiry);
      }

      /// <summary>
      /// Queues a focus position inquiry; the reply sets FocusInMillimeters, FocusInMeters and
      /// focusFactor together.
      /// </summary>
      public void QueryFocus()
      {
         String mName = "::QueryFocus";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaFocusPositionInquiry viscaFocusInquiry = new ViscaFocusPositionInquiry();

         AddCommandToTransmitQueue(viscaFocusInquiry);
      }

      /// <summary>
      /// The reply updates autoFocus directly, without going through setAutoFocus.
      /// </summary>
      public void QueryAutofocus()
      {
         String mName = "::QueryAutofocus";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaFocusModeInquiry viscaInquiry = new ViscaFocusModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      /// <summary>
      /// Queues only; the result arrives later. The reply is decoded using the digitalZoomState and
      /// digitalZoomCsMode cached when it is handled, so those modes should be known first.
      /// </summary>
      public void QueryZoom()
      {
         String mName = "::QueryZoom";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaZoomPositionInquiry viscaInquiry = new ViscaZoomPositionInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryDigitalZoomMode()
      {
         String mName = "::QueryDigitalZoomMode";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaDZoomModeInquiry viscaInquiry = new ViscaDZoomModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryDigitalZoomCSMode()
      {
         String mName = "::QueryDigitalZoomCSMode";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaDZoomCSModeInquiry viscaInquiry = new ViscaDZoomCSModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      /// <summary>
      /// The reply's raw code is looked up in rawDigitalZoomSeparate to recover digitalZoomFactor.
      /// </summary>
      public void QueryDigitalZoom()
      {
         String mName = "::QueryDigitalZoom";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaDZoomPosInquiry viscaInquiry = new ViscaDZoomPosInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryStabilizer()
      {
         String mName = "::QueryStabilizer";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaStabilizerModeInquiry viscaInquiry = new ViscaStabilizerModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryFreeze()
      {
         String mName = "::QueryFreeze";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaFreezeModeInquiry viscaInquiry = new ViscaFreezeModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryFlipVertical()
      {
         String mName = "::QueryFlipVertical";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaPictureFlipModeInquiry viscaInquiry = new ViscaPictureFlipModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      public void QueryFlipHorizontal()
      {
         String mName = "::QueryFlipHorizontal";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaLeftRightReverseModeInquiry viscaInquiry = new ViscaLeftRightReverseModeInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      /// <summary>
      /// The reply writes base.PowerState directly, so it updates the property without sending a
      /// power command.
      /// </summary>
      public void QueryPower()
      {
         String mName = "::QueryPower";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         ViscaPowerInquiry viscaInquiry = new ViscaPowerInquiry();

         AddCommandToTransmitQueue(viscaInquiry);
      }

      /// <summary>
      /// Sets the description and timer defaults before base initialization, then resets every
      /// cached camera state to off or to its minimum, so the properties hold in-range values
      /// before the first reply.
      /// </summary>
      protected override void InitializeProperties()
      {
         String mName = "::InitializeProperties";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         DeviceDescription = DEFAULT_DEVICE_DESCRIPTION;

         ResponseTimeoutTimerInterval = DEFAULT_RESPONSE_TIMEOUT_TIMER_INTERVAL;
         StatusTimerInterval = DEFAULT_STATUS_TIMER_INTERVAL;

         base.InitializeProperties();

         // --- Initialize new properties ---
         CameraVersion = new ViscaVersion();

         flipHorizontal = false;
         flipVertical = false;
         freezePicture = false;
         autoFocus = false;
         autoStable = false;
         infrared = false;
         autoInfrared = false;

         // Focus starts at the nearest limit: 10 mm and, consistently, 0.01 m.
         FocusInMillimeters = FOCUS_IN_MILLIMETERS_MINIMUM;
         FocusInMeters   = FOCUS_IN_METERS_MINIMUM;

         focusFactor = FOCUS_FACTOR_MINIMUM;
         combinedZoomFactor = ZOOM_FACTOR_MINIMUM;
         opticalZoomFactor = ZOOM_FACTOR_MINIMUM;
         digitalZoomFactor = ZOOM_FACTOR_MINIMUM;

         // Starts with the EX980S/SP NTSC tables so zoom conversions work before the version
         // reply; the version branch of ProcessReceivedMessage replaces them per model.
         rawDigitalZoomCombine  = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_NTSC;
         rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_NTSC;

         HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP;
         HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980S_SP;

         // --- Initialize overrides ---
         RemotePort = DEFAULT_CAMERA_CONTROL_PORT;
         WebPagePort = DEFAULT_CAMERA_WEB_APP_PORT;

         // Runs last so that stored settings override the ports and other defaults assigned just
         // above.
         LoadOptionSettings();
      }

      /// <summary>
      /// Adds a trace and defers to the base. ProcessReceivedMessage calls this with each response
      /// before it touches any cached field.
      /// </summary>
      protected override void SignalNetworkDeviceMessageReceived(INetworkDeviceMessage message)
      {
         String mName = "::SignalNetworkDeviceMessageReceived";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         base.SignalNetworkDeviceMessageReceived(message);
      }

      protected override void SignalNetworkDeviceMessageSent(INetworkDeviceMessage message)
      {
         String mName = "::SignalNetworkDeviceMessageSent";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         base.SignalNetworkDeviceMessageSent(message);
      }

      /// <summary>
      /// Central reply handler. Custom-command replies are only traced. For all others
      /// PropertyChanged is raised up front and cleared again only for an unhandled inquiry type.
      /// Inquiries and commands are dispatched by runtime type, and the first matching branch
      /// writes cached fields directly, bypassing the setters so that no new commands go out. Any
      /// exception is traced and swallowed.
      /// </summary>
      protected override void ProcessReceivedMessage(INetworkDeviceCommand command)
      {
         String mName = "::ProcessReceivedMessage";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);
         String mInformation;

         try
         {
            NetworkDeviceCommand receivedCommand = command as NetworkDeviceCommand;
            // The received signal fires with the raw response before any cached field is updated
            // below.
            SignalNetworkDeviceMessageReceived(receivedCommand.Response);

            if (command.IsCustomCommand == true)
            {
               Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.General,className + mName + ": custom command response received.");
            }
            else
            {
               // Set before dispatch, so branches that do not set it themselves, such as the
               // freeze inquiry, still report a change.
               PropertyChanged = true;

               if (receivedCommand is ViscaInquiry)
               {
                  mInformation = ": ViscaInquiry response received";
                  Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.General,className + mName + mInformation);

                  ViscaInquiry viscaInquiry = receivedCommand as ViscaInquiry;

                  // Inquiry branches; each copies the camera's reported mode or position into the
                  // matching field.
                  if (viscaInquiry is ViscaFocusModeInquiry)
                  {
                     // --- Update autofocus state without signaling a state change ---  
                     autoFocus = ((ViscaFocusModeInquiry)viscaInquiry).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaPowerInquiry)
                  {
                     // --- Do not trigger an actual power up/down operation ---
                     base.PowerState = ((ViscaPowerInquiry)viscaInquiry).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaLeftRightReverseModeInquiry)
                  {
                     // --- Update horizontal flip state ---
                     flipHorizontal = ((ViscaLeftRightReverseModeInquiry)viscaInquiry).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaPictureFlipModeInquiry)
                  {
                     // --- Update vertical flip state ---
                     flipVertical = ((ViscaPictureFlipModeInquiry)viscaInquiry).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaFreezeModeInquiry)
                  {
                     // --- Update freeze picture state ---
                     freezePicture = ((ViscaFreezeModeInquiry)viscaInquiry).Mode;
                  }
                  else if (viscaInquiry is ViscaStabilizerModeInquiry)
                  {
                     // --- Update auto stable state ---
                     autoStable = ((ViscaStabilizerModeInquiry)viscaInquiry).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaFocusPositionInquiry)
                  {
                     // --- Update focus position ---
                     FocusInMillimeters = ((ViscaFocusPositionInquiry)viscaInquiry).FocusInMillimeters;
                     // Metres are derived from millimetres, e.g. 2500 mm becomes 2.5 m.
                     FocusInMeters      = FocusInMillimeters / 1000.0d;
                     focusFactor        = ((ViscaFocusPositionInquiry)viscaInquiry).FocusFactor;
                     PropertyChanged    = true;
                  }
                  else if (viscaInquiry is ViscaZoomPositionInquiry)
                  {
                     // Turns the raw zoom code back into factors. Which tables are searched
                     // depends on the cached digital zoom modes.
                     UInt16 zoomRaw         = ((ViscaZoomPositionInquiry)viscaInquiry).ZoomRaw;

                     // Digital zoom on in combine mode: the raw code may come from the optical
                     // range or the digital combine range, so the optical table is searched first.
                     if (DigitalZoomState == true && DigitalZoomCsMode == false)
                     {
                        // --- First try to find an optical zoom entry ---
                        for (Int32 k = 0; k < ZoomConstants.RAW_ZOOM_OPTICAL.Length; k++)
                        {
                           if (ZoomConstants.RAW_ZOOM_OPTICAL[k] == zoomRaw)
                           {
                              // Optical table index k means k + 1 X, e.g. k = 9 gives 10 X;
                              // combined and optical factors both take this value.
                              combinedZoomFactor = k + 1;
                              if (combinedZoomFactor < ZOOM_FACTOR_MINIMUM)
                              {
                                 Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": zoomFactor < ZOOM_FACTOR_MINIMUM");
                                 combinedZoomFactor = ZOOM_FACTOR_MINIMUM;
                              }
                              opticalZoomFactor = combinedZoomFactor;
                              PropertyChanged = true;
                              StartupComplete = true;
                              // Returning here skips the shared tail below, which would otherwise
                              // copy combined into optical again.
                              return;
                           }
                        }

                        // --- If no success, then try to find a digital zoom combine mode entry ---
                        for (Int32 k = 0; k < rawDigitalZoomCombine.Length; k++)
                        {
                           if (rawDigitalZoomCombine[k] == zoomRaw)
                           {
                              // Combine table entry k stands for 26 + k × 26, so k = 0 gives 26 X
                              // and k = 2 gives 78 X. The optical share is pinned at its 26 X
                              // maximum.
                              combinedZoomFactor = ZOOM_FACTOR_OPTICAL_MAXIMUM + k * ZOOM_FACTOR_OPTICAL_MAXIMUM;
                              if (combinedZoomFactor < ZOOM_FACTOR_MINIMUM)
                              {
                                 Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": zoomFactor < ZOOM_FACTOR_MINIMUM");
                                 combinedZoomFactor = ZOOM_FACTOR_MINIMUM;
                              }
                              opticalZoomFactor = ZOOM_FACTOR_OPTICAL_MAXIMUM;
                              PropertyChanged = true;
                              StartupComplete = true;
                              return;
                           }
                        }

                        // --- No match found, error conditions ---
                        Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": could not find raw zoom value");
                        // An unmatched raw code resets both factors to 1 X and falls through to
                        // the shared tail, which still sets StartupComplete.
                        combinedZoomFactor = ZOOM_FACTOR_MINIMUM;
                        opticalZoomFactor = ZOOM_FACTOR_MINIMUM;
                     }
                     else
                     {
                        // --- Optical zoom position ---
                        for (Int32 i = 0; i < ZoomConstants.RAW_ZOOM_OPTICAL.Length; i++)
                        {
                           if (ZoomConstants.RAW_ZOOM_OPTICAL[i] == zoomRaw)
                           {
                              // Digital zoom off or separate mode: only the optical table applies.
                              // With no match, combinedZoomFactor keeps its previous value.
                              combinedZoomFactor = i + ZOOM_FACTOR_MINIMUM;
                              break; // only break out of for loop
                           }
                        }
                     }

                     if (combinedZoomFactor < ZOOM_FACTOR_MINIMUM)
                     {
                        Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": zoomFactor < ZOOM_FACTOR_MINIMUM");
                        combinedZoomFactor = ZOOM_FACTOR_MINIMUM;
                     }

                     // Shared tail. Outside the early returns, optical mirrors combined. Every
                     // zoom position reply ends by setting StartupComplete, so startup counts as
                     // complete once the first one is decoded.
                     opticalZoomFactor = combinedZoomFactor;
                     PropertyChanged = true;
                     StartupComplete = true;

                  }
                  else if (viscaInquiry is ViscaDZoomPosInquiry)
                  {
                     // --- Digital zoom position ---
                     UInt16 zoomRaw = ((ViscaDZoomPosInquiry)viscaInquiry).ZoomRaw;

                     // --- Find matching raw zoom code ---
                     for (Int32 k = 0; k < rawDigitalZoomSeparate.Length; k++)
                     {
                        // Separate table index k is translated through the factor table's entry k.
                        // With no match, digitalZoomFactor keeps its old value.
                        if (rawDigitalZoomSeparate[k] == zoomRaw)
                        {
                           digitalZoomFactor = ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS[k];

                           break;
                        }
                     }

                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaDZoomModeInquiry)
                  {
                     // --- Update digital zoom state ---
                     digitalZoomState = ((ViscaDZoomModeInquiry)viscaInquiry).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaDZoomCSModeInquiry)
                  {
                     // --- Update digital zoom combine/separate state ---
                     digitalZoomCsMode = ((ViscaDZoomCSModeInquiry)viscaInquiry).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaInquiry is ViscaVersionInquiry)
                  {
                     CameraVersion = ((ViscaVersionInquiry)viscaInquiry).CameraVersion;
                     // Exposes the version through the base class's string property as well.
                     DeviceVersion = CameraVersion.ToString();

                     // The model decides tables and angles. EX480C, EX480CP, EX48C and EX48CP
                     // share one set; EX980S and EX980SP share the NTSC set; EX980 gets its own.
                     switch (CameraVersion.SonyModelId)
                     {
                        case ViscaVersion.SonyModelIdType.EX480C:

                           rawDigitalZoomCombine  = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX480C_EX480CP_EX48C_EX48CP;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX480C_EX480CP_EX48C_EX48CP;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX480C_EX480CP_EX48C_EX48CP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX480C_EX480CP_EX48C_EX48CP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX480CP:

                           rawDigitalZoomCombine  = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX480C_EX480CP_EX48C_EX48CP;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX480C_EX480CP_EX48C_EX48CP;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX480C_EX480CP_EX48C_EX48CP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX480C_EX480CP_EX48C_EX48CP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX48C:

                           rawDigitalZoomCombine  = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX480C_EX480CP_EX48C_EX48CP;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX480C_EX480CP_EX48C_EX48CP;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX480C_EX480CP_EX48C_EX48CP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX480C_EX480CP_EX48C_EX48CP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX48CP:

                           rawDigitalZoomCombine = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX480C_EX480CP_EX48C_EX48CP;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX480C_EX480CP_EX48C_EX48CP;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX480C_EX480CP_EX48C_EX48CP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX480C_EX480CP_EX48C_EX48CP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX980SP:

                           rawDigitalZoomCombine  = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_NTSC;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_NTSC;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980S_SP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX980S:

                           rawDigitalZoomCombine = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_NTSC;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_NTSC;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980S_SP;

                           break;

                        case ViscaVersion.SonyModelIdType.EX980:

                           rawDigitalZoomCombine = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980_P;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980_P;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980_P;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980_P;

                           break;

                        default:

                           // Any other model id is traced and receives the EX980S/SP tables and
                           // angles, the same ones InitializeProperties loads.
                           Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": " + CameraVersion.SonyModelId.ToString() + " camera type not supported. Defaulting to EX980");

                           rawDigitalZoomCombine = ZoomConstants.RAW_ZOOM_DIGITAL_COMBINE_MODE_EX980S_SP_NTSC;
                           rawDigitalZoomSeparate = ZoomConstants.RAW_ZOOM_DIGITAL_SEPARATE_MODE_EX980S_SP_NTSC;

                           HorizontalAngleOfViewWideEnd = HORIZONTAL_ANGLE_OF_VIEW_WIDE_END_EX980S_SP;
                           HorizontalAngleOfViewTeleEnd = HORIZONTAL_ANGLE_OF_VIEW_TELE_END_EX980S_SP;

                           break;
                     }

                     PropertyChanged = true;
                  }
                  else
                  {
                     // Clears the flag raised at the start of the non-custom path, since no cached
                     // field changed.
                     PropertyChanged = false;
                     mInformation = ": ViscaInquiry response not handled - " + viscaInquiry.ToString();
                     Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.General,className + mName + mInformation);
                  }
               }
               else if (receivedCommand is ViscaCommand)
               {
                  mInformation = ": ViscaCommand response received";
                  Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.General,className + mName + mInformation);

                  ViscaCommand viscaCommand = (ViscaCommand)receivedCommand;

                  // A reply that is not a completion is traced at Critical level and returns
                  // early. Every cached field is left as it was, so the property keeps its
                  // previous value.
                  if (viscaCommand.ViscaResponsePacket.IsCompletion == false)
                  {
                     mInformation = ": viscaCommand.ViscaResponsePacket.IsCompletion == false: ViscaResponsePacket: " + viscaCommand.ViscaResponsePacket.Message;
                     Debugging.TRACE_EVENT(TraceEventType.Critical,Debugging.TraceEvents.General,className + mName + mInformation);

                     return;
                  }
                  else if (viscaCommand is ViscaZoomPositionCommand)
                  {
                     // Reads the factors from the command object, where setCombinedZoomFactor and
                     // setDigitalZoomFactor store them before queuing. Optical is capped at 26,
                     // e.g. combined 52 gives optical 26. digitalZoomFactor is left alone when the
                     // command's digital multiple is 0 or less.
                     combinedZoomFactor = ((ViscaZoomPositionCommand)viscaCommand).CombinedZoomFactor;
                     opticalZoomFactor  = combinedZoomFactor;

                     if (combinedZoomFactor > ZOOM_FACTOR_OPTICAL_MAXIMUM)
                     {
                        opticalZoomFactor = ZOOM_FACTOR_OPTICAL_MAXIMUM;
                     }

                     if (((ViscaZoomPositionCommand)viscaCommand).DigitalZoomFactor > 0)
                     {
                        digitalZoomFactor = ((ViscaZoomPositionCommand)viscaCommand).DigitalZoomFactor;
                     }

                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaPowerCommand)
                  {
                     // --- Do not trigger an actual power up/down operation ---
                     base.PowerState = ((ViscaPowerCommand)viscaCommand).Mode;
                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaLrReverseCommand)
                  {
                     flipHorizontal = ((ViscaLrReverseCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaPictureFlipCommand)
                  {
                     flipVertical = ((ViscaPictureFlipCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaFreezeCommand)
                  {
                     freezePicture = ((ViscaFreezeCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaFocusModeCommand)
                  {
                     autoFocus = ((ViscaFocusModeCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if (viscaCommand is ViscaFocusDirectCommand)
                  {
                     // Same derivation as the focus inquiry branch, e.g. 1000 mm becomes 1.0 m.
                     FocusInMillimeters = ((ViscaFocusDirectCommand)viscaCommand).FocusInMillimeters;
                     FocusInMeters      = FocusInMillimeters / 1000.0d;
                     focusFactor        = ((ViscaFocusDirectCommand)viscaCommand).FocusFactor;

                     PropertyChanged = true;
                  }
                  else if(viscaCommand is ViscaIcrCommand)
                  {
                     infrared = ((ViscaIcrCommand)viscaCommand).Mode;
                     
                     PropertyChanged = true;
                  }
                  else if(viscaCommand is ViscaAutoIcrCommand)
                  {
                     autoInfrared = ((ViscaAutoIcrCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if(viscaCommand is ViscaStabilizerCommand)
                  {
                     autoStable = ((ViscaStabilizerCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if(viscaCommand is ViscaDZoomPositionCommand)
                  {
                     // Takes the ZoomFactor that setDigitalZoomFactor assigned to the command
                     // before queuing it.
                     digitalZoomFactor = ((ViscaDZoomPositionCommand)viscaCommand).ZoomFactor;
                     PropertyChanged = true;
                     mInformation = ": ViscaDZoomPositionCommand response: digitalZoomFactor: " + digitalZoomFactor.ToString();
                     Debugging.TRACE_EVENT(TraceEventType.Critical,Debugging.TraceEvents.General,className + mName + mInformation);
                  }
                  else if(viscaCommand is ViscaDZoomModeCommand)
                  {
                     digitalZoomState = ((ViscaDZoomModeCommand)viscaCommand).Mode;

                     PropertyChanged = true;
                  }
                  else if(viscaCommand is ViscaDZoomCSModeCommand)
                  {
                     digitalZoomCsMode = ((ViscaDZoomCSModeCommand)viscaCommand).Mode;

                     String mode;
                     // True reads as separate mode and false as combine mode; this mapping is the
                     // one setDigitalZoomFactor relies on when picking a table.
                     if(digitalZoomCsMode == true)
                     {
                        mode = "Separate Mode";
                     }
                     else
                     {
                        mode = "Combine Mode";
                     }
                     Debugging.TRACE_EVENT(TraceEventType.Critical,Debugging.TraceEvents.General,className + mName + ": Mode: " + mode);

                     PropertyChanged = true;
                  }
                  else
                  {
                     mInformation = ": ViscaCommand response not handled - " + viscaCommand.ToString();
                     Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + mInformation);
                  }
               }
               else
               {
                  // Messages that are neither inquiries nor commands are only traced, and
                  // PropertyChanged stays raised.
                  mInformation = ": ViscaTransmitMessage response not handled - " + receivedCommand.ToString();
                  Debugging.TRACE_EVENT(TraceEventType.Information,Debugging.TraceEvents.General,className + mName + mInformation);
               }
            }
         }
         catch (Exception e)
         {
            mInformation = ": Exception caught - " + e.ToString();
            Debugging.TRACE_EVENT(TraceEventType.Error,Debugging.TraceEvents.Warnings,className + mName + mInformation);
         }
      }

      /// <summary>
      /// Runs the base startup first, then queues an inquiry for each cached state. In queue order
      /// the version inquiry comes before the zoom inquiries, and the digital zoom mode and CS mode
      /// inquiries come before QueryZoom. Zoom decoding depends on the tables and modes those
      /// earlier replies set.
      /// </summary>
      protected override void StartupQuery()
      {
         String mName = "::StartupQuery";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         base.StartupQuery();

         QueryFocus();
         QueryVersion();
         QueryAutofocus();
         QueryFlipHorizontal();
         QueryFlipVertical();
         QueryFreeze();
         QueryPower();
         // Queues a power-on command whatever the power inquiry returns; it bypasses the
         // PowerState setter's change check.
         setPowerState(true);
         QueryStabilizer();
         QueryDigitalZoomMode();
         QueryDigitalZoomCSMode();
         QueryZoom();
         QueryDigitalZoom();
      }

      /// <summary>
      /// The periodic poll covers only the digital zoom mode, CS mode, optical zoom and digital
      /// zoom positions, keeping the modes ahead of the zoom inquiries. Other states refresh only
      /// at startup, through setters, or from their command replies. The base handler is not
      /// called.
      /// </summary>
      protected override void StatusTimer_Elapsed(object sender, ElapsedEventArgs e)
      {
         String mName = "::statusTimer_Elapsed";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         QueryDigitalZoomMode();
         QueryDigitalZoomCSMode();
         QueryZoom();
         QueryDigitalZoom();
      }

      /// <summary>
      /// Every private set method below follows this shape: build one command from the value, queue
      /// it, and trace any exception instead of letting it reach the property setter.
      /// </summary>
      private void setPowerState(Boolean value)
      {
         String mName = "::setPower";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaPowerCommand viscaPowerCommand = new ViscaPowerCommand(value);

            AddCommandToTransmitQueue(viscaPowerCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera power state - " + e.Message);
         }
      }


      private void setFlipHorizontal(Boolean value)
      {
         String mName = "::setFlipHorizontal";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaLrReverseCommand viscaFlipHorizontalCommand = new ViscaLrReverseCommand(value);

            AddCommandToTransmitQueue(viscaFlipHorizontalCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera horizontal flip state - " + e.Message);
         }
      }

      private void setFlipVertical(Boolean value)
      {
         String mName = "::setFlipVertical";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaPictureFlipCommand viscaFlipVerticalCommand = new ViscaPictureFlipCommand(value);

            AddCommandToTransmitQueue(viscaFlipVerticalCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera auto focus state - " + e.Message);
         }
      }

      private void setFreezePicture(Boolean value)
      {
         String mName = "::setFreezePicture";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaFreezeCommand viscaFreezeCommand = new ViscaFreezeCommand(value);

            AddCommandToTransmitQueue(viscaFreezeCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera vertical flip state - " + e.Message);
         }
      }

      private void setAutoFocus(Boolean value)
      {
         String mName = "::setAutoFocus";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaFocusModeCommand viscaAutoFocusCommand = new ViscaFocusModeCommand(value);

            // The autofocus inquiry queued right after reads back the mode the camera actually
            // settled on.
            AddCommandToTransmitQueue(viscaAutoFocusCommand);
            QueryAutofocus();
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera auto focus state - " + e.Message);
         }
      }

      private void setAutoStable(Boolean value)
      {
         String mName = "::setAutoStable";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaStabilizerCommand compensatorCommand = new ViscaStabilizerCommand(value);

            AddCommandToTransmitQueue(compensatorCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera auto focus state - " + e.Message);
         }
      }

      private void setInfrared(Boolean value)
      {
         String mName = "::setInfrared";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaIcrCommand icrModeCommand = new ViscaIcrCommand(value);

            AddCommandToTransmitQueue(icrModeCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set camera auto focus state - " + e.Message);
         }
      }

      private void setAutoInfrared(Boolean value)
      {
         String mName = "::setAutoInfrared";
         Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEvents.General, className + mName);

         try
         {
            ViscaAutoIcrCommand autoIcrModeCommand = new ViscaAutoIcrCommand(value);

            AddCommandToTransmitQueue(autoIcrModeCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning, Debugging.TraceEvents.Warnings, className + mName + ": Failed to set camera auto focus state - " + e.Message);
         }
      }

      private void setFocusFactor(Int32 value)
      {
         String mName = "::setFocusFactor";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         // Out-of-range requests are traced at Error level and leave the camera and the cache
         // untouched.
         if (value < FOCUS_FACTOR_MINIMUM || value > FOCUS_FACTOR_MAXIMUM)
         {
            Debugging.TRACE_EVENT(TraceEventType.Error,Debugging.TraceEvents.Warnings,className + mName + ": value < FOCUS_FACTOR_MINIMUM || value > FOCUS_FACTOR_MAXIMUM");
            return;
         }

         try
         {
            ViscaFocusDirectCommand viscaFocusPositionCommand = new ViscaFocusDirectCommand(value);

            AddCommandToTransmitQueue(viscaFocusPositionCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set focus position - " + e.Message);
         }
      }

      /// <summary>
      /// Maps a total magnification onto either an optical position or a digital combine-mode
      /// position. Which one depends on the cached digital zoom modes at call time, not on any
      /// pending mode command.
      /// </summary>
      private void setCombinedZoomFactor(Int32 value)
      {
         String mName = "::setCombinedZoomFactor";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            // Only digital zoom on in combine mode allows values beyond 26; every other case goes
            // through the optical path.
            if (digitalZoomState == true && digitalZoomCsMode == false)
            {
               // --- Range check combined zoom value ---
               if (value < ZOOM_FACTOR_MINIMUM || value > ZOOM_FACTOR_COMBINE_MAXIMUM)
               {
                  Debugging.TRACE_EVENT(TraceEventType.Error, Debugging.TraceEvents.Warnings,className + mName + ": value < ZOOM_FACTOR_MINIMUM || value > ZOOM_FACTOR_COMBINE_MAXIMUM");
                  return;
               }

               // --- Fit to optical vs digital zoom steps---
               if (value < ZOOM_FACTOR_OPTICAL_MAXIMUM)
               {
                  // --- Optical zoom ---
                  OpticalZoomFactor = value;
                  // Below 26 X, positioning goes through the OpticalZoomFactor setter, which sends
                  // nothing if opticalZoomFactor already equals the value. The digital factor is
                  // reset to 1 locally, with no command sent for it.
                  digitalZoomFactor = 1;
               }
               else
               {
                  // --- Digital zoom ---

                  // --- Calculate digital zoom position ---
                  Int32 digitalZoomOffset = value / ZOOM_FACTOR_OPTICAL_MAXIMUM;

                  ViscaZoomPositionCommand viscaZoomPositionCommand = new ViscaZoomPositionCommand(rawDigitalZoomCombine[digitalZoomOffset - 1]);

                  viscaZoomPositionCommand.CombinedZoomFactor = value;
                  viscaZoomPositionCommand.DigitalZoomFactor = digitalZoomOffset;

                  AddCommandToTransmitQueue(viscaZoomPositionCommand);
               }
            }
            else
            {
               // Outside combine mode the request is treated as optical only; the
               // OpticalZoomFactor setter and setOpticalZoomFactor enforce 1 to 26.
               OpticalZoomFactor = value;
            }
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set zoom position - " + e.Message);
         }
      }

      /// <summary>
      /// Range-checks to 1 to 26 and queues an optical zoom command built from the factor itself
      /// rather than from a raw table code.
      /// </summary>
      private void setOpticalZoomFactor(Int32 value)
      {
         String mName = "::setOpticalZoomFactor";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            // --- Range check optical zoom value ---
            if (value < ZOOM_FACTOR_MINIMUM || value > ZOOM_FACTOR_OPTICAL_MAXIMUM)
            {
               Debugging.TRACE_EVENT(TraceEventType.Error,Debugging.TraceEvents.Warnings,className + mName + ": value < ZOOM_FACTOR_MINIMUM || value > ZOOM_FACTOR_OPTICAL_MAXIMUM");
               return;
            }

            ViscaZoomPositionCommand viscaZoomPositionCommand = new ViscaZoomPositionCommand(value);

            AddCommandToTransmitQueue(viscaZoomPositionCommand);
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set zoom position - " + e.Message);
         }
      }

      private void setDigitalZoomFactor(Int32 value)
      {
         String mName = "::setDigitalZoomFactor";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         // Refused while digital zoom is off, based on the cached state rather than on any mode
         // command still in the queue.
         if (digitalZoomState == false)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Cannot set digital zoom position when digitalZoomState == false");
            return;
         }

         try
         {
            // Separate mode: finds the value's index in the factor table and sends the raw code at
            // the same index of rawDigitalZoomSeparate. A value missing from the factor table
            // leaves the raw code at 0, and that command is still queued.
            if (DigitalZoomCsMode == true)
            {
               if (rawDigitalZoomSeparate == null)
               {
                  throw new ArgumentNullException("UInt16 [] rawDigitalZoomSeparate cannot be null");
               }

               ushort raw_zoom_value = 0;

               // --- Find raw zoom value associated with digitalZoomFactor ---
               Int32 i;
               for (i = 0; i < ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS.Length; i++)
               {
                  if (ZoomConstants.SEPARATE_MODE_DIGITAL_ZOOM_FACTORS[i] == value)
                  {
                     raw_zoom_value = rawDigitalZoomSeparate[i];
                     break; // match found, exit
                  }
               }

               ViscaDZoomPositionCommand viscaZoomPositionCommand = new ViscaDZoomPositionCommand(raw_zoom_value);

               viscaZoomPositionCommand.ZoomFactor = value;

               AddCommandToTransmitQueue(viscaZoomPositionCommand);
            }
            else
            {
               if (rawDigitalZoomCombine == null)
               {
                  throw new ArgumentNullException("UInt16 [] rawDigitalZoomCombine cannot be null");
               }

               // --- Clamp to the combine mode table length ---
               if (value > rawDigitalZoomCombine.Length)
               {
                  // Clamped to the combine table length, so an oversized request moves to the last
                  // digital step.
                  value = rawDigitalZoomCombine.Length;
                  Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": value > rawDigitalZoomCombine.Length");
               }

               // Value v uses entry v − 1 and records a combined factor of v × 26, e.g. 3 gives
               // entry 2 and 78 X. A value below 1 makes the index negative; the resulting
               // exception is caught below and nothing is sent.
               ushort raw_zoom_value = rawDigitalZoomCombine[value - ZOOM_FACTOR_MINIMUM];
               ViscaZoomPositionCommand viscaZoomPositionCommand = new ViscaZoomPositionCommand(raw_zoom_value);

               viscaZoomPositionCommand.CombinedZoomFactor = value * ZOOM_FACTOR_OPTICAL_MAXIMUM;
               viscaZoomPositionCommand.DigitalZoomFactor = value;

               AddCommandToTransmitQueue(viscaZoomPositionCommand);
            }
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set digital zoom position - " + e.Message);
         }
      }

      /// <summary>
      /// Queues the mode change, then re-reads both zoom positions. The cached digitalZoomState
      /// changes only when the mode command's completion is processed.
      /// </summary>
      private void setDigitalZoomState(Boolean value)
      {
         String mName = "::setDigitalZoomState";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaDZoomModeCommand viscaDZoomModeCommand = new ViscaDZoomModeCommand(value);

            AddCommandToTransmitQueue(viscaDZoomModeCommand);

            // These inquiries queue after the mode command, so their replies reflect the camera's
            // zoom under the new mode.
            QueryDigitalZoom();
            QueryZoom();
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set digital zoom mode - " + e.Message);
         }
      }

      /// <summary>
      /// Switches between separate (true) and combine (false) digital zoom, then re-reads both zoom
      /// positions so the cached factors can be decoded again under the new mode.
      /// </summary>
      private void setDigitalZoomCsMode(Boolean value)
      {
         String mName = "::setDigitalZoomCsMode";
         Debugging.TRACE_EVENT(TraceEventType.Verbose,Debugging.TraceEvents.General,className + mName);

         try
         {
            ViscaDZoomCSModeCommand viscaDZoomCSModeCommand = new ViscaDZoomCSModeCommand(value);

            AddCommandToTransmitQueue(viscaDZoomCSModeCommand);

            QueryDigitalZoom();
            QueryZoom();
         }
         catch (Exception e)
         {
            Debugging.TRACE_EVENT(TraceEventType.Warning,Debugging.TraceEvents.Warnings,className + mName + ": Failed to set digital zoom mode - " + e.Message);
         }
      }

   }
}
