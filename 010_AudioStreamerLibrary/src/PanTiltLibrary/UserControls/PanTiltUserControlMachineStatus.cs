/**
 * @file PanTiltUserControlMachineStatus.cs
 */

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using PanTiltLibrary.Devices;
using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;
using PanTiltLibrary.MoxaProtocol;

namespace PanTiltLibrary.UserControls
{
/**
 * This class implements a control for displaying the status of the pan/tilt unit.
 * The status is made up of many binary conditions, and is updated as messages are
 * received from the pan/tilt unit.
 */
[ComVisible(false)]
public class PanTiltUserControlMachineStatus : NetworkDeviceUserControlStatus, IPanTiltUserControl
{
    /**
     * The name of this class. Used for error messages.
     */
    private const string className = "PanTiltUserControlMachineStatus";

    /**
     * Not used state: n/a means not applicable.
     */
    private const string NOT_USED = "n/a";

    /**
     * enum of the status field types that are displayed in the data grid view.
     * (The raw machine status is also shown).
     */
    private enum PanTiltMachineStatusFieldType
    {
        Pan_soft_limit,
        Tilt_soft_limit,
        Pan_limit_switch_asserted,
        Tilt_limit_switch_asserted,
        Pan_drive_faulted,
        Tilt_drive_faulted,
        Pan_motor_stall,
        Tilt_motor_stall,
        Pan_motor_controller_communications_failed,
        Tilt_motor_controller_communications_failed,
        Pan_encoder_initialization_error,
        Tilt_encoder_initialization_error,
        Fans_on,
        Fan_current_present,
        Enclosure_temperature,
        Not_used_at_the_moment,
        Internal_IP_port_1_ping_response,
        Internal_IP_port_2_ping_response,
        Internal_IP_port_3_ping_response,
        Internal_IP_port_4_ping_response,
        Internal_IP_port_5_ping_response,
        Internal_IP_port_6_ping_response,
        Internal_IP_port_7_ping_response,
        Internal_IP_port_8_ping_response,
        Raw_machine_status
    }

#region Windows Form Designer generated code

    /**
     * Required by WinForms designer support.
     */
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

    /**
     * Clean up any resources being used.
     * @param disposing true if managed resources should be disposed; otherwise, false.
     */
    protected override void Dispose( bool disposing )
    {
        if( disposing && ( components != null ) ) {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /**
     * Required method for WinForms designer support - do not edit the contents of this method
     * with the code editor.
     */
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
        this.DataGridViewMain.Size = new System.Drawing.Size(534, 303);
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
        // PanTiltUserControlMachineStatus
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
#endregion

    /**
     * A class constructor.
     */
    public PanTiltUserControlMachineStatus()
    {
        string methodName = "::PanTiltUserControlMachineStatus";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        InitializeComponent();

        this.WebPageEnabled = false;
        this.SetControlVisibleState( this.LinkLabelWebPage, false );
        this.SetControlVisibleState( this.ButtonConnect, false );
    }

    /**
     * Gets and sets the network device used to control the pan/tilt unit.
     * @returns The network device used to control the pan/tilt unit.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public MoxaDevice PanTiltController
    {
        get
        {
            return base.NetworkDevice as MoxaDevice;
        }
        set
        {
            base.NetworkDevice = value;
        }
    }


    /**
     * Gets and sets the enclosure temperature.
     * @returns Enclosure temperature property.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public string EnclosureTemperature
    {
        get
        {
            return GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Enclosure_temperature );
        }
        private set
        {
            SetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Enclosure_temperature,
                                     value.ToString() ); // convert to string.
        }
    }

    /**
     * Gets and sets the fan current present field.
     * @returns Fan current present as a bool.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool FanCurrentPresent
    {
        get
        {
            return GetDataGridViewRowBoolean( (int)PanTiltMachineStatusFieldType.Fan_current_present );
        }
        private set
        {
            SetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Fan_current_present,
                                     BooleanToYesNo( value ) );
        }
    }

    /**
     * Gets and sets the fans on field.
     * @returns Fans on property.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool FansOn
    {
        get
        {
            return GetDataGridViewRowBoolean( (int)PanTiltMachineStatusFieldType.Fans_on );
        }
        private set
        {
            SetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Fans_on,
                                     BooleanToYesNo( value ) );
        }
    }

    /**
     * Gets and sets the internal IP port number 1 ping response ok property.
     * @returns The internal IP port number 1 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort1PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_1_ping_response );
        }
        private set
        {
            if( this.InternalIpPort1PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_1_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 2 ping response ok property.
     * @returns The internal IP port number 2 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort2PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_2_ping_response );
        }
        private set
        {
            if( this.InternalIpPort2PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_2_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 3 ping response ok property.
     * @returns The internal IP port number 3 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort3PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_3_ping_response );
        }
        private set
        {
            if( this.InternalIpPort3PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_3_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 4 ping response ok property.
     * @returns The internal IP port number 4 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort4PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_4_ping_response );
        }
        private set
        {
            if( this.InternalIpPort4PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_4_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 5 ping response ok property.
     * @returns The internal IP port number 5 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort5PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_5_ping_response );
        }
        private set
        {
            if( this.InternalIpPort5PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_5_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 6 ping response ok property.
     * @returns The internal IP port number 6 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort6PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_6_ping_response );
        }
        private set
        {
            if( this.InternalIpPort6PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_6_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 7 ping response ok property.
     * @returns The internal IP port number 7 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort7PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_7_ping_response );
        }
        private set
        {
            if( this.InternalIpPort7PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_7_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the internal IP port number 8 ping response ok property.
     * @returns The internal IP port number 8 ping response ok property (true for ok false for failed ping).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool InternalIpPort8PingResponseOk
    {
        get
        {
            return this.getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_8_ping_response );
        }
        private set
        {
            if( this.InternalIpPort8PingResponseOk != value ) {
                this.setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType.Internal_IP_port_8_ping_response, value );
            }
        }
    }

    /**
     * Gets and sets the not used at the moment property.
     * @returns Not used at the moment property.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public string NotUsedAtTheMoment
    {
        get
        {
            return GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Not_used_at_the_moment );
        }
        private set
        {
            SetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Not_used_at_the_moment,
                                     value.ToString() ); // convert to string.
        }
    }

    /**
     * Gets and sets the pan drive faulted status.
     * @returns True if the pan drive has faulted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanDriveFaulted
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_drive_faulted );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanDriveFaulted != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Pan_drive_faulted, value );
            }
        }
    }

    /**
     * Gets and sets the pan encoder fault status.
     * @returns True if the pan encoder initialization error is asserted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanEncoderInitializationError
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_encoder_initialization_error );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanEncoderInitializationError != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Pan_encoder_initialization_error, value );
            }
        }
    }

    /**
     * Gets and sets the pan limit switch asserted status.
     * @returns True if the pan limit switch has been asserted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanLimitSwitchAsserted
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_limit_switch_asserted );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanLimitSwitchAsserted != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Pan_limit_switch_asserted, value );
            }
        }
    }

    /**
     * Gets and sets the pan motor controller communications failed status.
     * @returns True if the pan motor controller communications has failed, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanMotorControllerCommsFailed
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_motor_controller_communications_failed );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanMotorControllerCommsFailed != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Pan_motor_controller_communications_failed, value );
            }
        }
    }

    /**
     * Gets and sets the pan motor stall status.
     * @returns True if the pan motor has stalled, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanMotorStall
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_motor_stall );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanMotorStall != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Pan_motor_stall, value );
            }
        }
    }

    /**
     * Gets and sets the pan soft limit status.
     * @returns True if the pan soft limit has  been asserted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool PanSoftLimit
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Pan_soft_limit );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.PanSoftLimit != value ) {
                SetDataGridViewRowValueWithWarning( (int)PanTiltMachineStatusFieldType.Pan_soft_limit, value );
            }
        }
    }
    /**
     * Gets and sets the tilt drive faulted field.
     * @returns The tilt drive faulted field value (true for faulted).
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltDriveFaulted
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_drive_faulted );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltDriveFaulted != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Tilt_drive_faulted, value );
            }
        }
    }

    /**
     * Gets and sets the tilt encoder initialization error status.
     * @returns True if the tilt encoder initialization error has occurred.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltEncoderInitializationError
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_encoder_initialization_error );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltEncoderInitializationError != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Tilt_encoder_initialization_error, value );
            }
        }
    }

    /**
     * Gets and sets the tilt limit switch asserted error status.
     * @returns True if the tilt limit switch has been asserted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltLimitSwitchAsserted
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_limit_switch_asserted );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltLimitSwitchAsserted != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Tilt_limit_switch_asserted, value );
            }
        }
    }

    /**
     * Gets and sets the tilt motor controller communications failed error status.
     * @returns True if the tilt motor controller communications has failed, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltMotorControllerCommsFailed
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_motor_controller_communications_failed );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltMotorControllerCommsFailed != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Tilt_motor_controller_communications_failed, value );
            }
        }
    }

    /**
     * Gets and sets the tilt motor stall asserted error status.
     * @returns True if the tilt motor has stalled, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltMotorStall
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_motor_stall );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltMotorStall != value ) {
                SetDataGridViewRowValueWithError( (int)PanTiltMachineStatusFieldType.Tilt_motor_stall, value );
            }
        }
    }

    /**
     * Gets and sets the tilt soft limit error status.
     * @returns True if the tilt soft limit has been asserted, false otherwise.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public bool TiltSoftLimit
    {
        get
        {
            string value = GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Tilt_soft_limit );
            return YesNoToBoolean( value );
        }
        private set
        {
            if( this.TiltSoftLimit != value ) {
                SetDataGridViewRowValueWithWarning( (int)PanTiltMachineStatusFieldType.Tilt_soft_limit, value );
            }
        }
    }

    /**
     * Gets and sets the machine status property.
     * @returns Get and set the machine status in hex.
     */
    [
        Browsable( false ),
        EditorBrowsable( EditorBrowsableState.Advanced ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )
    ]
    public string MachineStatus
    {
        get
        {
            return GetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Raw_machine_status );
        }
        private set
        {
            SetDataGridViewRowValue( (int)PanTiltMachineStatusFieldType.Raw_machine_status,
                                     value.ToString() ); // convert to string.
        }
    }
    /**
     * This function is called when a network device that has been registered with the
     * control has changed.
     */
    protected override void OnNetworkDevicePropertyChanged()
    {
        string methodName = "::OnNetworkDevicePropertyChanged";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        UpdateDataGridViewState();
        if( this.PanTiltController == null || this.Parent == null || !this.Parent.Visible
                || this.PanTiltController.ConnectionState != ConnectionStateType.Connected ) {
            return;
        }

        MachineStatusType machineStatus = this.PanTiltController.MachineStatus;
        if( machineStatus == null ) {
            return;
        }

        this.EnclosureTemperature = machineStatus.EnclosureTemperatureString;
        this.FanCurrentPresent = machineStatus.FanCurrentPresent;
        this.FansOn = machineStatus.FansOn;
        this.InternalIpPort1PingResponseOk = machineStatus.InternalIpPort1PingResponseOk;
        this.InternalIpPort2PingResponseOk = machineStatus.InternalIpPort2PingResponseOk;
        this.InternalIpPort3PingResponseOk = machineStatus.InternalIpPort3PingResponseOk;
        this.InternalIpPort4PingResponseOk = machineStatus.InternalIpPort4PingResponseOk;
        this.InternalIpPort5PingResponseOk = machineStatus.InternalIpPort5PingResponseOk;
        this.InternalIpPort6PingResponseOk = machineStatus.InternalIpPort6PingResponseOk;
        this.InternalIpPort7PingResponseOk = machineStatus.InternalIpPort7PingResponseOk;
        this.InternalIpPort8PingResponseOk = machineStatus.InternalIpPort8PingResponseOk;
        this.NotUsedAtTheMoment = machineStatus.NotUsedAtTheMoment.ToString();
        this.PanDriveFaulted = machineStatus.PanDriveFaulted;
        this.PanEncoderInitializationError = machineStatus.PanEncoderInitializationError;
        this.PanLimitSwitchAsserted = machineStatus.PanLimitSwitchAsserted;
        this.PanMotorControllerCommsFailed = machineStatus.PanMotorControllerCommsFailed;
        this.PanMotorStall = machineStatus.PanMotorStall;
        this.PanSoftLimit = machineStatus.PanSoftLimit;
        this.TiltDriveFaulted = machineStatus.TiltDriveFaulted;
        this.TiltEncoderInitializationError = machineStatus.TiltEncoderInitializationError;
        this.TiltLimitSwitchAsserted = machineStatus.TiltLimitSwitchAsserted;
        this.TiltMotorControllerCommsFailed = machineStatus.TiltMotorControllerCommsFailed;
        this.TiltMotorStall = machineStatus.TiltMotorStall;
        this.TiltSoftLimit = machineStatus.TiltSoftLimit;
        this.MachineStatus = machineStatus.ToString();
        this.DataGridViewMain.AutoResizeColumns();
    }

    /**
     * Initializes the data grid view.
     */
    protected override void InitializeDataGridView()
    {
        string methodName = "::InitializeDataGridView";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        this.DataGridViewMain.Rows.Clear();
        PanTiltServoDriveType panTiltServoDrive = PanTiltServoDriveType.Elmo;
        if( this.PanTiltController != null ) {
            if( this.PanTiltController.PanTiltServoDrive == PanTiltServoDriveType.Amc ) {
                panTiltServoDrive = PanTiltServoDriveType.Amc;
            }
        }
        string[] rowHeaderNames = Enum.GetNames( typeof( PanTiltMachineStatusFieldType ) );
        int headerIndex = 0;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { "Pan motor stall (repeated position errors)", "no",
                                                       "Tilt motor stall (repeated position errors)", "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "no",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "no" } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "0 ˚C",
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), "0" } );
        headerIndex += 2;
        if( this.PanTiltController != null && this.PanTiltController.InternalIpPortPingResponseIsValid ) {
            /**
             * Lantronix/Moxa has fixed addresses for the:
             * one port server,
             * axis camera,
             * ixlenia audio device.
             */
            this.DataGridViewMain.Rows.Add( new object[] { "Axis ping response", "yes",
                                                           "Ixlenia ping response", "yes" } );
            headerIndex += 2;
            if( panTiltServoDrive == PanTiltServoDriveType.Amc ) {
                this.DataGridViewMain.Rows.Add( new object[] { "Lantronix ping response", "yes",
                                                               rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
                headerIndex += 2;
                this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), NOT_USED,
                                                               rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
            }
            else {
                /**
                 * Pan and tilt drives have fixed addresses.
                 */
                this.DataGridViewMain.Rows.Add( new object[] { "Lantronix ping response", "yes",
                                                               "Pan drive ping response", "yes" } );
                headerIndex += 2;
                this.DataGridViewMain.Rows.Add( new object[] { "Tilt drive ping response", "yes",
                                                               rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
            }
        }
        else {
            this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), NOT_USED,
                                                           rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
            headerIndex += 2;
            this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), NOT_USED,
                                                           rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
            headerIndex += 2;
            this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), NOT_USED,
                                                           rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
        }
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), NOT_USED,
                                                       rowHeaderNames[headerIndex+1].Replace( '_', ' ' ), NOT_USED } );
        headerIndex += 2;
        this.DataGridViewMain.Rows.Add( new object[] { rowHeaderNames[headerIndex].Replace( '_', ' ' ), "0x00000000", string.Empty, string.Empty } );

        this.DataGridViewMain.AutoResizeColumns();
        this.AutoSizeDataGridViewHeight();
    }

    /**
     * This function is called when the data grid view state has changed.
     */
    protected override void OnDataGridViewStateChanged()
    {
        string methodName = "::OnDataGridViewStateChanged";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        switch( this.DataGridViewState ) {
        case NetworkDeviceUserControlDataGridView.DataGridViewStateType.Connected:
            this.InitializeDataGridView();
            break;
        case NetworkDeviceUserControlDataGridView.DataGridViewStateType.Not_Connected:
            base.InitializeDataGridView();
            break;
        default:
            this.DataGridViewMain.Rows.Clear();
            this.AutoSizeDataGridViewHeight();
            break;
        }
    }

    /**
     * Called when the control is loaded.
     */
    protected override void OnLoad( EventArgs e )
    {
        string methodName = "::OnLoad";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        base.OnLoad( e );
        this.DataGridViewMain.AutoResizeColumns();
    }

    /**
     * Gets the value of the internal IP port ping response status bit.
     * @returns The ok/fail value of the internal IP port ping response status bit
     * (ok = true and fail = false).
     * @param The internal IP port ping response bit.
     */
    private bool getInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType bit )
    {
        string methodName = "::getInternalIpPortPingResponseOk";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        string value = GetDataGridViewRowValue( (int)bit );
        bool result = true;
        if( value == "fail" ) {
            result = false;
        }
        return result;
    }

    /**
     * Sets the internal IP port ping response to a given value.
     */
    private void setInternalIpPortPingResponseOk( PanTiltMachineStatusFieldType bit, bool value )
    {
        string methodName = "::setInternalIpPortPingResponseOk";
        CommonLibrary.Debugging.TRACE_EVENT( TraceEventType.Verbose, 16, className + methodName );

        if( this.PanTiltController == null ) {
            SetDataGridViewRowValue( (int)bit, BooleanToBit( value ) );
            ClearDataGridViewRowErrorState( (int)bit );
            return;
        }

        string message = CommonLibrary.Properties.Resources.StringOK;
        if( !value ) {
            message = CommonLibrary.Properties.Resources.StringFail;
        }
        if( bit == PanTiltMachineStatusFieldType.Internal_IP_port_1_ping_response
                || bit == PanTiltMachineStatusFieldType.Internal_IP_port_2_ping_response
                || bit == PanTiltMachineStatusFieldType.Internal_IP_port_3_ping_response ) {
            if( this.PanTiltController.InternalIpPortPingResponseIsValid ) {
                SetDataGridViewRowValue( (int)bit, message );
            }
            else {
                SetDataGridViewRowValue( (int)bit, NOT_USED );
            }
        }
        else if( bit == PanTiltMachineStatusFieldType.Internal_IP_port_4_ping_response
                || bit == PanTiltMachineStatusFieldType.Internal_IP_port_5_ping_response ) {
            if( this.PanTiltController.InternalIpPortPingResponseIsValid
                    && this.PanTiltController.PanTiltServoDrive != PanTiltServoDriveType.Amc ) {
                SetDataGridViewRowValue( (int)bit, message );
            }
            else {
                SetDataGridViewRowValue( (int)bit, NOT_USED );
            }
        }
        else {
            SetDataGridViewRowValue( (int)bit, NOT_USED );
        }
        if( !getInternalIpPortPingResponseOk( bit ) ) {
            SetDataGridViewRowErrorState( (int)bit );
        }
        else {
            ClearDataGridViewRowErrorState( (int)bit );
        }
    }

}
}
