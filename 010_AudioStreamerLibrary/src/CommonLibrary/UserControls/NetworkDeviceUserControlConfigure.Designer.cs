namespace CommonLibrary.UserControls
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.Windows.Forms;

  using CommonLibrary.Devices;
  using CommonLibrary.Forms;

  using System.Runtime.InteropServices;

  [ComVisible( false )]
  public class NetworkDeviceUserControlConfigure : NetworkDeviceUserControl
  {
    #region Public Properties
    /// <summary>
    /// Indicates whether the user has applied changes from this control to the network device
    /// </summary>
    [Category( "Values" )]
    [Description( "Indicates whether the user has applied changes from this control to the network device" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public virtual bool ChangesApplied { get; protected set; }

    /// <summary>
    /// Indicates whether this control has modifications that have not been applied to the network device
    /// </summary>
    [Category( "Values" )]
    [Description( "Indicates whether this control has modifications that have not been applied to the network device" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public  virtual bool ControlModified
    {
      get
      {
        return DeviceNameModified | IpAddressModified | SubnetMaskModified | DhcpConfigurationModified | StaticIpGatewayModified;
      }
    }

    /// <summary>
    /// Cast the NetworkDevice to an IConfigurableNetworkDevice
    /// </summary>
    [Category( "Values" )]
    [Description( "Cast the NetworkDevice to an IConfigurableNetworkDevice" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    protected IConfigurableNetworkDevice ConfigurableNetworkDevice
    {
      get
      {
        return NetworkDevice as IConfigurableNetworkDevice;
      }
      private set
      {
        // Prevent setting of this property
      }
    }

    /// <summary>
    /// Name Of network device
    /// </summary>
    [Category( "Values" )]
    [Description( "Name Of network device" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public string DeviceName
    {
      get { return this.textBoxDeviceName.Text; }
      set { SetControlText( this.textBoxDeviceName, value ); }
    }

    /// <summary>
    /// Network device DHCP Configuration
    /// </summary>
    [Category( "Values" )]
    [Description( "Network device DHCP Configuration" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public AddressConfigurationType DhcpConfiguration
    {
      get { return dhcpConfiguration; }
      set
      {
        if ( dhcpConfiguration != value )
        {
          dhcpConfiguration = value;
          comboBoxAddressType.SelectedIndex = (int)dhcpConfiguration;
        }
      }
    }

    /// <summary>
    /// Network device Gateway Address
    /// </summary>
    [Category( "Values" )]
    [Description( "Network device Gateway Address" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public string GatewayIpAddress
    {
      get { return this.textBoxIPv4AddressGateway.IpAddress; }
      set { this.textBoxIPv4AddressGateway.IpAddress = value; }
    }

    /// <summary>
    /// Network device IP Address
    /// </summary>
    [Category( "Values" )]
    [Description( "Network device IP Address" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public virtual string IpAddress
    {
      get { return this.textBoxIPv4AddressIpAddress.IpAddress; }
      set { this.textBoxIPv4AddressIpAddress.IpAddress = value; }
    }

    /// <summary>
    /// Network device MAC Address
    /// </summary>
    [Category( "Values" )]
    [Description( "Network device MAC Address" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public string MacAddress
    {
      get { return this.textBoxMacAddress.Text; }
      set { SetControlText( this.textBoxMacAddress, value ); }
    }

    /// <summary>
    /// Indicates whether this network control device has been modified in such a way that it will have to be removed from the network device manager's network device list and that the list should be refreshed.
    /// </summary>
    [Category( "Values" )]
    [Description( "Indicates whether this network control device has been modified in such a way that it will have to be removed from the network device manager's network device list and that the list should be refreshed." )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public virtual bool RemoveSelectedNetworkDeviceFromList { get; protected set; }

    /// <summary>
    /// Network device Subnet Mask
    /// </summary>
    [Category( "Values" )]
    [Description( "Network device Subnet Mask" )]
    [EditorBrowsable( EditorBrowsableState.Advanced )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public string SubnetMask
    {
      get { return this.textBoxIPv4AddressSubnetMask.IpAddress; }
      set { this.textBoxIPv4AddressSubnetMask.IpAddress = value; }
    }
    #endregion

    #region Constructor(s)
    /// <summary>
    /// Constructor
    /// </summary>
    public NetworkDeviceUserControlConfigure()
    {
      string methodName = "::NetworkDeviceUserControlConfigure";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      this.InitializeComponent();

      // Initialize combo box
      comboBoxAddressType.Items.Clear();
      // Retrieve the names of all address types from the enumeration and iterate
      var addressTypeNames = Enum.GetNames( typeof( AddressConfigurationType ) );
      foreach ( var addressTypeName in addressTypeNames )
      {
        // Add to combo box if not the unknown/invalid address type
        if ( !addressTypeName.Contains( "unknown" ) )
        {
          comboBoxAddressType.Items.Add( addressTypeName );
        }
      }

      // Set device description to generic name
      // This can be modified by derived class before adding to flow layout panel on devices user control configure
      this.DeviceDescription = "Network Device";

      // Initialize Flags
      this.RemoveSelectedNetworkDeviceFromList = false;
      this.ChangesApplied = false;
      this.DeviceNameModified = false;
      this.IpAddressModified = false;
      this.SubnetMaskModified = false;
      this.DhcpConfigurationModified = false;
      this.StaticIpGatewayModified = false;

      this.InitializeProperties();
    }
    #endregion

    #region Private Members
    private const string className = "NetworkDeviceUserControlConfigure";
    private IContainer components;

    protected bool DeviceNameModified;
    protected bool IpAddressModified;
    protected bool SubnetMaskModified;    
    protected bool DhcpConfigurationModified;
    protected bool StaticIpGatewayModified;

    protected string DeviceDescription;

    private AddressConfigurationType dhcpConfiguration;
    #endregion

    #region TelvotecDeviceUserControl Overrides
    public virtual bool ApplyChanges()
    {
      string methodName = "::ApplyChanges";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected || !ControlModified )
      {
        return false;
      }

      // show warning dialog before applying network changes.
      if ( IpAddressModified || DhcpConfigurationModified || ( DhcpConfiguration == AddressConfigurationType.DHCP && DeviceNameModified ) || SubnetMaskModified || StaticIpGatewayModified )
      {
        DialogResult buttonClicked = ShowWarningDialog( "The change(s) about to be applied may cause the " + DeviceDescription + " to be unreachable." );
        if ( buttonClicked != DialogResult.OK )
        {
          return false;
        }
      }

      //get the user to wait untill changes applied
      this.Cursor = Cursors.WaitCursor;
      System.Threading.Thread.Sleep(100);

      UpdateRemoteConfiguration();
      ChangesApplied = true;

      if ( IpAddressModified || DhcpConfigurationModified || ( DhcpConfiguration == AddressConfigurationType.DHCP && DeviceNameModified ) )
      {
        RemoveSelectedNetworkDeviceFromList = true;
      }

      ShowProgressDialog();
      this.Cursor = Cursors.Default;
      return true;
    }

    public virtual void UndoChanges()
    {
      string methodName = "::UndoChanges";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        InitializeProperties();
        return;
      }

      this.DeviceName = ConfigurableNetworkDevice.DeviceName;
      this.DhcpConfiguration = ConfigurableNetworkDevice.DhcpConfiguration;
      this.IpAddress = ConfigurableNetworkDevice.InternalIpAddress;
      this.SubnetMask = ConfigurableNetworkDevice.SubnetMask;
      this.GatewayIpAddress = ConfigurableNetworkDevice.IpGatewayAddress;

      // Disable controls if dhcp is enabled
      if ( dhcpConfiguration == AddressConfigurationType.Static )
      {
        SetControlEnableState( textBoxIPv4AddressIpAddress, true );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, true );
      }
      else
      {
        SetControlEnableState( textBoxIPv4AddressIpAddress, false );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, false );
      }

      // Initialize Flags
      this.RemoveSelectedNetworkDeviceFromList = false;
      this.ChangesApplied = false;
      this.DeviceNameModified = false;
      this.IpAddressModified = false;
      this.SubnetMaskModified = false;
      this.DhcpConfigurationModified = false;
      this.StaticIpGatewayModified = false;
    }        

    protected override void OnNetworkDevicePropertyChanged()
    {
      string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        InitializeProperties();
        return;
      }

      this.Enable();
      this.MacAddress = ConfigurableNetworkDevice.MacAddress;

      if ( !SubnetMaskModified )
      {
        this.SubnetMask = ConfigurableNetworkDevice.SubnetMask;
      }
      
      if ( !DhcpConfigurationModified )
      {
        this.DhcpConfiguration = ConfigurableNetworkDevice.DhcpConfiguration;
      }      

      if ( !DeviceNameModified )
      {
        this.DeviceName = ConfigurableNetworkDevice.DeviceName;
      }
      
      if ( !IpAddressModified )
      {
        this.IpAddress = ConfigurableNetworkDevice.InternalIpAddress;
      }

      // Disable controls if dhcp is enabled
      if ( dhcpConfiguration == AddressConfigurationType.Static )
      {
        if ( !StaticIpGatewayModified )
        {
          // When user selects static, show gateway address of telvotec (last telvotec address sent by DHCP server)
          this.GatewayIpAddress = ConfigurableNetworkDevice.IpGatewayAddress;
        }

        SetControlEnableState( textBoxIPv4AddressIpAddress, true );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, true );
      }
      else if ( dhcpConfiguration == AddressConfigurationType.DHCP )
      {
        // When user selects dhcp, show gateway address of telvotec (last telvotec address sent by DHCP server)
        this.GatewayIpAddress = ConfigurableNetworkDevice.IpGatewayAddress;
        SetControlEnableState( textBoxIPv4AddressIpAddress, false );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, false );
      }
      // DhcpConfiguration is unknown
      else
      {
        SetControlEnableState( textBoxIPv4AddressIpAddress, false );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, false );
        SetControlEnableState( textBoxIPv4AddressGateway, false );
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Resets all property values to empty or unknown and disables the control.
    /// </summary>
    protected virtual void InitializeProperties()
    {
      string methodName = "::InitializeProperties";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      DeviceName = String.Empty;
      IpAddress = String.Empty;
      MacAddress = String.Empty;
      SubnetMask = String.Empty;      
      DhcpConfiguration = AddressConfigurationType.unknown;
      GatewayIpAddress = String.Empty;
      
      Disable();
    }

    /// <summary>
    /// Progress dialog for network device reset
    /// </summary>
    protected virtual void ShowProgressDialog()
    {
      string methodName = "::ShowProgressDialog";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );      

      FormProgress form = new FormProgress( "Waiting for " + DeviceDescription + " to reset...", false, (int)( ConfigurableNetworkDevice.DeviceResetTimerInterval / 1000.0 ) );
      form.Owner = this.FindForm();
      form.StartPosition = FormStartPosition.Manual;
      form.Location = GetChildFormCenterLocation( form.Owner, form.Size );
      form.TimerProgressStart();
      form.ShowDialog();

      form.Dispose();
      form = null;
    }

    /// <summary>
    /// Update telvotec configuration
    /// </summary>
    protected virtual void UpdateRemoteConfiguration()
    {
      string methodName = "::UpdateRemoteConfiguration";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      ConfigurableNetworkDevice.UpdateConfiguration( IpAddress, SubnetMask, DeviceName, GatewayIpAddress, DhcpConfiguration );
    }
    #endregion

    #region Controls Event Handlers
    /* Common Controls Event Handlers */
    private void textBoxDeviceName_TextChanged( object sender, System.EventArgs e )
    {
      string methodName = "::textBoxDeviceName_TextChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        DeviceName = String.Empty;
        return;
      }

      if ( ConfigurableNetworkDevice.DeviceName != DeviceName )
      {
        DeviceNameModified = true;
      }
      else
      {
        DeviceNameModified = false;
      }
    }
    
    private void textBoxDeviceName_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
    {
      string methodName = "::textBoxDeviceName_KeyPress";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      /* Disallow characters the specified length of the Device Name */
      if ( sender == textBoxDeviceName )
      {
        TextBox tb = sender as TextBox;

        int tbLength = tb.Text.Length + 1; // account for this current character about to be added
        if ( tbLength > ConfigurableNetworkDevice.DeviceNameMaxLength )
        {
          if ( e.KeyChar != 0x08 ) // Backspace
          {
            e.Handled = true;
          }
        }
      }
    }

    private void comboBoxAddressType_SelectedValueChanged( object sender, System.EventArgs e )
    {
      string methodName = "::comboBoxAddressType_SelectedValueChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        comboBoxAddressType.Text = String.Empty;
        return;
      }

      if ( comboBoxAddressType.SelectedIndex < -1 || comboBoxAddressType.SelectedIndex > 1 )
      {
        Debugging.TRACE_EVENT( TraceEventType.Error, (int)TraceMessageBlock.Errors, className + methodName + ": index out of range." );
        return;
      }

      dhcpConfiguration = (AddressConfigurationType)comboBoxAddressType.SelectedIndex;

      // Disable controls if dhcp is enabled
      if ( dhcpConfiguration == AddressConfigurationType.Static )
      {
        SetControlEnableState( textBoxIPv4AddressIpAddress, true );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, true );
        SetControlEnableState( textBoxIPv4AddressGateway, true );
        this.GatewayIpAddress = ConfigurableNetworkDevice.IpGatewayAddress;
      }
      else
      {
        SetControlEnableState( textBoxIPv4AddressIpAddress, false );
        SetControlEnableState( textBoxIPv4AddressSubnetMask, false );
        SetControlEnableState( textBoxIPv4AddressGateway, false );
        this.GatewayIpAddress = ConfigurableNetworkDevice.IpGatewayAddress;
      }

      this.SubnetMask = ConfigurableNetworkDevice.SubnetMask;
      this.IpAddress = ConfigurableNetworkDevice.InternalIpAddress;

      if ( DhcpConfiguration != ConfigurableNetworkDevice.DhcpConfiguration )
      {
        DhcpConfigurationModified = true;
      }
      else
      {
        DhcpConfigurationModified = false;
      }
    }

    private void textBoxIPv4AddressIpAddress_IpAddressChanged( object sender, EventArgs e )
    {
      string methodName = "::textBoxIPv4AddressIpAddress_IpAddressChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        IpAddress = String.Empty;
        return;
      }

      if ( ConfigurableNetworkDevice.InternalIpAddress != IpAddress )
      {
        IpAddressModified = true;
      }
      else
      {
        IpAddressModified = false;
      }
    }

    private void textBoxIPv4AddressSubnetMask_IpAddressChanged( object sender, EventArgs e )
    {
      string methodName = "::textBoxIPv4AddressSubnetMask_IpAddressChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        SubnetMask = String.Empty;
        return;
      }

      if ( ConfigurableNetworkDevice.SubnetMask != SubnetMask )
      {
        SubnetMaskModified = true;
      }
      else
      {
        SubnetMaskModified = false;
      }
    }

    private void textBoxIPv4AddressGateway_IpAddressChanged( object sender, EventArgs e )
    {
      string methodName = "::textBoxIPv4AddressGateway_IpAddressChanged";
      Debugging.TRACE_EVENT( TraceEventType.Verbose, (int)TraceMessageBlock.TracePoints, className + methodName );

      if ( ConfigurableNetworkDevice == null || NetworkDevice.NotConnected )
      {
        GatewayIpAddress = String.Empty;
        return;
      }

      string networkDeviceIpGatewayAddress = String.Empty;
      if ( dhcpConfiguration == AddressConfigurationType.Static )
      {
        networkDeviceIpGatewayAddress = ConfigurableNetworkDevice.IpGatewayAddress;
      }
      else
      {
        networkDeviceIpGatewayAddress = ConfigurableNetworkDevice.IpGatewayAddress;
      }

      if ( networkDeviceIpGatewayAddress != GatewayIpAddress )
      {
        StaticIpGatewayModified = true;
      }
      else
      {
        StaticIpGatewayModified = false;
      }
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Dispose of control purging all unmanaged resources. 
    /// </summary>
    /// <param name="disposing">True if the unmanaged resources should be disposed; otherwise false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support; do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelGateway = new System.Windows.Forms.Label();
      this.textBoxIPv4AddressGateway = new CommonLibrary.UserControls.TextBoxIPv4Address();
      this.textBoxDeviceName = new System.Windows.Forms.TextBox();
      this.comboBoxAddressType = new System.Windows.Forms.ComboBox();
      this.labelName = new System.Windows.Forms.Label();
      this.labelAddressType = new System.Windows.Forms.Label();
      this.labelIpAddress = new System.Windows.Forms.Label();
      this.textBoxMacAddress = new System.Windows.Forms.TextBox();
      this.textBoxIPv4AddressSubnetMask = new CommonLibrary.UserControls.TextBoxIPv4Address();
      this.labelSubnetMask = new System.Windows.Forms.Label();
      this.labelMacAddress = new System.Windows.Forms.Label();
      this.textBoxIPv4AddressIpAddress = new CommonLibrary.UserControls.TextBoxIPv4Address();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add( this.labelGateway );
      this.PanelMain.Controls.Add( this.textBoxIPv4AddressGateway );
      this.PanelMain.Controls.Add( this.textBoxDeviceName );
      this.PanelMain.Controls.Add( this.comboBoxAddressType );
      this.PanelMain.Controls.Add( this.labelName );
      this.PanelMain.Controls.Add( this.labelAddressType );
      this.PanelMain.Controls.Add( this.labelIpAddress );
      this.PanelMain.Controls.Add( this.textBoxMacAddress );
      this.PanelMain.Controls.Add( this.textBoxIPv4AddressSubnetMask );
      this.PanelMain.Controls.Add( this.labelSubnetMask );
      this.PanelMain.Controls.Add( this.labelMacAddress );
      this.PanelMain.Controls.Add( this.textBoxIPv4AddressIpAddress );
      this.PanelMain.Size = new System.Drawing.Size( 247, 223 );
      // 
      // labelGateway
      // 
      this.labelGateway.AutoSize = true;
      this.labelGateway.Location = new System.Drawing.Point( 12, 114 );
      this.labelGateway.Name = "labelGateway";
      this.labelGateway.Size = new System.Drawing.Size( 52, 13 );
      this.labelGateway.TabIndex = 8;
      this.labelGateway.Text = "Gateway:";
      // 
      // textBoxIPv4AddressGateway
      // 
      this.textBoxIPv4AddressGateway.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxIPv4AddressGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.textBoxIPv4AddressGateway.Location = new System.Drawing.Point( 116, 111 );
      this.textBoxIPv4AddressGateway.Margin = new System.Windows.Forms.Padding( 4 );
      this.textBoxIPv4AddressGateway.Name = "textBoxIPv4AddressGateway";
      this.textBoxIPv4AddressGateway.Size = new System.Drawing.Size( 128, 20 );
      this.textBoxIPv4AddressGateway.TabIndex = 9;
      this.textBoxIPv4AddressGateway.IpAddressChanged += new System.EventHandler( this.textBoxIPv4AddressGateway_IpAddressChanged );
      // 
      // textBoxDeviceName
      // 
      this.textBoxDeviceName.Location = new System.Drawing.Point( 116, 3 );
      this.textBoxDeviceName.Name = "textBoxDeviceName";
      this.textBoxDeviceName.Size = new System.Drawing.Size( 128, 20 );
      this.textBoxDeviceName.TabIndex = 1;
      this.textBoxDeviceName.TextChanged += new System.EventHandler( this.textBoxDeviceName_TextChanged );
      this.textBoxDeviceName.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.textBoxDeviceName_KeyPress );
      // 
      // comboBoxAddressType
      // 
      this.comboBoxAddressType.ItemHeight = 13;
      this.comboBoxAddressType.Location = new System.Drawing.Point( 116, 29 );
      this.comboBoxAddressType.Name = "comboBoxAddressType";
      this.comboBoxAddressType.Size = new System.Drawing.Size( 128, 21 );
      this.comboBoxAddressType.TabIndex = 3;
      this.comboBoxAddressType.SelectedValueChanged += new System.EventHandler( this.comboBoxAddressType_SelectedValueChanged );
      // 
      // labelName
      // 
      this.labelName.AutoSize = true;
      this.labelName.Location = new System.Drawing.Point( 12, 6 );
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size( 38, 13 );
      this.labelName.TabIndex = 0;
      this.labelName.Text = "Name:";
      // 
      // labelAddressType
      // 
      this.labelAddressType.AutoSize = true;
      this.labelAddressType.Location = new System.Drawing.Point( 12, 32 );
      this.labelAddressType.Name = "labelAddressType";
      this.labelAddressType.Size = new System.Drawing.Size( 75, 13 );
      this.labelAddressType.TabIndex = 2;
      this.labelAddressType.Text = "Address Type:";
      // 
      // labelIpAddress
      // 
      this.labelIpAddress.AutoSize = true;
      this.labelIpAddress.Location = new System.Drawing.Point( 12, 60 );
      this.labelIpAddress.Name = "labelIpAddress";
      this.labelIpAddress.Size = new System.Drawing.Size( 61, 13 );
      this.labelIpAddress.TabIndex = 4;
      this.labelIpAddress.Text = "IP Address:";
      // 
      // textBoxMacAddress
      // 
      this.textBoxMacAddress.Location = new System.Drawing.Point( 116, 138 );
      this.textBoxMacAddress.Name = "textBoxMacAddress";
      this.textBoxMacAddress.ReadOnly = true;
      this.textBoxMacAddress.Size = new System.Drawing.Size( 128, 20 );
      this.textBoxMacAddress.TabIndex = 11;
      this.textBoxMacAddress.TabStop = false;
      // 
      // textBoxIPv4AddressSubnetMask
      // 
      this.textBoxIPv4AddressSubnetMask.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxIPv4AddressSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.textBoxIPv4AddressSubnetMask.Location = new System.Drawing.Point( 116, 83 );
      this.textBoxIPv4AddressSubnetMask.Margin = new System.Windows.Forms.Padding( 4 );
      this.textBoxIPv4AddressSubnetMask.Name = "textBoxIPv4AddressSubnetMask";
      this.textBoxIPv4AddressSubnetMask.Size = new System.Drawing.Size( 128, 20 );
      this.textBoxIPv4AddressSubnetMask.TabIndex = 7;
      this.textBoxIPv4AddressSubnetMask.IpAddressChanged += new System.EventHandler( this.textBoxIPv4AddressSubnetMask_IpAddressChanged );
      // 
      // labelSubnetMask
      // 
      this.labelSubnetMask.AutoSize = true;
      this.labelSubnetMask.Location = new System.Drawing.Point( 12, 86 );
      this.labelSubnetMask.Name = "labelSubnetMask";
      this.labelSubnetMask.Size = new System.Drawing.Size( 73, 13 );
      this.labelSubnetMask.TabIndex = 6;
      this.labelSubnetMask.Text = "Subnet Mask:";
      // 
      // labelMacAddress
      // 
      this.labelMacAddress.AutoSize = true;
      this.labelMacAddress.Location = new System.Drawing.Point( 12, 141 );
      this.labelMacAddress.Name = "labelMacAddress";
      this.labelMacAddress.Size = new System.Drawing.Size( 74, 13 );
      this.labelMacAddress.TabIndex = 10;
      this.labelMacAddress.Text = "MAC Address:";
      // 
      // textBoxIPv4AddressIpAddress
      // 
      this.textBoxIPv4AddressIpAddress.BackColor = System.Drawing.SystemColors.Window;
      this.textBoxIPv4AddressIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.textBoxIPv4AddressIpAddress.Location = new System.Drawing.Point( 116, 57 );
      this.textBoxIPv4AddressIpAddress.Margin = new System.Windows.Forms.Padding( 4 );
      this.textBoxIPv4AddressIpAddress.Name = "textBoxIPv4AddressIpAddress";
      this.textBoxIPv4AddressIpAddress.Size = new System.Drawing.Size( 128, 20 );
      this.textBoxIPv4AddressIpAddress.TabIndex = 5;
      this.textBoxIPv4AddressIpAddress.IpAddressChanged += new System.EventHandler( this.textBoxIPv4AddressIpAddress_IpAddressChanged );
      // 
      // NetworkDeviceUserControlConfigure
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.Name = className;
      this.Size = new System.Drawing.Size( 247, 223 );
      this.PanelMain.ResumeLayout( false );
      this.PanelMain.PerformLayout();
      this.ResumeLayout( false );
    }
    #endregion

    #region Private Controls
    private Label labelGateway;
    private TextBoxIPv4Address textBoxIPv4AddressGateway;
    private System.Windows.Forms.TextBox textBoxDeviceName;
    private System.Windows.Forms.ComboBox comboBoxAddressType;
    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.Label labelAddressType;
    private System.Windows.Forms.Label labelIpAddress;
    private System.Windows.Forms.TextBox textBoxMacAddress;
    private TextBoxIPv4Address textBoxIPv4AddressSubnetMask;
    private System.Windows.Forms.Label labelSubnetMask;
    private System.Windows.Forms.Label labelMacAddress;
    private TextBoxIPv4Address textBoxIPv4AddressIpAddress;
    #endregion
  }
}
