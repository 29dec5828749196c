namespace RouterLibrary.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.UserControls;
    using CommonLibrary.Devices;
    using RouterLibrary.Devices;
    using RouterLibrary.MikroTikProtocol;

    /// <summary>
    /// User control class for displaying Mikrotik router status information and control buttons.
    /// </summary>
    [ComVisible(false)]
    public class RouterUserControlStatus : NetworkDeviceUserControlStatus, IRouterUserControl
    {
	/// <summary>
	/// The class name of this class.
	/// </summary>
	private const String className = "RouterUserControlStatus";

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// The third column of the data grid view.
	/// </summary>
	private System.Windows.Forms.DataGridViewTextBoxColumn Column3;

	/// <summary>
	/// The fourth column of the data grid view.
	/// </summary>
	private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

	/// <summary>
	/// Enumerates the routers status fields.
	/// </summary>
	private enum RouterStatusFieldType
	{
	    /// <summary>
	    /// Referes to the connection state of this router.
	    /// </summary>
	    Connection_State = 0,

	    /// <summary>
	    /// Referes to the IP address of this router.
	    /// </summary>
	    IP_Address,

	    /// <summary>
	    /// Referes to the port number of this router.
	    /// </summary>
	    Port,

	    /// <summary>
	    /// Refers to the MAC address of this router.
	    /// </summary>
	    MAC_Address,

	    /// <summary>
	    /// Refers to the version of this router's software.
	    /// </summary>
	    Version,

	    /// <summary>
	    /// Refers to the amount of time this router has been operational since the last reboot.
	    /// </summary>
	    Up_Time,

	    /// <summary>
	    /// Refers to the free memory this router has available.
	    /// </summary>
	    Free_Memory,

	    /// <summary>
	    /// Refers to the total memory this router has available.
	    /// </summary>
	    Total_Memory,

	    /// <summary>
	    /// Refers to the cpu of this router.
	    /// </summary>
	    CPU,

	    /// <summary>
	    /// Refers to the number of cpus this router has.
	    /// </summary>
	    CPU_Count,
	    
	    /// <summary>
	    /// Refers to the cpu frequency of this router.
	    /// </summary>
	    CPU_Frequency,

	    /// <summary>
	    /// Refers to the load of the cpu in percent of this router.
	    /// </summary>
	    CPU_Load,

	    /// <summary>
	    /// Refers to the free hard drive/storage space available for this router.
	    /// </summary>
	    Free_HDD_Space,

	    /// <summary>
	    /// Refers to the amount of hard drive/storage space available for this router.
	    /// </summary>
	    Total_HDD_Space,

	    /// <summary>
	    /// Refers to the write sectors written since last reboot of this router.
	    /// </summary>
	    Write_Sect_Since_Reboot,

	    /// <summary>
	    /// Refers to the write sectors total written on the nand chip of this router.
	    /// </summary>
	    Write_Sect_Total,
	  
	    /// <summary>
	    /// Refers to the bad blocks of this router.
	    /// </summary>
	    Bad_Blocks,

	    /// <summary>
	    /// Refers to the architecture name of this router.
	    /// </summary>
	    Architecture_Name,

	    /// <summary>
	    /// Refers to the board name of this router.
	    /// </summary>
	    Board_Name,

	    /// <summary>
	    /// refers to the platform of this router.
	    /// </summary>
	    Platform
	};
	
	/// <summary>
	/// Gets/sets the router packet protocol object interface.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public MikroTikRouterDevice Router
	{
	    get
	    {
		// The cast throws InvalidCastException if NetworkDevice holds a device that is not a
		// MikroTikRouterDevice. The message console uses "as" instead and returns null.
		return (MikroTikRouterDevice)NetworkDevice;
	    }

	    set
	    {
		NetworkDevice = value;
	    }
	}

	/// <summary>
	/// Gets/sets the Mac Address text.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String MacAddress
	{
	    get
	    {
		// The number passed to the row helpers equals the RouterStatusFieldType value of the
		// field, here MAC_Address = 3. Reordering or inserting enum members moves the labels but
		// not these numbers, so every accessor below must be renumbered to match.
		return GetDataGridViewRowValue(3);
	    }

	    protected set
	    {
		// A null value throws here, because ToString is called on it.
		SetDataGridViewRowValue(3, value.ToString());
	    }
	}

	/// <summary>
	/// Gets/sets the Version text.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String Version
	{
	    get
	    {
		return GetDataGridViewRowValue(4);
	    }

	    protected set
	    {
		SetDataGridViewRowValue(4, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Up time string value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String Uptime
	{
	    get
	    {
		return GetDataGridViewRowValue(5);
	    }

	    private set
	    {
		SetDataGridViewRowValue(5, value);
	    }
	}

	/// <summary>
	/// Gets the Free Memory integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public UInt64 FreeMemory
	{
	    get
	    {
		// The integer accessors read back whatever text the grid holds for that field. They depend
		// on the value having been written with ToString of the accessor's own type.
		return GetDataGridViewRowUInt64(6);
	    }

	    private set
	    {
		SetDataGridViewRowValue(6, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Total Memory integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public UInt64 TotalMemory
	{
	    get
	    {
		return GetDataGridViewRowUInt64(7);
	    }

	    private set
	    {
		SetDataGridViewRowValue(7, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Cpu string value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String Cpu
	{
	    get
	    {
		return GetDataGridViewRowValue(8);
	    }

	    private set
	    {
		SetDataGridViewRowValue(8, value);
	    }
	}

	/// <summary>
	/// Gets the Cpu Count integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 CpuCount
	{ 
	    get
	    {
		return GetDataGridViewRowInt(9);
	    }

	    private set
	    {
		SetDataGridViewRowValue(9, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Cpu Frequency integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 CpuFrequency
	{
	    get
	    {
		return GetDataGridViewRowInt(10);
	    }

	    private set
	    {
		SetDataGridViewRowValue(10, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Cpu Load integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 CpuLoad
	{
	    get
	    {
		return GetDataGridViewRowInt(11);
	    }

	    private set
	    {
		SetDataGridViewRowValue(11, value.ToString());
	    }
	}
	
	/// <summary>
	/// Gets the Free Hdd integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public UInt64 FreeHddSpace
	{
	    get
	    {
		return GetDataGridViewRowUInt64(12);
	    }

	    private set
	    {
		SetDataGridViewRowValue(12, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Total Hdd integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public UInt64 TotalHddSpace
	{
	    get
	    {
		return GetDataGridViewRowUInt64(13);
	    }

	    private set
	    {
		SetDataGridViewRowValue(13, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Write Sect Since Reboot integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 WriteSectSinceReboot
	{
	    get
	    {
		return GetDataGridViewRowInt(14);
	    }

	    private set
	    {
		SetDataGridViewRowValue(14, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Write Sect Total integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 WriteSectTotal
	{
	    get
	    {
		return GetDataGridViewRowInt(15);
	    }

	    private set
	    {
		SetDataGridViewRowValue(15, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Bad Blocks integer value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Int32 BadBlocks
	{
	    get
	    {
		return GetDataGridViewRowInt(16);
	    }

	    private set
	    {
		SetDataGridViewRowValue(16, value.ToString());
	    }
	}

	/// <summary>
	/// Gets the Architecture Name string value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String ArchitectureName
	{
	    get
	    {
		return GetDataGridViewRowValue(17);
	    }

	    private set
	    {
		SetDataGridViewRowValue(17, value);
	    }
	}

	/// <summary>
	/// Gets the Board Name string value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String BoardName
	{
	    get
	    {
		return GetDataGridViewRowValue(18);
	    }

	    private set
	    {
		SetDataGridViewRowValue(18, value);
	    }
	}

	/// <summary>
	/// Gets the Platform string value.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public String Platform
	{
	    get
	    {
		return GetDataGridViewRowValue(19);
	    }

	    private set
	    {
		SetDataGridViewRowValue(19, value);
	    }
	}

	/// <summary>
	/// Initializes a new instance of the class.
	/// </summary>
	public RouterUserControlStatus()
	{
	    // Runs InitializeComponent before setting the web page options. Column3 and Column4 must
	    // exist before any grid initialization that adds or removes them.
	    String routineName = "::RouterUserControlStatus";

	    Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

	    InitializeComponent();

	    WebPageEnabled = true;

	    // The web page link uses port 801 rather than the default set by the base control.
	    WebPagePort = 801;
	}

	/// <summary>
	/// Updates the displayed info from network Router object.
	/// </summary>
	protected override void OnNetworkDevicePropertyChanged()
	{
	    String routineName = "::OnNetworkDevicePropertyChanged";

	    Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

	    base.OnNetworkDevicePropertyChanged();

	    // Values are refreshed only while the router is connected and the control's parent is
	    // visible. A hidden control keeps its last values until a later change event arrives while
	    // it is shown.
	    if ((Router != null) && (Parent != null) && (Parent.Visible) && (Router.ConnectionState == ConnectionStateType.Connected))
	    {
		SystemResourcePrintFieldsType systemResource = Router.SystemResourcePrintFields;
		
		// Without a resource snapshot the update stops before touching any cell, so the grid keeps
		// the previous values instead of showing partial ones.
		if (systemResource == null)
		{
		    return;
		}

		IpAddress = Router.RemoteIpAddress;
		
		Port = Router.RemotePort;

		Uptime = systemResource.Uptime;

		// Version is converted with ToString, so a null Version throws before any later field is
		// written.
		Version = systemResource.Version.ToString();

		FreeMemory = systemResource.FreeMemory;

		TotalMemory = systemResource.TotalMemory;

		Cpu = systemResource.Cpu;

		CpuCount = systemResource.CpuCount;

		CpuFrequency = systemResource.CpuFrequency;

		CpuLoad = systemResource.CpuLoad;
		
		FreeHddSpace = systemResource.FreeHddSpace;

		TotalHddSpace = systemResource.TotalHddSpace;

		WriteSectSinceReboot = systemResource.WriteSectSinceReboot;

		WriteSectTotal = systemResource.WriteSectTotal;

		BadBlocks = systemResource.BadBlocks;

		ArchitectureName = systemResource.ArchitectureName;

		BoardName = systemResource.BoardName;

		Platform = systemResource.Platform;

		// Refits the columns after the new values change the text widths.
		DataGridViewMain.AutoResizeColumns();
	    }
	}

	/// <summary>
	/// Initializes the data grid view with the network router info.
	/// </summary>
	protected override void InitializeDataGridView()
	{
	    String routineName = "::InitializeDataGridView";

	    Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

	    // The Not_Connected state removes these columns, so they are added back here. The Contains
	    // check is needed because adding a column that is already in the grid throws.
	    if (DataGridViewMain.Columns.Contains(Column3) == false)
	    {
		DataGridViewMain.Columns.Add(Column3);
	    }

	    if (DataGridViewMain.Columns.Contains(Column4) == false)
	    {
		DataGridViewMain.Columns.Add(Column4);
	    }

            // Clearing first lets this method run on every Connected transition without stacking a
            // second set of rows.
            DataGridViewMain.Rows.Clear();

	    // The field layout comes from the enum itself. Member order sets both the label order and
	    // the grid position.
	    String[] names = Enum.GetNames(typeof(RouterStatusFieldType));

	    for (Int32 i = 0; i < names.Length; i++)
	    {
		// Fields are laid out in pairs. Even enum values start a new row, with the label in cell 0
		// and the value in cell 1. Odd values use cells 2 and 3 of the same row. For example,
		// Connection_State (0) and IP_Address (1) share row 0, and MAC_Address (3) sits in row 1,
		// cell 2. The 20 members give 10 rows.
		if ((i % 2) == 0)
		{
		    DataGridViewMain.Rows.Add(new Object[] { names[i].Replace('_', ' '), String.Empty, String.Empty, String.Empty });
		}
		else
		{
		    // This writes to the last row, which the preceding even entry created. It only works
		    // because index 0 is even, so a row always exists by the time an odd index is reached.
		    DataGridViewMain.Rows[DataGridViewMain.Rows.Count - 1].Cells[2].Value = names[i].Replace('_', ' ');
		}
	    }

	    // The control height is recomputed to fit the row count just built.
	    AutoSizeDataGridViewHeight();
	}

	/// <summary>
	/// Updates the display based on the network router state.
	/// </summary>
	protected override void OnDataGridViewStateChanged()
	{
	    String routineName = "::OnDataGridViewStateChanged";

	    Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

	    // Each state fully rebuilds the grid and sets the button, so the order of incoming state
	    // changes decides what is shown.
	    switch (DataGridViewState)
	    {
		case DataGridViewStateType.Connected:

		    SetControlText(ButtonConnect, "Disconnect");

		    SetControlEnableState(ButtonConnect, true);

		    // The button text and state are set before the rows are rebuilt.
		    InitializeDataGridView();

		    break;

		case DataGridViewStateType.Not_Connected:

		    // The extra value columns are dropped, so the base layout below shows without the
		    // router's two-column pair grid.
		    if (DataGridViewMain.Columns.Contains(Column3))
		    {
			DataGridViewMain.Columns.Remove(Column3);
		    }

		    if (DataGridViewMain.Columns.Contains(Column4))
		    {
			DataGridViewMain.Columns.Remove(Column4);
		    }

		    // While a connection attempt is in progress the button already reads Disconnect and
		    // stays enabled, so the attempt can be stopped.
		    if (NetworkDevice.ConnectionState == ConnectionStateType.Connecting)
		    {
			SetControlText(ButtonConnect, "Disconnect");
		    }
		    else
		    {
			SetControlText(ButtonConnect, "Connect");
		    }

		    SetControlEnableState(ButtonConnect, true);

		    // The base implementation is called on purpose, because the override above would
		    // re-add Column3 and Column4.
		    base.InitializeDataGridView();

		    break;

		default:

		    // In any other state the button is disabled and the grid is emptied until a Connected
		    // or Not_Connected state arrives.
		    SetControlEnableState(ButtonConnect, false);

		    DataGridViewMain.Rows.Clear();

		    AutoSizeDataGridViewHeight();

		    break;
	    }
	}

	/// <summary>
	/// Resizes the datagridview when the control loads.
	/// </summary>
	private void RouterUserControlStatus_Load(object sender, EventArgs e)
	{
	    String routineName = "::RouterUserControlStatus_Load";

	    Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

	    // Columns are sized to their contents once the control is loaded and laid out.
	    DataGridViewMain.AutoResizeColumns();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(Boolean disposing)
	{
	    // Only managed components are released, and only on an explicit Dispose. A finalizer call
	    // (disposing false) goes straight to the base.
	    if (disposing && (components != null))
	    {
		components.Dispose();
	    }
	    base.Dispose(disposing);
	}

	#region Component Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify the contents of this method with the code editor.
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
	    this.LabelNotConnected.Location = new System.Drawing.Point(173, 200);
	    // 
	    // LinkLabelWebPage
	    // 
	    this.LinkLabelWebPage.Size = new System.Drawing.Size(196, 13);
	    this.LinkLabelWebPage.Text = "Open MikroTik Configuration Web Page";
	    // 
	    // DataGridViewMain
	    // 
	    this.DataGridViewMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	    this.Column3,
	    this.Column4});
	    this.DataGridViewMain.Size = new System.Drawing.Size(418, 214);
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
	    // RouterUserControlStatus
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.BackColor = System.Drawing.Color.Transparent;
	    this.Name = "RouterUserControlStatus";
	    this.Load += new System.EventHandler(this.RouterUserControlStatus_Load);
	    ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
	    this.PanelMain.ResumeLayout(false);
	    this.PanelMain.PerformLayout();
	    this.ResumeLayout(false);
	}

	#endregion
    }
}
