/*
 * An options page with two checkboxes that set whether a warning is shown when closing the
 * application and when disconnecting, backed by two boolean application settings. The constructor
 * builds the controls and then fills ApplicationName and DeviceTypeName, whose setters rewrite the
 * matching checkbox caption. LoadOptionSettings copies the settings into the checkboxes.
 * SaveOptionSettings copies them back and persists them, and RestoreDefaultOptionSettings writes
 * each setting's default, saves and reloads. Each of these three traces its exceptions instead of
 * throwing.
 */
namespace CommonLibrary.UserControls.Options
{
  using System;
  using System.Diagnostics;
  using System.Windows.Forms;
  using System.IO;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using CommonLibrary.Properties;

  [ComVisible(false)]
  public class OptionDetailsGeneralEnvironmentUserControl : OptionDetailsUserControl
  {
    #region Constants

    private     const           string                        className                       = "OptionDetailsGeneralEnvironmentUserControl";

    public      const           string                        DEFAULT_TITLE                   = "Environment";

    #endregion Constants

    #region Instance Variables

    private     IContainer                                    components;
    private     CheckBox                                      checkBoxShowWarningWhenDisconnecting;
    private     CheckBox                                      checkBoxShowWarningWhenClosing;
    /// <summary>
    /// Null until the constructor assigns it through the ApplicationName setter; deviceTypeName
    /// below follows the same path.
    /// </summary>
    private     string                                        applicationName;
    private     string                                        deviceTypeName;
    #endregion Instance Variables

    #region Constructors and Destructor

    protected override void
    Dispose(bool disposing)
    {
      // Only an explicit disposal releases the container, while base.Dispose runs in both cases.
      if(disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// The checkboxes exist only after this runs, and the Resources captions set here are replaced
    /// in the constructor once the name setters run.
    /// </summary>
    private void
    InitializeComponent()
    {
      this.checkBoxShowWarningWhenDisconnecting = new System.Windows.Forms.CheckBox();
      this.checkBoxShowWarningWhenClosing = new System.Windows.Forms.CheckBox();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.checkBoxShowWarningWhenClosing);
      this.PanelMain.Controls.Add(this.checkBoxShowWarningWhenDisconnecting);
      this.PanelMain.Controls.SetChildIndex(this.checkBoxShowWarningWhenDisconnecting, 0);
      this.PanelMain.Controls.SetChildIndex(this.checkBoxShowWarningWhenClosing, 0);
      // 
      // checkBoxShowWarningWhenDisconnecting
      // 
      this.checkBoxShowWarningWhenDisconnecting.AutoSize = true;
      this.checkBoxShowWarningWhenDisconnecting.Location = new System.Drawing.Point(23, 74);
      this.checkBoxShowWarningWhenDisconnecting.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxShowWarningWhenDisconnecting.Name = "checkBoxShowWarningWhenDisconnecting";
      this.checkBoxShowWarningWhenDisconnecting.Size = new System.Drawing.Size(322, 21);
      this.checkBoxShowWarningWhenDisconnecting.TabIndex = 7;
      this.checkBoxShowWarningWhenDisconnecting.Text = Resources.StringShowWarningWhenDisconnecting;
      this.checkBoxShowWarningWhenDisconnecting.UseVisualStyleBackColor = true;
      // 
      // checkBoxShowWarningWhenClosing
      // 
      this.checkBoxShowWarningWhenClosing.AutoSize = true;
      this.checkBoxShowWarningWhenClosing.Location = new System.Drawing.Point(23, 46);
      this.checkBoxShowWarningWhenClosing.Margin = new System.Windows.Forms.Padding(4);
      this.checkBoxShowWarningWhenClosing.Name = "checkBoxShowWarningWhenClosing";
      this.checkBoxShowWarningWhenClosing.Size = new System.Drawing.Size(312, 21);
      this.checkBoxShowWarningWhenClosing.TabIndex = 6;
      this.checkBoxShowWarningWhenClosing.Text = Resources.StringShowWarningWhenClosing;
      this.checkBoxShowWarningWhenClosing.UseVisualStyleBackColor = true;
      // 
      // OptionDetailsGeneralEnvironmentUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "OptionDetailsGeneralEnvironmentUserControl";
      this.Size = new System.Drawing.Size(596, 431);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion Windows Form Designer generated code

    #endregion Constructors and Destructor

    #region Properties

    [Category("Values")]
    [Description("Application name used in checkBoxShowWarningWhenClosing.Text")]
    [DefaultValue("")]
    public string
    ApplicationName
    {
      get
      {
        return this.applicationName;
      }
      set
      {
        // Assigning the current value does nothing, so setting ApplicationName to "Player" twice
        // rewrites the caption and traces only once.
        if(this.applicationName != value)
          this.setApplicationName(value);
      }
    }

    [Category("Values")]
    [Description("Device type name used in checkBoxShowWarningWhenDisconnecting.Text")]
    [DefaultValue("")]
    public string
    DeviceTypeName
    {
      get
      {
        return this.deviceTypeName;
      }
      set
      {
        if(this.deviceTypeName != value)
          this.setDeviceTypeName(value);
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public bool
    ShowWarningWhenClosing
    {
      // The checked state lives only in the checkbox, so this value is whatever Load, Restore or
      // the user last left there.
      get { return this.checkBoxShowWarningWhenClosing.Checked; }
      set { this.checkBoxShowWarningWhenClosing.Checked = value; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public bool
    ShowWarningWhenDisconnecting
    {
      get { return this.checkBoxShowWarningWhenDisconnecting.Checked; }
      set { this.checkBoxShowWarningWhenDisconnecting.Checked = value; }
    }

    #endregion Properties

    #region Constructors and Destructor

    public OptionDetailsGeneralEnvironmentUserControl()
    {
      string methodName                                         = "::OptionDetailsGeneralEnvironmentUserControl";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      // Must run before the name setters below, because they write into the checkboxes' Text.
      this.InitializeComponent();

      string applicationAssemblyLocation                        = this.GetType().Assembly.Location;

      string applicationAssemblyFileName                        = Path.GetFileNameWithoutExtension(applicationAssemblyLocation);

      // The field is still null here, so this always assigns Application.ProductName, and the
      // caption becomes "Show warning when closing " plus that product name plus ".".
      if(String.IsNullOrEmpty(this.ApplicationName))            this.ApplicationName = Application.ProductName;

      // Likewise sets the caption to "Show warning when disconnecting from device.".
      if(String.IsNullOrEmpty(this.DeviceTypeName))             this.DeviceTypeName = "device";
    }

    #endregion Constructors and Destructor

    #region Methods

    public override void
    LoadOptionSettings()
    {
      string methodName                                         = "::LoadOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      // If reading either setting throws, the error is traced and the checkboxes keep whatever
      // state they already had.
      try
      {
        this.ShowWarningWhenClosing                             = Settings.Default.SettingShowWarningWhenClosing;
        this.ShowWarningWhenDisconnecting                       = Settings.Default.SettingShowWarningWhenDisconnecting;
      }
      catch(Exception e)
      {
        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + 
                              methodName + ": Error loading option settings: " + e.ToString());
      }
    }

    public override void
    SaveOptionSettings()
    {
      string methodName                                         = "::SaveOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      try
      {
        // Both in-memory settings change before Save, so if Save throws they stay changed for this
        // session even though nothing was persisted.
        Settings.Default.SettingShowWarningWhenClosing          = this.ShowWarningWhenClosing;
        Settings.Default.SettingShowWarningWhenDisconnecting    = this.ShowWarningWhenDisconnecting;

        Settings.Default.Save();
      }
      catch(Exception e)
      {
        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + 
                              methodName + ": Error saving option settings: " + e.ToString());
      }
    }

    public override void
    RestoreDefaultOptionSettings()
    {
      string methodName                                         = "::RestoreDefaultOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      try
      {
        // Restores only the two settings on this page and persists them. Reloading then shows
        // the defaults in the checkboxes.
        Settings.Default.SettingShowWarningWhenClosing          = Convert.ToBoolean(Settings.Default.Properties["SettingShowWarningWhenClosing"].DefaultValue);
        // DefaultValue comes from the settings' declared default; Convert.ToBoolean turns a stored
        // default such as the string "True" into true.
        Settings.Default.SettingShowWarningWhenDisconnecting    = Convert.ToBoolean(Settings.Default.Properties["SettingShowWarningWhenDisconnecting"].DefaultValue);
        Settings.Default.Save();

        // Reloading copies the restored values into the checkboxes; if Save throws first, this is
        // skipped and the checkboxes keep their old state.
        this.LoadOptionSettings();
      }
      catch(Exception e)
      {
        Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + 
                              methodName + ": Error restoring default option settings: " + e.ToString());
      }
    }

    protected override void
    InitializeTreeNode()
    {
      string methodName                                         = "::InitializeTreeNode";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      // The node is built with DEFAULT_TITLE as its text, and Name is the key that
      // TreeNodeCollection lookups such as Find and ContainsKey match on.
      this.TreeNodeDetails                                      = new TreeNode(OptionDetailsGeneralEnvironmentUserControl.DEFAULT_TITLE);

      this.TreeNodeDetails.Name                                 = "treeNodeGeneralEnvironment";
      this.TreeNodeDetails.Text                                 = OptionDetailsGeneralEnvironmentUserControl.DEFAULT_TITLE;

      this.Title                                                = OptionDetailsGeneralEnvironmentUserControl.DEFAULT_TITLE;
    }

    private void
    setApplicationName(string value)
    {
      string methodName                                         = "::setApplicationName";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      this.applicationName                                      = value;

      // String concatenation treats null as empty, so a null name gives "Show warning when closing
      // ." and "Player" gives "Show warning when closing Player.".
      this.checkBoxShowWarningWhenClosing.Text                  = "Show warning when closing " + this.applicationName + ".";
    }

    private void
    setDeviceTypeName(string value)
    {
      string methodName                                         = "::setDeviceTypeName";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className +
                            methodName);

      this.deviceTypeName                                       = value;

      // For a deviceTypeName of "device" this gives "Show warning when disconnecting from
      // device.".
      this.checkBoxShowWarningWhenDisconnecting.Text            = "Show warning when disconnecting from " + this.deviceTypeName + ".";
    }

    #endregion Methods
  }
}
