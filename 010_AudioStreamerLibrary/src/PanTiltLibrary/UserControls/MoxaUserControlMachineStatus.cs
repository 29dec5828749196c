/*
 * A user control that shows one machine-status snapshot from the pan-tilt controller as rows of
 * read-only text boxes, with pan rows on the left and tilt rows on the right. The designer partial
 * builds and places every box. When a network device property changes, the handler runs the base
 * handler, reads the controller's MachineStatus, stores it, and writes each field's text into its
 * box.
 */
namespace PanTiltLibrary.UserControls {
    using System.Diagnostics;
    using System.Windows.Forms;
    using CommonLibrary;
    using PanTiltLibrary.MoxaProtocol;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class MoxaUserControlMachineStatus : PanTiltUserControl {
        /// <summary>
        /// Holds the latest snapshot. It is set only in OnNetworkDevicePropertyChanged and read
        /// right after within the same call.
        /// </summary>
        private MachineStatusType MoxaMachineStatus { get; set;
        }
        /// <summary>
        /// Put in front of every trace message this class writes.
        /// </summary>
        private string className = "MoxaUserControlDriveDetailStatus";
        public MoxaUserControlMachineStatus() {
            // The constructor's method label is built from the class name string itself.
            string MethodName = "::" + this.className;
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, this.className + MethodName);
            // Creates the text boxes that OnNetworkDevicePropertyChanged writes to. Until this
            // runs, those fields are null.
            this.InitializeComponent();

        }

        protected override void OnNetworkDeviceChanged() 
        {
            string MethodName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, this.className + MethodName);

            // Adds only a trace line before passing on to the base behaviour.
            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged() 
        {
            string MethodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, this.className + MethodName);
            base.OnNetworkDevicePropertyChanged();

            // Every box below reads from this one stored value instead of asking the controller
            // again for each field.
            this.MoxaMachineStatus = this.PanTiltController.MachineStatus;

            // Temperature is the only field that uses the type's own string property instead of
            // ToString.
            this.textBoxEnclosureTemperature.Text = this.MoxaMachineStatus.EnclosureTemperatureString;
            this.textBoxFanCurrentPresent.Text = this.MoxaMachineStatus.FanCurrentPresent.ToString();
            this.textBoxFansOn.Text = this.MoxaMachineStatus.FansOn.ToString();
            this.textBoxInternalIpPort1PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort1PingResponseOk.ToString();
            this.textBoxInternalIpPort2PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort2PingResponseOk.ToString();
            this.textBoxInternalIpPort3PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort3PingResponseOk.ToString();
            this.textBoxInternalIpPort4PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort4PingResponseOk.ToString();
            this.textBoxInternalIpPort5PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort5PingResponseOk.ToString();
            this.textBoxInternalIpPort6PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort6PingResponseOk.ToString();
            this.textBoxInternalIpPort7PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort7PingResponseOk.ToString();
            this.textBoxInternalIpPort8PingResponseOk.Text = this.MoxaMachineStatus.InternalIpPort8PingResponseOk.ToString();
            // Shows the whole status object's ToString, not a single field.
            this.textBoxMachineStatus.Text = this.MoxaMachineStatus.ToString();
            this.textBoxNotUsedAtTheMoment.Text = this.MoxaMachineStatus.NotUsedAtTheMoment.ToString();

            // Pan rows fill the left column, from y 6 to y 136 on the panel.
            this.textBoxPanDriveFaulted.Text = this.MoxaMachineStatus.PanDriveFaulted.ToString();
            this.textBoxPanEncoderInitializationError.Text = this.MoxaMachineStatus.PanEncoderInitializationError.ToString();
            this.textBoxPanLimitSwitchAsserted.Text = this.MoxaMachineStatus.PanLimitSwitchAsserted.ToString();
            this.textBoxPanMotorControllerCommsFailed.Text = this.MoxaMachineStatus.PanMotorControllerCommsFailed.ToString();
            this.textBoxPanMotorStall.Text = this.MoxaMachineStatus.PanMotorStall.ToString();
            this.textBoxPanSoftLimit.Text = this.MoxaMachineStatus.PanSoftLimit.ToString();

            // Tilt rows fill the right column at x 411, one beside each pan row.
            this.textBoxTiltDriveFaulted.Text = this.MoxaMachineStatus.TiltDriveFaulted.ToString();
            this.textBoxTiltEncoderInitializationError.Text = this.MoxaMachineStatus.TiltEncoderInitializationError.ToString();
            this.textBoxTiltLimitSwitchAsserted.Text = this.MoxaMachineStatus.TiltLimitSwitchAsserted.ToString();
            this.textBoxTiltMotorControllerCommsFailed.Text = this.MoxaMachineStatus.TiltMotorControllerCommsFailed.ToString();
            this.textBoxTiltMotorStall.Text = this.MoxaMachineStatus.TiltMotorStall.ToString();
            this.textBoxTiltSoftLimit.Text = this.MoxaMachineStatus.TiltSoftLimit.ToString();

        }
    }
}
