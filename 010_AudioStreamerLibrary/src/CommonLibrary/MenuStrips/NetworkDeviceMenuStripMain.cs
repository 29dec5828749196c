/*
 * Builds a Windows Forms menu strip with System, View and Help drop-downs for a network-device
 * window, on top of the NetworkDeviceMenuStrip base class. Menu item clicks pass through private
 * handlers into protected virtual Handle methods. Each Handle method raises the matching public
 * event, or shows a "Not Implemented" dialog if nothing is subscribed. When the base reports a
 * change of NetworkDevice, the strip enables or disables its items and switches the Connect item
 * between its two text and image states. Enabled values go straight to the menu items. Visible
 * values are stored in fields and copied onto the items only when the strip itself becomes
 * visible. Reset and ShouldSerialize pairs tell the designer which values differ from the defaults
 * declared in the constants.
 */
namespace CommonLibrary.MenuStrips
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Drawing;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;
  using CommonLibrary.Forms;
  using CommonLibrary.Properties;

  /// <summary>
  /// The designer-availability attribute lets this class appear only when editing a MenuStrip.
  /// ComVisible(false) keeps it out of COM registration.
  /// </summary>
  [ComVisible(false)]
  [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.MenuStrip)]
  public class NetworkDeviceMenuStripMain : NetworkDeviceMenuStrip
  {
    #region Private Constants

    /// <summary>
    /// Prefix for every trace message in this class, joined to a per-method "::Name" string. It is
    /// also assigned to the control's Name in InitializeComponent.
    /// </summary>
    private const string className = "NetworkDeviceMenuStripMain";

    /// <summary>
    /// Default used by ResetToolStripMenuItemAboutText and by the DefaultValue attribute. The
    /// item's starting text actually comes from Resources.StringAbout, so whenever that resource is
    /// not exactly "About", the designer treats the text as changed.
    /// </summary>
    private const string DEFAULT_TOOL_STRIP_MENU_ITEM_ABOUT_TEXT = "About";
    /// <summary>
    /// Connect state used at construction, on Disable and on reset: false means the item reads
    /// "Connect" and shows the disconnected image.
    /// </summary>
    private const bool DEFAULT_TOOL_STRIP_MENU_ITEM_CONNECT_STATE = false;
    /// <summary>
    /// Default for every *Enabled property. Because it is false, each ShouldSerialize...Enabled
    /// method returns true exactly when the item is enabled.
    /// </summary>
    private const bool DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE = false;
    /// <summary>
    /// Default for every *Visible property and the starting value of every visibility field below.
    /// </summary>
    private const bool DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE = true;

    #endregion

    #region Designer Variables

    /// <summary>
    /// Owned by this control and disposed in Dispose(bool). InitializeComponent creates it but adds
    /// no child components to it.
    /// </summary>
    private IContainer components;
    private ToolStripMenuItem toolStripMenuItemSystem;
    private ToolStripMenuItem toolStripMenuItemView;
    private ToolStripMenuItem toolStripMenuItemConnect;
    private ToolStripMenuItem toolStripMenuItemStatus;
    private ToolStripMenuItem toolStripMenuItemTools;
    private ToolStripMenuItem toolStripMenuItemConfigure;
    private ToolStripMenuItem toolStripMenuItemExit;
    private ToolStripMenuItem toolStripMenuItemManageDeviceList;
    private ToolStripMenuItem toolStripMenuItemOptionsAndSettings;
    private ToolStripMenuItem toolStripMenuItemHelp;
    private ToolStripMenuItem toolStripMenuItemAbout;
    private ToolStripMenuItem toolStripMenuItemViewChangeLog;

    #endregion

    #region Private Variables

    /// <summary>
    /// Visibility fields store what callers request and do not touch the menu items.
    /// OnVisibleChanged copies them onto the items only when the strip becomes visible. Setting one
    /// of these while the strip is already shown has no effect until the strip is hidden and shown
    /// again.
    /// </summary>
    private bool toolStripMenuItemAboutVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemConfigureVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemConnectVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    /// <summary>
    /// Holds the current Connect state. It is changed only through
    /// setToolStripMenuItemConnectState, so the flag, the item's text and its image stay in step.
    /// </summary>
    private bool toolStripMenuItemConnectState;
    /// <summary>
    /// Image shown on the Connect item when the state is false. It is set to Resources.DISCONNECTED
    /// in initializeProperties and read each time the state is applied.
    /// </summary>
    private Image toolStripMenuItemConnectFalseStateImage;
    /// <summary>
    /// Image shown on the Connect item when the state is true. It is set to Resources.CONNECTED in
    /// initializeProperties.
    /// </summary>
    private Image toolStripMenuItemConnectTrueStateImage;
    private bool toolStripMenuItemExitVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemHelpVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemManageDeviceListVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemOptionsAndSettingsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemStatusVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemSystemVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemToolsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemViewVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    private bool toolStripMenuItemViewChangeLogVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;

    #endregion

    #region Properties
    #region  ToolStripMenuItemAboutText
    /// <summary>
    /// Passes straight through to the About item's Text. Designer persistence is decided by
    /// ShouldSerializeToolStripMenuItemAboutText.
    /// </summary>
    [Description("Gets/sets the toolStripMenuItemAbout.Text value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ABOUT_TEXT)]
    public string ToolStripMenuItemAboutText
    {
      get
      {
        return (toolStripMenuItemAbout.Text);
      }
      set
      {
        toolStripMenuItemAbout.Text = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemAboutEnabled
    /// <summary>
    /// Enabled properties like this one read and write the live item directly, so changes show up
    /// at once, unlike the Visible properties.
    /// </summary>
    [Description("Gets/sets the toolStripMenuItemAbout.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemAboutEnabled
    {
      get
      {
        return (toolStripMenuItemAbout.Enabled);
      }
      set
      {
        toolStripMenuItemAbout.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemAboutVisible
    /// <summary>
    /// Stores the value only. The About item picks it up the next time OnVisibleChanged runs with
    /// the strip visible.
    /// </summary>
    [Description("Gets/sets the toolStripMenuItemAbout.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemAboutVisible
    {
      get { return (toolStripMenuItemAboutVisible); }
      set { toolStripMenuItemAboutVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemConfigureEnabled
    [Description("Gets/sets the toolStripMenuItemConfigure.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemConfigureEnabled
    {
      get
      {
        return (toolStripMenuItemConfigure.Enabled);
      }
      set
      {
        toolStripMenuItemConfigure.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemConfigureVisible
    [Description("Gets/sets the toolStripMenuItemConfigure.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemConfigureVisible
    {
      get { return (toolStripMenuItemConfigureVisible); }
      set { toolStripMenuItemConfigureVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemConnectEnabled
    [Description("Gets/sets the toolStripMenuItemConnect.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemConnectEnabled
    {
      get
      {
        return (toolStripMenuItemConnect.Enabled);
      }
      set
      {
        toolStripMenuItemConnect.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemConnectVisible
    [Description("Gets/sets the toolStripMenuItemConnect.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemConnectVisible
    {
      get { return (toolStripMenuItemConnectVisible); }
      set { toolStripMenuItemConnectVisible = value; }
    }
    #endregion
    #region  ToolStripMenuItemConnectState
    /// <summary>
    /// Hidden from the designer and not serialized, so it is only set at run time: by
    /// OnNetworkDevicePropertyChanged, by Disable, or by a caller.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public bool ToolStripMenuItemConnectState
    {
      get { return (toolStripMenuItemConnectState); }
      set 
      {
        // The equality guard skips redundant text and image updates. It also means a value equal
        // to the stored flag is never reapplied, which is why initializeProperties calls
        // setToolStripMenuItemConnectState directly.
        if (toolStripMenuItemConnectState != value) 
        {
          setToolStripMenuItemConnectState(value);
        }
      }
    }
    #endregion

    #region  ToolStripMenuItemConnectFalseStateImage
    /// <summary>
    /// Only stores the image. The Connect item shows the new image the next time
    /// setToolStripMenuItemConnectState runs with a false state; a change made while the state is
    /// already false stays unseen until the state flips twice.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Image ToolStripMenuItemConnectFalseStateImage
    {
      get { return (toolStripMenuItemConnectFalseStateImage); }
      set
      {
        if (toolStripMenuItemConnectFalseStateImage != value)
        {
          toolStripMenuItemConnectFalseStateImage = value;
        }
      }
    }
    #endregion

    #region  ToolStripMenuItemConnectTrueStateImage
    /// <summary>
    /// Same as the false-state image: assigning it does not refresh the Connect item until
    /// setToolStripMenuItemConnectState next runs with a true state.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public Image ToolStripMenuItemConnectTrueStateImage
    {
      get { return (toolStripMenuItemConnectTrueStateImage); }
      set
      {
        if (toolStripMenuItemConnectTrueStateImage != value)
        {
          toolStripMenuItemConnectTrueStateImage = value;
        }
      }
    }
    #endregion

    #region  ToolStripMenuItemExitEnabled
    [Description("Gets/sets the toolStripMenuItemExit.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemExitEnabled
    {
      get
      {
        return (toolStripMenuItemExit.Enabled);
      }
      set
      {
        toolStripMenuItemExit.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemExitVisible
    [Description("Gets/sets the toolStripMenuItemExit.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemExitVisible
    {
      get { return (toolStripMenuItemExitVisible); }
      set { toolStripMenuItemExitVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemHelpEnabled
    [Description("Gets/sets the toolStripMenuItemHelp.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemHelpEnabled
    {
      get
      {
        return (toolStripMenuItemHelp.Enabled);
      }
      set
      {
        toolStripMenuItemHelp.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemHelpVisible
    [Description("Gets/sets the toolStripMenuItemHelp.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemHelpVisible
    {
      get { return (toolStripMenuItemHelpVisible); }
      set { toolStripMenuItemHelpVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemManageDeviceListEnabled
    [Description("Gets/sets the toolStripMenuItemManageDeviceList.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemManageDeviceListEnabled
    {
      get
      {
        return (toolStripMenuItemManageDeviceList.Enabled);
      }
      set
      {
        toolStripMenuItemManageDeviceList.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemManageDeviceListVisible
    [Description("Gets/sets the toolStripMenuItemManageDeviceList.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemManageDeviceListVisible
    {
      get { return (toolStripMenuItemManageDeviceListVisible); }
      set { toolStripMenuItemManageDeviceListVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemOptionsAndSettingsEnabled
    [Description("Gets/sets the toolStripMenuItemOptionsAndSettings.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemOptionsAndSettingsEnabled
    {
      get
      {
        return (toolStripMenuItemOptionsAndSettings.Enabled);
      }
      set
      {
        toolStripMenuItemOptionsAndSettings.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemOptionsAndSettingsVisible
    [Description("Gets/sets the toolStripMenuItemOptionsAndSettings.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemOptionsAndSettingsVisible
    {
      get { return (toolStripMenuItemOptionsAndSettingsVisible); }
      set { toolStripMenuItemOptionsAndSettingsVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemStatusEnabled
    [Description("Gets/sets the toolStripMenuItemStatus.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemStatusEnabled
    {
      get
      {
        return (toolStripMenuItemStatus.Enabled);
      }
      set
      {
        toolStripMenuItemStatus.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemStatusVisible
    [Description("Gets/sets the toolStripMenuItemStatus.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemStatusVisible
    {
      get { return (toolStripMenuItemStatusVisible); }
      set { toolStripMenuItemStatusVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemSystemEnabled
    [Description("Gets/sets the toolStripMenuItemSystem.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemSystemEnabled
    {
      get
      {
        return (toolStripMenuItemSystem.Enabled);
      }
      set
      {
        toolStripMenuItemSystem.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemSystemVisible
    [Description("Gets/sets the toolStripMenuItemSystem.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemSystemVisible
    {
      get { return (toolStripMenuItemSystemVisible); }
      set { toolStripMenuItemSystemVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemToolsEnabled
    [Description("Gets/sets the toolStripMenuItemTools.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemToolsEnabled
    {
      get
      {
        return (toolStripMenuItemTools.Enabled);
      }
      set
      {
        toolStripMenuItemTools.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemToolsVisible
    [Description("Gets/sets the toolStripMenuItemTools.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemToolsVisible
    {
      get { return (toolStripMenuItemToolsVisible); }
      set { toolStripMenuItemToolsVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemViewEnabled
    [Description("Gets/sets the toolStripMenuItemView.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemViewEnabled
    {
      get
      {
        return (toolStripMenuItemView.Enabled);
      }
      set
      {
        toolStripMenuItemView.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemViewVisible
    [Description("Gets/sets the toolStripMenuItemView.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemViewVisible
    {
      get { return (toolStripMenuItemViewVisible); }
      set { toolStripMenuItemViewVisible = value; }
    }
    #endregion

    #region  ToolStripMenuItemViewChangeLogEnabled
    [Description("Gets/sets the toolStripMenuItemViewChangeLog.Enabled value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE)]
    public bool ToolStripMenuItemViewChangeLogEnabled
    {
      get
      {
        return (toolStripMenuItemViewChangeLog.Enabled);
      }
      set
      {
        toolStripMenuItemViewChangeLog.Enabled = value;
      }
    }
    #endregion
    #region  ToolStripMenuItemViewChangeLogVisible
    [Description("Gets/sets the toolStripMenuItemViewChangeLog.Visible value")]
    [Category("Values")]
    [DefaultValue(DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE)]
    public bool ToolStripMenuItemViewChangeLogVisible
    {
      get { return (toolStripMenuItemViewChangeLogVisible); }
      set { toolStripMenuItemViewChangeLogVisible = value; }
    }
    #endregion
    #endregion
    #region Events
    /// <summary>
    /// Raised by the About handler. If no handler is attached, clicking About shows the "Not
    /// Implemented" dialog instead. The View and Help items have no matching Click events.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemAboutClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemConfigureClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemConnectClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemExitClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemManageDeviceListClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemOptionsAndSettingsClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemStatusClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemToolsClick;

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public event EventHandler ToolStripItemViewChangeLogClick;
    #endregion
    #region Constructor(s)
    /// <summary>
    /// Builds the item tree first, then calls initializeProperties. That method writes to
    /// toolStripMenuItemConnect, so the order must not be swapped.
    /// </summary>
    public NetworkDeviceMenuStripMain()
    {
      String me = "::NetworkDeviceMenuStripMain";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      InitializeComponent();
      initializeProperties();
    }

    /// <summary>
    /// The designer uses this constructor to place the component in a container. A null container
    /// throws at container.Add before any item is created.
    /// </summary>
    public NetworkDeviceMenuStripMain(IContainer container)
    {
      //
      // Notes:
      // The call to container.Add() is required for Windows.Forms Designer support
      //

      String me = "::NetworkDeviceMenuStripMain(IContainer)";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // Registering with the container lets it dispose this control along with its other
      // components.
      container.Add(this);

      InitializeComponent();
      initializeProperties();
    }
    #endregion

    #region Destructor
    /// <summary>
    /// Disposes the components container only on an explicit dispose, not during finalization, then
    /// always lets the base class clean up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Creates the twelve menu items and hangs them under three top-level entries: System holds
    /// Connect, Status, Tools, Configure, Manage Device List and Exit; View holds Options and
    /// Settings; Help holds About and View Change Log. Click handlers are wired for every item
    /// except View and Help. Five System items start disabled.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      toolStripMenuItemSystem = new ToolStripMenuItem();
      toolStripMenuItemConnect = new ToolStripMenuItem();
      toolStripMenuItemStatus = new ToolStripMenuItem();
      toolStripMenuItemTools = new ToolStripMenuItem();
      toolStripMenuItemConfigure = new ToolStripMenuItem();
      toolStripMenuItemManageDeviceList = new ToolStripMenuItem();
      toolStripMenuItemExit = new ToolStripMenuItem();
      toolStripMenuItemView = new ToolStripMenuItem();
      toolStripMenuItemOptionsAndSettings = new ToolStripMenuItem();
      toolStripMenuItemHelp = new ToolStripMenuItem();
      toolStripMenuItemAbout = new ToolStripMenuItem();
      toolStripMenuItemViewChangeLog = new ToolStripMenuItem();
      SuspendLayout();
      //
      // toolStripMenuItemSystem
      //
      toolStripMenuItemSystem.DropDownItems.AddRange(new ToolStripItem[] {
        toolStripMenuItemConnect,
        toolStripMenuItemStatus,
        toolStripMenuItemTools,
        toolStripMenuItemConfigure,
        toolStripMenuItemManageDeviceList,
        toolStripMenuItemExit});
      toolStripMenuItemSystem.Name = "toolStripMenuItemSystem";
      toolStripMenuItemSystem.Size = new Size(57, 22);
      toolStripMenuItemSystem.Text = Resources.StringSystem;
      toolStripMenuItemSystem.Click += new EventHandler(toolStripMenuItemSystem_Click);
      //
      // toolStripMenuItemConnect
      //
      toolStripMenuItemConnect.Enabled = false;
      toolStripMenuItemStatus.Image = Resources.DISCONNECTED;
      toolStripMenuItemConnect.Name = "toolStripMenuItemConnect";
      toolStripMenuItemConnect.Size = new Size(185, 22);
      toolStripMenuItemConnect.Text = Resources.StringConnect;
      toolStripMenuItemConnect.Click += new EventHandler(toolStripMenuItemConnect_Click);
      //
      // toolStripMenuItemStatus
      //
      toolStripMenuItemStatus.Enabled = false;
      toolStripMenuItemStatus.Image = Resources.status;
      toolStripMenuItemStatus.Name = "toolStripMenuItemStatus";
      toolStripMenuItemStatus.Size = new Size(185, 22);
      toolStripMenuItemStatus.Text = Resources.StringStatus;
      toolStripMenuItemStatus.Click += new EventHandler(toolStripMenuItemStatus_Click);
      //
      // toolStripMenuItemTools
      //
      toolStripMenuItemTools.Enabled = false;
      toolStripMenuItemTools.Image = Resources.tools;
      toolStripMenuItemTools.Name = "toolStripMenuItemTools";
      toolStripMenuItemTools.Size = new Size(185, 22);
      toolStripMenuItemTools.Text = Resources.StringTools;
      toolStripMenuItemTools.Click += new EventHandler(toolStripMenuItemTools_Click);
      //
      // toolStripMenuItemConfigure
      //
      toolStripMenuItemConfigure.Enabled = false;
      toolStripMenuItemConfigure.Image = Resources.cogs;
      toolStripMenuItemConfigure.Name = "toolStripMenuItemConfigure";
      toolStripMenuItemConfigure.Size = new Size(185, 22);
      toolStripMenuItemConfigure.Text = Resources.StringConfigure;
      toolStripMenuItemConfigure.Click += new EventHandler(toolStripMenuItemConfigure_Click);
      //
      // toolStripMenuItemManageDeviceList
      //
      toolStripMenuItemManageDeviceList.Enabled = false;
      toolStripMenuItemManageDeviceList.Name = "toolStripMenuItemManageDeviceList";
      toolStripMenuItemManageDeviceList.Size = new Size(185, 22);
      toolStripMenuItemManageDeviceList.Text = Resources.StringManageDeviceList;
      toolStripMenuItemManageDeviceList.Click += new EventHandler(toolStripMenuItemManageDeviceList_Click);
      //
      // toolStripMenuItemExit
      //
      toolStripMenuItemExit.Name = "toolStripMenuItemExit";
      toolStripMenuItemExit.Size = new Size(185, 22);
      toolStripMenuItemExit.Text = Resources.StringExit;
      toolStripMenuItemExit.Click += new EventHandler(toolStripMenuItemExit_Click);
      //
      // toolStripMenuItemView
      //
      toolStripMenuItemView.DropDownItems.AddRange(new ToolStripItem[] {
        toolStripMenuItemOptionsAndSettings});
      toolStripMenuItemView.Name = "toolStripMenuItemView";
      toolStripMenuItemView.Size = new Size(44, 22);
      toolStripMenuItemView.Text = Resources.StringView;
      //
      // toolStripMenuItemOptionsAndSettings
      //
      toolStripMenuItemOptionsAndSettings.Name = "toolStripMenuItemOptionsAndSettings";
      toolStripMenuItemOptionsAndSettings.Size = new Size(193, 22);
      toolStripMenuItemOptionsAndSettings.Text = Resources.StringOptionsAndSettings;
      toolStripMenuItemOptionsAndSettings.Click += new EventHandler(toolStripMenuItemOptionsAndSettings_Click);
      //
      // toolStripMenuItemHelp
      //
      toolStripMenuItemHelp.DropDownItems.AddRange(new ToolStripItem[] {
        toolStripMenuItemAbout,
        toolStripMenuItemViewChangeLog});
      toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
      toolStripMenuItemHelp.Size = new Size(44, 22);
      toolStripMenuItemHelp.Text = Resources.StringHelp;
      //
      // toolStripMenuItemAbout
      //
      toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
      toolStripMenuItemAbout.Size = new Size(195, 22);
      toolStripMenuItemAbout.Text = Resources.StringAbout;
      toolStripMenuItemAbout.Click += new EventHandler(toolStripMenuItemAbout_Click);
      //
      // toolStripMenuItemViewChangeLog
      //
      toolStripMenuItemViewChangeLog.Name = "toolStripMenuItemViewChangeLog";
      toolStripMenuItemViewChangeLog.Size = new Size(195, 22);
      toolStripMenuItemViewChangeLog.Text = Resources.StringViewChangeLog;
      toolStripMenuItemViewChangeLog.Click += new EventHandler(toolStripMenuItemViewChangeLog_Click);
      //
      // NetworkDeviceMenuStripMain
      //
      BackColor = Color.Transparent;
      Items.AddRange(new ToolStripItem[] {
        toolStripMenuItemSystem,
        toolStripMenuItemView,
        toolStripMenuItemHelp});
      Location = new Point(0, 0);
      Name = className;
      Padding = new Padding(6, 1, 0, 1);
      Size = new Size(1339, 24);
      TabIndex = 9;
      Text = Resources.StringMainMenuStrip;
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Used when there is no network device. Items that need a device (Connect, Status, Tools,
    /// Configure, Manage Device List) and View Change Log are set to the disabled default. About,
    /// Exit, Help, View and Options and Settings stay enabled so they still work with no device.
    /// The System and Visible settings are left as they are.
    /// </summary>
    public override void Disable()
    {
      String me = "::Disable";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // These five are explicitly enabled rather than given the default, so they stay usable after
      // a device is removed.
      ToolStripMenuItemAboutEnabled = true;
      ToolStripMenuItemExitEnabled = true;
      ToolStripMenuItemHelpEnabled = true;
      ToolStripMenuItemOptionsAndSettingsEnabled = true;
      ToolStripMenuItemViewEnabled = true;
      ToolStripMenuItemConfigureEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
      ToolStripMenuItemConnectEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
      ToolStripMenuItemManageDeviceListEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
      ToolStripMenuItemStatusEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
      ToolStripMenuItemToolsEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
      // Goes through the public setter. If the state is already false, the text and image are not
      // rewritten.
      ToolStripMenuItemConnectState = DEFAULT_TOOL_STRIP_MENU_ITEM_CONNECT_STATE;
      ToolStripMenuItemViewChangeLogEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    /// <summary>
    /// Turns the strip itself on if something disabled it, then enables every item except System,
    /// whose Enabled value is never changed here or in Disable.
    /// </summary>
    public override void Enable()
    {
      String me = "::Enable";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // The check avoids writing Enabled when it is already true.
      if (Enabled == false)
      {
        Enabled = true;
      }
      
      ToolStripMenuItemAboutEnabled = true;
      ToolStripMenuItemExitEnabled = true;
      ToolStripMenuItemHelpEnabled = true;
      ToolStripMenuItemOptionsAndSettingsEnabled = true;
      ToolStripMenuItemViewEnabled = true;
      ToolStripMenuItemConfigureEnabled = true;
      ToolStripMenuItemConnectEnabled = true;
      ToolStripMenuItemManageDeviceListEnabled = true;
      ToolStripMenuItemStatusEnabled = true;
      ToolStripMenuItemToolsEnabled = true;
      ToolStripMenuItemViewChangeLogEnabled = true;
    }
    #endregion

    #region Handlers
    /// <summary>
    /// Override of the base hook called when the NetworkDevice property changes. No device disables
    /// the device-dependent items. A device enables everything and syncs the Connect item with the
    /// device's connection flag.
    /// </summary>
    protected override void OnNetworkDevicePropertyChanged() 
    {
      String me = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // Handles a device being cleared; Disable also resets the Connect state to false.
      if (NetworkDevice == null)
      {
        Disable();
      }
      else
      {
        Enable();
        // Connected means NotConnected is false. For example, NotConnected == true gives state
        // false, so the item reads "Connect" with the disconnected image.
        ToolStripMenuItemConnectState = (NetworkDevice.NotConnected == false);
      }
    }

    /// <summary>
    /// Protected and virtual so a subclass can replace the event-or-dialog behaviour. The sender
    /// argument is not passed on; subscribers get this menu strip as the sender.
    /// </summary>
    protected virtual void HandleToolStripMenuItemAboutClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemAboutClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // The null check means the fallback dialog only appears when nobody has subscribed.
      if (ToolStripItemAboutClick != null)
      {
        ToolStripItemAboutClick(this, e);
      }
      else
      {
        // Fallback that shows the not-implemented dialog, so an unwired menu choice gives visible
        // feedback.
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Same pattern as the About handler, for View Change Log: the event is raised with this strip
    /// as sender, or the not-implemented dialog is shown.
    /// </summary>
    protected virtual void HandleToolStripMenuItemViewChangeLogClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemViewChangeLogClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemViewChangeLogClick != null)
      {
        ToolStripItemViewChangeLogClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemConfigureClick, or shows the not-implemented dialog if nothing is
    /// subscribed.
    /// </summary>
    protected virtual void HandleToolStripMenuItemConfigureClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemConfigureClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemConfigureClick != null)
      {
        ToolStripItemConfigureClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemConnectClick with no state change. Subscribers decide whether to connect
    /// or disconnect, and the Connect state is updated later through ToolStripMenuItemConnectState
    /// or a device property change.
    /// </summary>
    protected virtual void HandleToolStripMenuItemConnectClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemConnectClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemConnectClick != null)
      {
        ToolStripItemConnectClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }			

    /// <summary>
    /// Exit does nothing by itself. Without a subscriber to ToolStripItemExitClick, clicking it
    /// only shows the not-implemented dialog.
    /// </summary>
    protected virtual void HandleToolStripMenuItemExitClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemExitClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemExitClick != null)
      {
        ToolStripItemExitClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemManageDeviceListClick, or falls back to the not-implemented dialog.
    /// </summary>
    protected virtual void HandleToolStripMenuItemManageDeviceListClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemManageDeviceListClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemManageDeviceListClick != null)
      {
        ToolStripItemManageDeviceListClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemOptionsAndSettingsClick, or falls back to the not-implemented dialog.
    /// </summary>
    protected virtual void HandleToolStripMenuItemOptionsAndSettingsClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemOptionsAndSettingsClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemOptionsAndSettingsClick != null)
      {
        ToolStripItemOptionsAndSettingsClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemStatusClick, or falls back to the not-implemented dialog.
    /// </summary>
    protected virtual void HandleToolStripMenuItemStatusClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemStatusClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemStatusClick != null)
      {
        ToolStripItemStatusClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Raises ToolStripItemToolsClick, or falls back to the not-implemented dialog.
    /// </summary>
    protected virtual void HandleToolStripMenuItemToolsClickEvent(object sender, EventArgs e)
    {
      String me = "::HandleToolStripMenuItemToolsClickEvent";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      if (ToolStripItemToolsClick != null)
      {
        ToolStripItemToolsClick(this, e);
      }
      else
      {
        showNotImplementedDialog();
      }
    }

    /// <summary>
    /// Applies the stored Visible settings to the menu items. This is the only place those fields
    /// reach the items.
    /// </summary>
    protected override void OnVisibleChanged(EventArgs e)
    {
      String me = "::OnVisibleChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // The base call runs first so VisibleChanged subscribers are notified before the items are
      // updated.
      base.OnVisibleChanged(e);

      // When the strip is being hidden, the items are left untouched; the stored flags are applied
      // on the next show.
      if (Visible == false)
      {
        return;
      }

      // Copies all twelve flags, including the top-level System, View and Help entries. A hidden
      // parent also hides its drop-down children whatever their own flags are.
      toolStripMenuItemSystem.Visible = toolStripMenuItemSystemVisible;
      toolStripMenuItemConfigure.Visible = toolStripMenuItemConfigureVisible;
      toolStripMenuItemConnect.Visible = toolStripMenuItemConnectVisible;
      toolStripMenuItemManageDeviceList.Visible = toolStripMenuItemManageDeviceListVisible;
      toolStripMenuItemStatus.Visible = toolStripMenuItemStatusVisible;
      toolStripMenuItemTools.Visible = toolStripMenuItemToolsVisible;
      toolStripMenuItemExit.Visible = toolStripMenuItemExitVisible;
      toolStripMenuItemView.Visible = toolStripMenuItemViewVisible;
      toolStripMenuItemOptionsAndSettings.Visible = toolStripMenuItemOptionsAndSettingsVisible;
      toolStripMenuItemHelp.Visible = toolStripMenuItemHelpVisible;
      toolStripMenuItemAbout.Visible = toolStripMenuItemAboutVisible;
      toolStripMenuItemViewChangeLog.Visible = toolStripMenuItemViewChangeLogVisible;
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Runs once from each constructor, after InitializeComponent. It loads both Connect images
    /// before forcing the initial state, because the state method reads those images.
    /// </summary>
    private void initializeProperties()
    {
      String me = "::initializeProperties";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      ToolStripMenuItemConnectTrueStateImage = 
        CommonLibrary.Properties.Resources.CONNECTED;

      ToolStripMenuItemConnectFalseStateImage = 
        CommonLibrary.Properties.Resources.DISCONNECTED;

      // Called directly, not through the ToolStripMenuItemConnectState setter. The field is
      // already false, so the setter's equality check would skip the update and leave the
      // designer-set text and no image in place.
      setToolStripMenuItemConnectState(DEFAULT_TOOL_STRIP_MENU_ITEM_CONNECT_STATE);
    }	

    /// <summary>
    /// Sets the flag, then makes the Connect item's text and image match it. It never raises events
    /// and never checks the device.
    /// </summary>
    private void setToolStripMenuItemConnectState(bool value)
    {
      String me = "::setToolStripMenuItemConnectState";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      // The flag is stored first so the later branch and the public getter agree even if a text
      // assignment triggers other code.
      toolStripMenuItemConnectState = value;

      // True gives "Disconnect" with the true-state image; false gives "Connect" with the
      // false-state image.
      if (toolStripMenuItemConnectState == true)
      {
        // The text is written only when it differs, which avoids needless relayout.
        if (toolStripMenuItemConnect.Text != "Disconnect")
        {
          toolStripMenuItemConnect.Text = "Disconnect";
        }

        // The image is reassigned unconditionally, so a new true-state image takes effect here.
        toolStripMenuItemConnect.Image = ToolStripMenuItemConnectTrueStateImage;
      }
      else
      {
        // The literal "Connect" replaces the Resources.StringConnect text set in
        // InitializeComponent whenever the two differ.
        if (toolStripMenuItemConnect.Text != "Connect")
        {
          toolStripMenuItemConnect.Text = "Connect";
        }

        toolStripMenuItemConnect.Image = ToolStripMenuItemConnectFalseStateImage;
      }
    }

    /// <summary>
    /// Builds and shows a modal error box, with an OK button, centered on the form that hosts this
    /// menu strip. It is used by every Handle method when its event has no subscriber.
    /// </summary>
    private void showNotImplementedDialog()
    {
      String me = "::showNotImplementedDialog";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

      string			text;
      string			title;
      MessageBoxIcon	icon;
      MessageBoxButtons buttons;
      MessageDialog		msgDialog;

      text = "Not Implemented";
      title = "Not Implemented";
      icon = MessageBoxIcon.Error;
      buttons = MessageBoxButtons.OK;

      // Text, title, buttons and icon go to the MessageDialog constructor in this order.
      msgDialog = new MessageDialog(text,
                                    title,
                                    buttons,
                                    icon);
      // The owner is the form containing the strip, found at click time rather than cached, so
      // moving the strip to another form is handled.
      msgDialog.Owner = FindForm();
      // Manual start position is required, or the Location set on the next line would be ignored
      // by Windows Forms.
      msgDialog.StartPosition = FormStartPosition.Manual;
      // The position is computed from the owner and the dialog's own size by the base class
      // helper.
      msgDialog.Location = GetChildFormCenterLocation(msgDialog.Owner, msgDialog.Size);
      // ShowDialog blocks the click handler until the user closes the box.
      msgDialog.ShowDialog();
    }

    #endregion

    #region Event Handler(s)
    #region toolStripMenuItemSystem
    /// <summary>
    /// Only writes a trace line. Opening the System drop-down is left to the ToolStripMenuItem
    /// itself, and no event is raised for it.
    /// </summary>
    private void toolStripMenuItemSystem_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemSystem_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);

    }
    #endregion

    #region toolStripMenuItemAbout
    /// <summary>
    /// Every private Click handler below follows the same pattern: trace, then forward the original
    /// sender and args to the overridable Handle method.
    /// </summary>
    private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemAbout_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemAboutClickEvent(sender, e);
    }
    #endregion

    #region toolStripMenuItemConfigure
    /// <summary>
    /// Forwards Configure clicks to HandleToolStripMenuItemConfigureClickEvent.
    /// </summary>
    private void toolStripMenuItemConfigure_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemConfigure_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemConfigureClickEvent(sender, e);
    }
    #endregion
    #region toolStripMenuItemConnect
    /// <summary>
    /// Forwards Connect clicks to HandleToolStripMenuItemConnectClickEvent.
    /// </summary>
    private void toolStripMenuItemConnect_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemConnect_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemConnectClickEvent(sender, e);
    }
    #endregion

    #region toolStripMenuItemExit
    /// <summary>
    /// Forwards Exit clicks to HandleToolStripMenuItemExitClickEvent.
    /// </summary>
    private void toolStripMenuItemExit_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemExit_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemExitClickEvent(sender, e);
    }
    #endregion
    #region toolStripMenuItemManageDeviceList
    /// <summary>
    /// Forwards Manage Device List clicks to HandleToolStripMenuItemManageDeviceListClickEvent.
    /// </summary>
    private void toolStripMenuItemManageDeviceList_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemManageDeviceList_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemManageDeviceListClickEvent(sender, e);
    }
    #endregion

    #region toolStripMenuItemOptionsAndSettings
    /// <summary>
    /// Forwards Options and Settings clicks to HandleToolStripMenuItemOptionsAndSettingsClickEvent.
    /// </summary>
    private void toolStripMenuItemOptionsAndSettings_Click(object sender, EventArgs e)
    {
      // Trace output for this handler uses the name "optionsAndSettingsToolStripMenuItem_Click",
      // so search the logs for that text.
      String me = "::optionsAndSettingsToolStripMenuItem_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemOptionsAndSettingsClickEvent(sender, e);
    }
    #endregion

    #region toolStripMenuItemStatus
    /// <summary>
    /// Forwards Status clicks to HandleToolStripMenuItemStatusClickEvent.
    /// </summary>
    private void toolStripMenuItemStatus_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemStatus_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemStatusClickEvent(sender, e);
    }
    #endregion
    #region toolStripMenuItemTools
    /// <summary>
    /// Forwards Tools clicks to HandleToolStripMenuItemToolsClickEvent.
    /// </summary>
    private void toolStripMenuItemTools_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemTools_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemToolsClickEvent(sender, e);
    }
    #endregion
    #region toolStripMenuItemViewChangeLog
    /// <summary>
    /// Forwards View Change Log clicks to HandleToolStripMenuItemViewChangeLogClickEvent.
    /// </summary>
    private void toolStripMenuItemViewChangeLog_Click(object sender, EventArgs e)
    {
      String me = "::toolStripMenuItemViewChangeLog_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + me);
      HandleToolStripMenuItemViewChangeLogClickEvent(sender, e);
    }
    #endregion
    #endregion

    #region Reset/Serialize
    #region  ToolStripMenuItemAboutText
    /// <summary>
    /// The designer finds ResetX and ShouldSerializeX methods by name for property X. This one
    /// restores the About text to the literal "About".
    /// </summary>
    public void ResetToolStripMenuItemAboutText()
    {
      ToolStripMenuItemAboutText = DEFAULT_TOOL_STRIP_MENU_ITEM_ABOUT_TEXT;
    }

    /// <summary>
    /// Returns true, so the designer writes the value, whenever the text differs from "About",
    /// including right after construction if the resource string is different.
    /// </summary>
    public bool ShouldSerializeToolStripMenuItemAboutText()
    {
      return (ToolStripMenuItemAboutText != DEFAULT_TOOL_STRIP_MENU_ITEM_ABOUT_TEXT);
    }
    #endregion
    #region  ToolStripMenuItemAboutEnabled
    /// <summary>
    /// Resetting sets About to disabled, which differs from the enabled state that both Enable and
    /// Disable leave it in.
    /// </summary>
    public void ResetToolStripMenuItemAboutEnabled()
    {
      ToolStripMenuItemAboutEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    /// <summary>
    /// Comparing with the negated default amounts to "is enabled". A freshly built About item is
    /// enabled, so this returns true and the designer records Enabled = true.
    /// </summary>
    public bool ShouldSerializeToolStripMenuItemAboutEnabled()
    {
      return (ToolStripMenuItemAboutEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemConfigureEnabled
    public void ResetToolStripMenuItemConfigureEnabled()
    {
      ToolStripMenuItemConfigureEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemConfigureEnabled()
    {
      return (ToolStripMenuItemConfigureEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemConnectEnabled
    public void ResetToolStripMenuItemConnectEnabled()
    {
      ToolStripMenuItemConnectEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemConnectEnabled()
    {
      return (ToolStripMenuItemConnectEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemConnectState
    /// <summary>
    /// Goes through the public setter, so the text and image change only if the current state is
    /// true.
    /// </summary>
    public void ResetToolStripMenuItemConnectState()
    {
      ToolStripMenuItemConnectState = DEFAULT_TOOL_STRIP_MENU_ITEM_CONNECT_STATE;
    }

    /// <summary>
    /// Returns true only while the state is true. The property is also marked
    /// DesignerSerializationVisibility.Hidden.
    /// </summary>
    public bool ShouldSerializeToolStripMenuItemConnectState()
    {
      return (ToolStripMenuItemConnectState == (! DEFAULT_TOOL_STRIP_MENU_ITEM_CONNECT_STATE));
    }
    #endregion

    #region  ToolStripMenuItemExitEnabled
    /// <summary>
    /// Resetting disables Exit, unlike Disable and Enable, which both keep it enabled.
    /// </summary>
    public void ResetToolStripMenuItemExitEnabled()
    {
      ToolStripMenuItemExitEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemExitEnabled()
    {
      return (ToolStripMenuItemExitEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemManageDeviceListEnabled
    public void ResetToolStripMenuItemManageDeviceListEnabled()
    {
      ToolStripMenuItemManageDeviceListEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemManageDeviceListEnabled()
    {
      return (ToolStripMenuItemManageDeviceListEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemOptionsAndSettingsEnabled
    public void ResetToolStripMenuItemOptionsAndSettingsEnabled()
    {
      ToolStripMenuItemOptionsAndSettingsEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemOptionsAndSettingsEnabled()
    {
      return (ToolStripMenuItemOptionsAndSettingsEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemStatusEnabled
    public void ResetToolStripMenuItemStatusEnabled()
    {
      ToolStripMenuItemStatusEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemStatusEnabled()
    {
      return (ToolStripMenuItemStatusEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemSystemEnabled
    public void ResetToolStripMenuItemSystemEnabled()
    {
      ToolStripMenuItemSystemEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemSystemEnabled()
    {
      return (ToolStripMenuItemSystemEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemToolsEnabled
    public void ResetToolStripMenuItemToolsEnabled()
    {
      ToolStripMenuItemToolsEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemToolsEnabled()
    {
      return (ToolStripMenuItemToolsEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemViewEnabled
    public void ResetToolStripMenuItemViewEnabled()
    {
      ToolStripMenuItemViewEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemViewEnabled()
    {
      return (ToolStripMenuItemViewEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemViewChangeLogEnabled
    public void ResetToolStripMenuItemViewChangeLogEnabled()
    {
      ToolStripMenuItemViewChangeLogEnabled = DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemViewChangeLogEnabled()
    {
      return (ToolStripMenuItemViewChangeLogEnabled == (! DEFAULT_TOOL_STRIP_MENU_ITEM_ENABLED_STATE));
    }
    #endregion
    #region  ToolStripMenuItemAboutVisible
    /// <summary>
    /// Visible resets only update the stored flag; the item changes on the next OnVisibleChanged.
    /// </summary>
    public void ResetToolStripMenuItemAboutVisible()
    {
      ToolStripMenuItemAboutVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    /// <summary>
    /// With a default of true, this returns true only when About has been set to hidden.
    /// </summary>
    public bool ShouldSerializeToolStripMenuItemAboutVisible()
    {
      return (ToolStripMenuItemAboutVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemConfigureVisible
    public void ResetToolStripMenuItemConfigureVisible()
    {
      ToolStripMenuItemConfigureVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemConfigureVisible()
    {
      return (ToolStripMenuItemConfigureVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemConnectVisible
    public void ResetToolStripMenuItemConnectVisible()
    {
      ToolStripMenuItemConnectVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemConnectVisible()
    {
      return (ToolStripMenuItemConnectVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion

    #region  ToolStripMenuItemExitVisible
    public void ResetToolStripMenuItemExitVisible()
    {
      ToolStripMenuItemExitVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemExitVisible()
    {
      return (ToolStripMenuItemExitVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemManageDeviceListVisible
    public void ResetToolStripMenuItemManageDeviceListVisible()
    {
      ToolStripMenuItemManageDeviceListVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemManageDeviceListVisible()
    {
      return (ToolStripMenuItemManageDeviceListVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemOptionsAndSettingsVisible
    public void ResetToolStripMenuItemOptionsAndSettingsVisible()
    {
      ToolStripMenuItemOptionsAndSettingsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemOptionsAndSettingsVisible()
    {
      return (ToolStripMenuItemOptionsAndSettingsVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemStatusVisible
    public void ResetToolStripMenuItemStatusVisible()
    {
      ToolStripMenuItemStatusVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemStatusVisible()
    {
      return (ToolStripMenuItemStatusVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemSystemVisible
    public void ResetToolStripMenuItemSystemVisible()
    {
      ToolStripMenuItemSystemVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemSystemVisible()
    {
      return (ToolStripMenuItemSystemVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemToolsVisible
    public void ResetToolStripMenuItemToolsVisible()
    {
      ToolStripMenuItemToolsVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemToolsVisible()
    {
      return (ToolStripMenuItemToolsVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region  ToolStripMenuItemViewVisible
    public void ResetToolStripMenuItemViewVisible()
    {
      ToolStripMenuItemViewVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    public bool ShouldSerializeToolStripMenuItemViewVisible()
    {
      return (ToolStripMenuItemViewVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #region ToolStripMenuItemViewChangeLogVisible
    /// <summary>
    /// Restores the stored View Change Log flag to visible. As with the other Visible resets, the
    /// item itself is updated on the next show.
    /// </summary>
    public void ResetToolStripMenuItemViewChangeLogVisible()
    {
      ToolStripMenuItemViewChangeLogVisible = DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE;
    }

    /// <summary>
    /// Returns true only when the View Change Log flag has been set to hidden.
    /// </summary>
    public bool ShouldSerializeToolStripMenuItemChangeLogViewVisible()
    {
      return (ToolStripMenuItemViewChangeLogVisible == (! DEFAULT_TOOL_STRIP_MENU_ITEM_VISIBLE_STATE));
    }
    #endregion
    #endregion
  }
}
