/*
 * Shows one servo drive's detailed status flags from a MoxaDevice in a read-only grid, with two
 * status fields per grid row. InitializeDataGridView builds the rows from the field enumeration.
 * It includes the overspeed field only when the controller reports an AMC drive, and otherwise
 * moves the two hex fields down one index. OnNetworkDevicePropertyChanged then takes the pan or
 * tilt status object chosen by PanTiltDrive and pushes each value through the private property
 * setters, which write into the grid by enumeration index. The drive type cached when the layout
 * is built is shared by the layout code and the Unused and DriveDetailStatus accessors, so both
 * agree on where the hex fields sit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using PanTiltLibrary.MoxaProtocol;
using PanTiltLibrary.Devices;
//
//  CLASS:        PanTiltUserControlDriveDetailStatus
//
//  DESCRIPTION:
//      This class implements a user control for monitoring Status on a Moxa Device.
//
namespace PanTiltLibrary.UserControls
	{
	/// <summary>
	/// User control to display Moxa Drive Detailed Status.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class PanTiltUserControlDriveDetailStatus :
		NetworkDeviceUserControlStatus, IPanTiltUserControl
		{
		/// <summary>
		/// Drive family captured when the grid is laid out. It stays Unknown until
		/// InitializeDataGridView runs with a controller present. The Unused and DriveDetailStatus
		/// accessors read it to find their grid index, so it must match the layout currently shown.
		/// </summary>
		private Devices.PanTiltServoDriveType panTiltServoDriveType;
		/// <summary>
		/// Name of the class (for debugging purposes)
		/// </summary>
		private const string className = "PanTiltUserControlDriveDetailStatus";
		/// <summary>
		/// Default drive type, i.e. either Tilt or Pan (defaults to Pan).
		/// </summary>
		private const PanTiltDriveType DEFAULT_DRIVE_TYPE = PanTiltDriveType.Pan;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Extra grid columns appended in InitializeComponent. addDataGridViewRow fills four cells
		/// per row and puts the second field's label in cell 2.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

		/// <summary>
		/// Enumeration constants to represent data grid view rows.
		/// </summary>
		private enum PanTiltDriveDetailStatusFieldType
			{
			/// <summary>
			/// Each value's ordinal is the index used by the accessors and by
			/// InitializeDataGridView, and its name with underscores turned into spaces is the row
			/// label. Reordering or inserting values moves rows and changes which fields share a
			/// grid row.
			/// </summary>
			Exceeded_peak_drive_current,
			Drive_detected_hard_limit_switch,
            Triggered_low_limit_switch,
			Triggered_high_limit_switch,
			Drive_speed_tracking_exceeded_set_limit,
            Drive_position_tracking_exceeded_set_limit,
			Internal_configuration_error,
			Power_supply_voltage_too_low,
			Power_supply_voltage_too_high,
			Drive_or_motor_winding_short_circuit,
			Drive_temperature_exceeded_limit,
			Internal_stack_overflow_error,
			Internal_CPU_error,
			Motor_is_powered_but_not_moving,
			Position_limit_exceeded_set_limit,
			Motor_will_not_start,
			Internal_program_error,
			Stopped_by_limit,
			Drive_overspeed,			//  For AMC drives only (not Aries)
			/// <summary>
			/// In the AMC layout Unused is 19 and Raw_drive_detail_status is 20. Without
			/// Drive_overspeed they drop to 18 and 19, which is why their accessors subtract one
			/// for other drives.
			/// </summary>
			Unused,
			Raw_drive_detail_status
			}
		/// <summary>
		/// Enumeration constants to indicate whether the Drive Detail Status is for a Pan or Tilt drive .
		/// </summary>
		public enum PanTiltDriveType
			{
			/// <summary>
			/// Pan is the first value, so an unset enum field is also Pan, matching
			/// DEFAULT_DRIVE_TYPE.
			/// </summary>
			Pan,
			Tilt
			}
		/// <summary>
		/// The drive type (as defined in PanTiltDriveType) that this user control displays.
		/// </summary>
		[Description("Indicates which drive this user control displays the drive detail status for (Pan or Tilt)")]
		[Browsable(true)]
		[DefaultValue(DEFAULT_DRIVE_TYPE)]
		[Category("Values")]
		public PanTiltDriveType PanTiltDrive
			{
            // Plain auto-property. Changing it does not reload the grid; the other drive's status
            // appears on the next OnNetworkDevicePropertyChanged call.
            get;
            set;
			}
		/// <summary>
		/// The MoxaDevice on which this user control monitors the drive detail status.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public MoxaDevice PanTiltController 
			{ 
			// Yields null when NetworkDevice is unset or is not a MoxaDevice, and the methods
			// below treat that the same as having no controller.
			get { return NetworkDevice as MoxaDevice; }
			set { NetworkDevice = value; }
			}
		/// <summary>
		/// Detected short circuit within the drive or motor winding.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                DriveOrMotorWindingShortCircuit
            {
            // Reads the cell text at this field's enum index and converts it with YesNoToBoolean.
            // Every boolean flag below follows this pattern with its own index.
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_or_motor_winding_short_circuit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                // Writes only when the shown value differs, so a refresh with an unchanged flag
                // leaves the cell alone. The same compare-then-write guard is used in each flag
                // setter below.
                if (DriveOrMotorWindingShortCircuit != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_or_motor_winding_short_circuit, value);
                }
            }
		/// <summary>
		/// Drive position tracking or following error exceeded the set limit.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                DrivePositionTrackingExceeded
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_position_tracking_exceeded_set_limit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (DrivePositionTrackingExceeded != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_position_tracking_exceeded_set_limit, value);
                }
            }
		/// <summary>
		/// Drive speed tracking or following error exceeded specified limit.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                DriveSpeedTrackingExceeded
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_speed_tracking_exceeded_set_limit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (DriveSpeedTrackingExceeded != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_speed_tracking_exceeded_set_limit, value);
                }
            }
		/// <summary>
		/// Drive temperature exceeded the specified safe limit.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                DriveTemperatureExceeded
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_temperature_exceeded_limit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (DriveTemperatureExceeded != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_temperature_exceeded_limit, value);
                }
            }
		/// <summary>
		/// Drive detected hard limit switch.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                DriveHardLimitSwitchDetected
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_detected_hard_limit_switch);
                // Index 1 is odd, so addDataGridViewRow puts this label in cell 2 of grid row 0,
                // beside Exceeded peak drive current at index 0.
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (DriveHardLimitSwitchDetected != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_detected_hard_limit_switch, value);
                }
            }
		/// <summary>
		/// Drive exceeded the peak drive current limit.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                ExceededPeakDriveCurrent
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Exceeded_peak_drive_current);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (ExceededPeakDriveCurrent != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Exceeded_peak_drive_current, value);
                }
            }
		/// <summary>
		/// Drive exceeded the position limit specified in the drive's configuration.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                ExceededSetPositionLimit
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Position_limit_exceeded_set_limit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (ExceededSetPositionLimit != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Position_limit_exceeded_set_limit, value);
                }
            }
		/// <summary>
		/// Detected an internal configuration error.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                InternalConfigurationError
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Internal_configuration_error);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (InternalConfigurationError != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Internal_configuration_error, value);
                }
            }
		/// <summary>
		/// Detected internal CPU error.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                InternalCpuError
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Internal_CPU_error);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (InternalCpuError != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Internal_CPU_error, value);
                }
            }
		/// <summary>
		/// Detected internal program error.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                InternalProgramError
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Internal_program_error);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (InternalProgramError != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Internal_program_error, value);
                }
            }
		/// <summary>
		/// Detected internal stack overflow errror.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                InternalStackOverflowError
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Internal_stack_overflow_error);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (InternalStackOverflowError != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Internal_stack_overflow_error, value);
                }
            }
		/// <summary>
		/// Drive voltage or current is applied to the motor but the mator is not moving.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                MotorIsPoweredButNotMoving
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Motor_is_powered_but_not_moving);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (MotorIsPoweredButNotMoving != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Motor_is_powered_but_not_moving, value);
                }
            }
		/// <summary>
		/// Motor will not start because drive is disabled or drive faults are present.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                MotorWillNotStart
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Motor_will_not_start);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (MotorWillNotStart != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Motor_will_not_start, value);
                }
            }
		/// <summary>
		/// Power supply voltage is too high.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                PowerSupplyVoltageHigh
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Power_supply_voltage_too_high);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (PowerSupplyVoltageHigh != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Power_supply_voltage_too_high, value);
                }
            }
		/// <summary>
		/// Power supply voltage is too low.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                PowerSupplyVoltageLow
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Power_supply_voltage_too_low);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (PowerSupplyVoltageLow != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Power_supply_voltage_too_low, value);
                }
            }
		/// <summary>
		/// Detected unused bit(s) are set to "1".
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public uint                Unused
            {
            get
                {
                // Drive_overspeed comes before Unused in the enum but is left out of the non-AMC
                // layout. So for any drive type other than Amc, including Unknown, the index drops
                // from 19 to 18.
                int         hexStringIndex  =   (int) PanTiltDriveDetailStatusFieldType.Unused;
                if (panTiltServoDriveType != Devices.PanTiltServoDriveType.Amc)
                    hexStringIndex--;
                string      hexString       =                                   GetDataGridViewRowValue(hexStringIndex);
                // Convert.ToUInt32 with base 16 accepts the 0x prefix the setter writes; for
                // example "0x0005" reads back as 5.
                uint        retVal          =   Convert.ToUInt32(hexString, 16);
                return retVal;
                }
            private set
                {
                int         hexStringIndex  =   (int) PanTiltDriveDetailStatusFieldType.Unused;
                if (panTiltServoDriveType != Devices.PanTiltServoDriveType.Amc)
                    hexStringIndex--;
                // X04 pads to at least four hex digits: 5 becomes "0x0005" and 0x1A2B stays
                // "0x1A2B". Values above 0xFFFF simply produce more digits.
                string      hexString       =   "0x" + value.ToString("X04");   //  0xRRRR where RRRR is the hex value
                // Unlike the flag setters, this writes plain text every time without comparing
                // first, because the row holds a hex number rather than a yes/no flag.
                SetDataGridViewRowValue(hexStringIndex, hexString);
                }
            }
		/// <summary>
		/// Raw Drive Detailed Status value for the drive.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public uint                DriveDetailStatus
            {
            get 
                {
                int         hexStringIndex  =   (int) PanTiltDriveDetailStatusFieldType.Raw_drive_detail_status;
                // Uses the same index shift as Unused: 20 for the Amc layout and 19 otherwise.
                if (panTiltServoDriveType != Devices.PanTiltServoDriveType.Amc)
                    hexStringIndex--;
                string      hexString       =                                   GetDataGridViewRowValue(hexStringIndex);
                uint        retVal          =   Convert.ToUInt32(hexString, 16);
                return retVal;
                }
            private set
                {
                int         hexStringIndex  =   (int) PanTiltDriveDetailStatusFieldType.Raw_drive_detail_status;
                if (panTiltServoDriveType != Devices.PanTiltServoDriveType.Amc)
                    hexStringIndex--;
                // X08 gives eight digits, so 0x12 becomes "0x00000012", the same width as the
                // "0x00000000" placeholder written at layout time.
                string      hexString       =   "0x" + value.ToString("X08");   //  0xRRRRRRRR where RRRRRRRR is the hex value
                SetDataGridViewRowValue(hexStringIndex, hexString);
                }
            }

		/// <summary>
		/// Stopped by limit.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool                StoppedByLimit
            {
            get
                {
                // Index 17 is odd, so this label fills the right half of grid row 8, beside
                // Internal program error at index 16.
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Stopped_by_limit);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (StoppedByLimit != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Stopped_by_limit, value);
                }
            }

        /// <summary>
        /// Detected high limit switch.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool                TriggeredHighLimitSwitch
            {
            get
                {
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Triggered_high_limit_switch);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (TriggeredHighLimitSwitch != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Triggered_high_limit_switch, value);
                }
            }
        /// <summary>
        /// Detected low limit switch.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool                TriggeredLowLimitSwitch
            {
            get
                {
                // Index 2 starts grid row 1. The high limit switch flag at index 3 shares that
                // row.
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Triggered_low_limit_switch);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (TriggeredLowLimitSwitch != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Triggered_low_limit_switch, value);
                }
            }
        /// <summary>
        /// Drive over speed.  Only for AMC drive(s).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool                DriveOverspeed
            {
            get
                {
                // Index 18 is labeled Drive overspeed only in the AMC layout. In the other layout
                // that index holds Unused, so this flag means something only when the grid was
                // built for an Amc drive.
                string yesNo                =   GetDataGridViewRowValue((int) PanTiltDriveDetailStatusFieldType.Drive_overspeed);
                return YesNoToBoolean(yesNo);
                }
            private set
                {
                if (DriveOverspeed != value)
                    SetDataGridViewRowValueWithError((int) PanTiltDriveDetailStatusFieldType.Drive_overspeed, value);
                }
            }
		/// <summary>
		/// Constructor for instances of type PanTiltUserControlDriveDetailStatus.
		/// </summary>
		public PanTiltUserControlDriveDetailStatus()
			{
			const string methodName = "::PanTiltUserControlDriveDetailStatus";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);

			InitializeComponent();
            // Until InitializeDataGridView sees a controller, the hex accessors use the non-AMC
            // index layout.
            panTiltServoDriveType                   =   Devices.PanTiltServoDriveType.Unknown;
			WebPageEnabled							=	false;		//	Not in this control.
			// The web page link and connect button are hidden because this control only displays
			// status.
			SetControlVisibleState(LinkLabelWebPage, false);
			SetControlVisibleState(ButtonConnect, false);
			}

		/// <summary>
		/// Method to call when the NetworkDevice property changes.
		/// </summary>
		protected override void OnNetworkDevicePropertyChanged()
			{
			const string methodName = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			// Runs before the guard so the grid state follows the device even when no values are
			// refreshed below.
			UpdateDataGridViewState();
            // Values are refreshed only for a connected controller whose parent exists and is
            // visible. Otherwise the grid keeps whatever it last showed.
            if (PanTiltController == null || Parent == null || !Parent.Visible || PanTiltController.ConnectionState != ConnectionStateType.Connected)
                return;

            // PanTiltDrive selects which of the controller's two status objects is shown; any
            // value other than Pan reads the tilt status.
            MoxaProtocol.DriveDetailStatusType  driveDetailStatus   =   PanTiltDrive == PanTiltDriveType.Pan ? PanTiltController.PanDriveDetailStatus : PanTiltController.TiltDriveDetailStatus;
            if (driveDetailStatus == null)
                {
                // A connected controller that has no status for this drive yet leaves the grid
                // unchanged and logs a warning.
                Debugging.TRACE_EVENT(TraceEventType.Warning,	4, className + methodName +
                    ": driveDetailStatus == null");
                return;
                }

            // Each assignment goes through the private setter, which reads the current cell first
            // and writes only changed flags.
            DriveOrMotorWindingShortCircuit             =   driveDetailStatus.DriveOrMotorWindingShortCircuit;          
            DrivePositionTrackingExceeded               =   driveDetailStatus.DrivePositionTrackingExceeded;            
            DriveSpeedTrackingExceeded                  =   driveDetailStatus.DriveSpeedTrackingExceeded;               
            DriveTemperatureExceeded                    =   driveDetailStatus.DriveTemperatureExceeded;                 
            DriveHardLimitSwitchDetected                =   driveDetailStatus.DriveHardLimitSwitchDetected;             
            ExceededPeakDriveCurrent                    =   driveDetailStatus.ExceededPeakDriveCurrent;                 
            ExceededSetPositionLimit                    =   driveDetailStatus.ExceededSetPositionLimit;                 
            InternalConfigurationError                  =   driveDetailStatus.InternalConfigurationError;               
            InternalCpuError                            =   driveDetailStatus.InternalCpuError;                         
            InternalProgramError                        =   driveDetailStatus.InternalProgramError;                     
            InternalStackOverflowError                  =   driveDetailStatus.InternalStackOverflowError;               
            MotorIsPoweredButNotMoving                  =   driveDetailStatus.MotorIsPoweredButNotMoving;               
            MotorWillNotStart                           =   driveDetailStatus.MotorWillNotStart;                        
            PowerSupplyVoltageHigh                      =   driveDetailStatus.PowerSupplyVoltageHigh;                   
            PowerSupplyVoltageLow                       =   driveDetailStatus.PowerSupplyVoltageLow;                    
            StoppedByLimit                              =   driveDetailStatus.StoppedByLimit;                  
            TriggeredHighLimitSwitch                    =   driveDetailStatus.TriggeredHighLimitSwitch;              
            TriggeredLowLimitSwitch                     =   driveDetailStatus.TriggeredLowLimitSwitch;                  
			// Index 18 belongs to Drive overspeed only in the AMC layout. Skipping it for other
			// status types keeps a yes/no value out of index 18, which holds Unused in the shorter
			// layout.
			if (driveDetailStatus is MoxaProtocol.AmcDriveDetailStatusType)		//	Only AMC drives report drive overspeed.
				DriveOverspeed                          =   ((MoxaProtocol.AmcDriveDetailStatusType) driveDetailStatus).DriveOverspeed;
			// Both hex rows are written last and without a change check. Their grid index depends
			// on panTiltServoDriveType as captured at layout time.
			Unused                                      =   driveDetailStatus.Unused;
			DriveDetailStatus                           =   driveDetailStatus.RawDriveDetailStatus;
			// Columns are refitted after every refresh so they match the new cell text.
			DataGridViewMain.AutoResizeColumns();
			}

		/// <summary>
		/// Main method to initialize the user control's data grid view.
		/// </summary>
		protected override void InitializeDataGridView()
			{
			const string methodName = "::InitializeDataGridView";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS,  className + methodName);

			// Clearing first means the layout is rebuilt from scratch, so switching between the
			// AMC and non-AMC layouts leaves no stale rows.
			DataGridViewMain.Rows.Clear();

            String[]    enumNames       =                           Enum.GetNames(typeof(PanTiltDriveDetailStatusFieldType));
            // Without a controller the cached drive type is kept, so the layout repeats the last
            // one used, or the non-AMC one while the type is still Unknown.
            if (PanTiltController != null)
                panTiltServoDriveType   =   PanTiltController.PanTiltServoDrive;
            // The AMC layout holds all 21 fields in enum order across 11 grid rows. Index 20 is
            // even, so the last row holds only Raw drive detail status in its left half.
            if (panTiltServoDriveType == Devices.PanTiltServoDriveType.Amc)
                {
                for (int row = 0; row < enumNames.Length; row++)
                    {
                    // The label is added before the value is set because the value goes into the
                    // row that this call creates or fills.
                    addDataGridViewRow(row, enumNames[row].ToString().Replace('_', ' '));
                    // The two hex rows start with zero placeholders of the width the hex setters
                    // write. Every other row starts as false.
                    if (row == (int) PanTiltDriveDetailStatusFieldType.Raw_drive_detail_status)
                        SetDataGridViewRowValue(row, "0x00000000");
                    else if (row == (int) PanTiltDriveDetailStatusFieldType.Unused)
                        SetDataGridViewRowValue(row, "0x0000");
                    else
                        SetDataGridViewRowValueWithError(row, false);
                    }
                }
            else
                {
                // The non-AMC layout skips Drive_overspeed (18) and adds the two hex fields one
                // index lower, giving 20 fields in 10 grid rows. For example, Unused at 18 opens
                // grid row 9 and Raw drive detail status at 19 fills its right half.
                for (int row = 0; row < enumNames.Length; row++)
                    {
                    if (row != (int) PanTiltDriveDetailStatusFieldType.Drive_overspeed)
                        {
                        if (row == (int) PanTiltDriveDetailStatusFieldType.Unused)
                            {
                            // Uses row - 1 because index 18 was skipped. The loop runs in
                            // ascending order, so 18 is added right after 17 and the even/odd
                            // pairing in addDataGridViewRow still holds.
                            addDataGridViewRow(row - 1, PanTiltDriveDetailStatusFieldType.Unused.ToString().Replace('_', ' '));
                            SetDataGridViewRowValue(row - 1, "0x0000");
                            }
                        else if (row == (int) PanTiltDriveDetailStatusFieldType.Raw_drive_detail_status)
                            {
                            addDataGridViewRow(row - 1, PanTiltDriveDetailStatusFieldType.Raw_drive_detail_status.ToString().Replace('_', ' '));
                            SetDataGridViewRowValue(row - 1, "0x00000000");
                            }
                        else
                            {
                            addDataGridViewRow(row, enumNames[row].Replace('_', ' '));
                            SetDataGridViewRowValueWithError(row, false);
                            }
                        }
                    }
                }
			DataGridViewMain.AutoResizeColumns();
			// Grid height follows the row count, which is 11 rows in the AMC layout and 10 in the
			// other.
			AutoSizeDataGridViewHeight();
			}

		/// <summary>
		/// Method to call when the DataGridViewState property changes.
		/// </summary>
		protected override void OnDataGridViewStateChanged()
			{
			const string methodName = "::OnDataGridViewStateChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			// Connected builds this class's drive-specific layout, and Not_Connected uses the base
			// class layout instead. Any other state empties the grid and resizes its height.
			switch (DataGridViewState)
				{
				case	NetworkDeviceUserControlDataGridView.DataGridViewStateType.Connected:
					InitializeDataGridView();
					break;
				case	NetworkDeviceUserControlDataGridView.DataGridViewStateType.Not_Connected:
					base.InitializeDataGridView();
					break;
				default:
					DataGridViewMain.Rows.Clear();
					AutoSizeDataGridViewHeight();
					break;
				}
			}
		//
		//  MEMBER METHOD:  OnLoad()
		//
		//  DESCRIPTION:
		//      Method to call when the control is loaded.
		//
		//  PARAMETERS: 
		//      e   -   EvenetArgs of Windows Form Event.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		protected override void OnLoad(EventArgs e)
			{
			const string methodName = "::OnLoad";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);
			// Runs after base.OnLoad so the resize sees the grid as the base load handling leaves
			// it.
			base.OnLoad(e);
			DataGridViewMain.AutoResizeColumns();
			}
		//
		//  MEMBER METHOD:  addDataGridViewRow()
		//
		//  DESCRIPTION:
		//      Method to add a set of rows to the data grid view.  The rows are added as pairs, one statistic
		//  per line, and labeled in the Header Row and on the second column to make it easier to read. 
		//
		//  PARAMETERS: 
		//      index   -   Index of row to be added.
		//      text    -   Text of the column.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		private void addDataGridViewRow(int index, string text)
			{
			const string methodName = "::addDataGridViewRow";
			Debugging.TRACE_EVENT(TraceEventType.Verbose,	MoxaConstants.TRACE_MOXA_PING_CONTROL_DETAILS, className + methodName);

			// Pairs two fields per grid row. An even index starts a new row with its label in cell
			// 0, and an odd index puts its label in cell 2 of the last row; for example, index 4
			// adds grid row 2 and index 5 labels its right half. Callers must add indexes in
			// ascending order starting from an even one, because an odd index with no rows would
			// address row -1.
			if (index % 2	==	0)
				{
				DataGridViewMain.Rows.Add(new object[] { text, string.Empty, string.Empty, string.Empty});
				return;
				}
			DataGridViewMain.Rows[DataGridViewMain.Rows.Count - 1].Cells[2].Value	=	text;
			}
		//
		//  MEMBER METHOD:  ResetPanTiltDrive()
		//
		//  DESCRIPTION:
		//      Method to reset the PanTiltDrive property to its default.
		//
		//  PARAMETERS: 
		//      None.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		public virtual void ResetPanTiltDrive()
			{
			// The designer's Reset command calls this through the ResetPropertyName naming
			// convention.
			PanTiltDrive	=	DEFAULT_DRIVE_TYPE;
			}
		//
		//  MEMBER METHOD:  ShouldSerializePanTiltDrive()
		//
		//  DESCRIPTION:
		//      Method to determine whether the PanTiltDrive should be serialized.
		//
		//  PARAMETERS: 
		//      None.
		//
		//  EXCEPTIONS: 
		//      NONE.
		//
		public virtual bool ShouldSerializePanTiltDrive()
			{
			// Keeps the designer from writing PanTiltDrive into generated code while it equals
			// Pan.
			return PanTiltDrive	!=	DEFAULT_DRIVE_TYPE;
			}
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		/// <summary>
		/// Designer setup that appends two read-only text columns to the grid and sizes the control
		/// and its panel to 534 by 303.
		/// </summary>
		private void InitializeComponent()
			{
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// LabelNotConnected
			// 
			this.LabelNotConnected.Location = new System.Drawing.Point(286, 92);
			// 
			// LinkLabelWebPage
			// 
			this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 282);
			// 
			// ButtonConnect
			// 
			this.ButtonConnect.Location = new System.Drawing.Point(456, 277);
			// 
			// DataGridViewMain
			// 
			this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column3,
			this.Column4});
			this.DataGridViewMain.Size = new System.Drawing.Size(534, 269);
			// 
			// PanelMain
			// 
			this.PanelMain.Enabled = true;
			this.PanelMain.Size = new System.Drawing.Size(534, 303);
			// 
			// Column3
			// 
			this.Column3.HeaderText = "";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			// 
			// PanTiltUserControlDriveDetailStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = className;
			this.Size = new System.Drawing.Size(534, 303);
			((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
			}
		}
	}
