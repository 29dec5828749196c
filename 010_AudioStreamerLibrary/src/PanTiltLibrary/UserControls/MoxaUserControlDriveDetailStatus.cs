/*
 * Shows one drive's detail status in read-only check boxes and text boxes. When the base control
 * signals that fresh values have been read, OnNetworkDevicePropertyChanged picks the pan or tilt
 * detail status from PanTiltController according to the PanTiltDrive property. It copies each flag
 * into its check box and shows the whole value and its unused bits as text. PanTiltDrive is a
 * plain designer-visible property, and the Reset and ShouldSerialize methods let the forms
 * designer restore it and decide whether to persist it.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using CommonLibrary;
using PanTiltLibrary.MoxaProtocol;

namespace PanTiltLibrary.UserControls
{
    /// <summary>
    /// This user control displays the detail status bits of a pan or tilt drive
    /// (drive faults, motor stalled errors, limit switch and other errors), the
    /// raw detail status value, and the unused bits.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class MoxaUserControlDriveDetailStatus : PanTiltUserControl
    {
        #region Startup value defaults that can be customized at design time

        /// <summary>
        /// Default reported to the designer through the DefaultValue attribute on PanTiltDrive; the
        /// reset and serialization methods below compare against Pan directly, so keep them in step
        /// if this changes.
        /// </summary>
        private const PanTiltUserControlDriveDetailStatus.PanTiltDriveType DEFAULT_DRIVE_TYPE = PanTiltUserControlDriveDetailStatus.PanTiltDriveType.Pan;

        #endregion

        /// <summary>
        /// This class's name for use in trace statements
        /// </summary>
        private string className = "MoxaUserControlDriveDetailStatus";

        /// <summary>
        /// Constructor
        /// </summary>
        public MoxaUserControlDriveDetailStatus()
        {
            string DEBUG = "::" + className;
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + DEBUG);

            // Builds the check boxes and text boxes that OnNetworkDevicePropertyChanged writes
            // into, so it must run before any update arrives.
            InitializeComponent();
        }
        #region NetworkDevice property changed event

        /// <summary>
        /// This event happens when the library has finished reading values
        /// and the values are ready to be placed in the user control's fields.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            string DEBUG = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + DEBUG);

            // The base handler runs first, before this control reads from PanTiltController.
            base.OnNetworkDevicePropertyChanged();

            MoxaProtocol.DriveDetailStatusType detailStatus;
            // Any value other than Pan selects the tilt drive.
            if (this.PanTiltDrive == PanTiltUserControlDriveDetailStatus.PanTiltDriveType.Pan)
                detailStatus = PanTiltController.PanDriveDetailStatus;
            else
                detailStatus = PanTiltController.TiltDriveDetailStatus;

            // The check boxes are disabled in the designer, so they only display; each one mirrors
            // a single flag of the chosen status.
            checkBoxDriveOrMotorWindingShortCircuit.Checked = detailStatus.DriveOrMotorWindingShortCircuit;
            checkBoxDrivePositionTrackingExceeded.Checked = detailStatus.DrivePositionTrackingExceeded;
            checkBoxDriveSpeedTrackingExceeded.Checked = detailStatus.DriveSpeedTrackingExceeded;
            checkBoxDriveTemperatureExceeded.Checked = detailStatus.DriveTemperatureExceeded;
            checkBoxElmoDriveHardLimitSwitchDetected.Checked = detailStatus.DriveHardLimitSwitchDetected;
            checkBoxExceededPeakDriveCurrent.Checked = detailStatus.ExceededPeakDriveCurrent;
            checkBoxExceededSetPositionLimit.Checked = detailStatus.ExceededSetPositionLimit;
            checkBoxInternalElmoConfigurationError.Checked = detailStatus.InternalConfigurationError;
            checkBoxInternalElmoCpuError.Checked = detailStatus.InternalCpuError;
            checkBoxInternalElmoProgramError.Checked = detailStatus.InternalProgramError;
            checkBoxInternalElmoStackOverflowError.Checked = detailStatus.InternalStackOverflowError;
            // Shows the whole status as the status type's own ToString renders it.
            textBoxDriveDetailStatus.Text = detailStatus.ToString();
            checkBoxMotorIsPoweredButNotMoving.Checked = detailStatus.MotorIsPoweredButNotMoving;
            checkBoxMotorWillNotStart.Checked = detailStatus.MotorWillNotStart;
            checkBoxPowerSupplyVoltageHigh.Checked = detailStatus.PowerSupplyVoltageHigh;
            checkBoxPowerSupplyVoltageLow.Checked = detailStatus.PowerSupplyVoltageLow;
            checkBoxStoppedByLimit.Checked = detailStatus.StoppedByLimit;
            checkBoxTriggeredHighLimitSwitch.Checked = detailStatus.TriggeredHighLimitSwitch;
            checkBoxTriggeredLowLimitSwitch.Checked = detailStatus.TriggeredLowLimitSwitch;
            // X04 pads to at least four uppercase hex digits, so an Unused value of 419 shows as
            // 0x01A3.
            textBoxUnused.Text = "0x" + detailStatus.Unused.ToString("X04");
        }
        #endregion 

        #region designer property related methods
        /// <summary>
        /// Called by the forms designer for the property's Reset command; puts the control back on
        /// the pan drive.
        /// </summary>
        public virtual void ResetPanTiltDrive()
        {
            PanTiltDrive = PanTiltUserControlDriveDetailStatus.PanTiltDriveType.Pan;
        }

        /// <summary>
        /// The designer writes PanTiltDrive into generated code only when this returns true, that
        /// is, when the value is anything other than Pan.
        /// </summary>
        public virtual bool ShouldSerializePanTiltDrive()
        {
            return (PanTiltDrive != PanTiltUserControlDriveDetailStatus.PanTiltDriveType.Pan);
        }
        #endregion
        #region Public User Control Properties
        /// <summary>
        /// Auto-property with no change handling, so switching drives does not refresh the display
        /// until the next OnNetworkDevicePropertyChanged call.
        /// </summary>
        [Browsable(true)]
        [Category("Values")]
        [Description("Indicates which drive this user control displays the drive detail status for (Pan or Tilt)")]
        [DefaultValue(DEFAULT_DRIVE_TYPE)]
        public PanTiltUserControlDriveDetailStatus.PanTiltDriveType PanTiltDrive { get; set; }
        #endregion
    }
}
