using System;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;

using SpotlightLibrary.MaxaBeamProtocol;

namespace SpotlightLibrary.UserControls
{
  /// <summary>
  /// Controls the beam of a MaxaBeamDevice.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class MaxaBeamUserControlBeam : SpotlightUserControl
  {
    #region - Declarations
    #region - Constants
    //"private"
    private const string className = "MaxaBeamUserControlBeam";
    #endregion - Constants

    #region - Fields - (Do not access directly: use Properties instead!)
    ////"public"
    //"protected"
    //"internal"
    #endregion - Fields - (Do not access directly: use Properties instead!)

    #region - Properties - (Use these rather than fields directly!)
    #region - "private"
    //"get" only

    //"get" and "set"

    #endregion - "private"

    #region - "public"
    //"get" only

    //"get" and "set"
    #endregion - "public"

    #region - "protected"
    //"get" only

    //"get" and "set"
    #endregion - "protected"

    #region - "internal"
    //"get" only

    //"get" and "set"
    #endregion - "internal"
    #endregion - Properties - (Use these rather than fields directly!)

    #region - Member variables
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// All of these controls are created in InitializeComponent, before any handler can run.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxBeamLevel;
    private System.Windows.Forms.Button buttonRecallBeamLevel;
    private System.Windows.Forms.Button buttonStoreBeamLevel;
    private System.Windows.Forms.Button buttonIncrementBeamLevel;
    private System.Windows.Forms.CheckBox checkBoxPower;
    private System.Windows.Forms.Button buttonDecrementBeamLevel;
    #endregion - Member variables

    #region - Delegates
    #endregion - Delegates

    #region - Events
    #endregion - Events
    #endregion - Declarations

    #region - Constructors/destructors/clone
    /// <summary>
    /// The constructor.
    /// </summary>
    public MaxaBeamUserControlBeam()
    {
      const string methodName = "::MaxaBeamUserControlBeam";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      InitializeComponent();
    }

    /// <summary>
    /// Cleans up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    #endregion - Constructors/destructors/clone

    #region - Methods
    #region - "private"
    #endregion - "private"

    #region - "protected"
    #endregion - "protected"

    #region - "public"
    /// <summary>
    /// This method enables the instance of this UserControl.
    /// </summary>
    public override void Enable()
    {
      const string methodName = "::Enable";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // The decrement button is not in this list and keeps its current enable state.
      SetControlEnableState(this, true);
      SetControlEnableState(comboBoxBeamLevel, true);
      SetControlEnableState(buttonIncrementBeamLevel, true);
      SetControlEnableState(checkBoxPower, true);
      // Recall and Store follow the power state instead of being enabled unconditionally.
      buttonStoreBeamLevel_SetEnableState();
    }
    #endregion - "public"

    #region - "protected internal"
    /// <summary>
    /// Called after the spotlight has been set.
    /// </summary>
    protected override void OnNetworkDeviceChanged()
    {
      const string methodName = "::OnNetworkDeviceChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      //fill the beam level list
      string[] beamStates = Enum.GetNames(typeof(BeamLevelType));
      // The items are added on every device change without first clearing the list.
      foreach (string s in beamStates)
      {
        comboBoxBeamLevel.Items.Add(s);
      }
    }

    /// <summary>
    /// Called when the NetworkDeviceEventType.PropertyChanged event is fired.
    /// </summary>
    protected override void OnNetworkDevicePropertyChanged()
    {
      const string methodName = "::OnNetworkDevicePropertyChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Without a device or connection, every control is disabled and the remaining sync is
      // skipped.
      if (Spotlight == null || Spotlight.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
      {
        Disable();
        return;
      }

      Enable();
      
      // The box is changed only when it differs, because setting Checked raises CheckedChanged,
      // which writes PowerState back to the device.
      if ( checkBoxPower.Checked != Spotlight.PowerState )
        checkBoxPower.Checked = Spotlight.PowerState;

      //set the selected index to match the beam level
      for (int i = 0; i < comboBoxBeamLevel.Items.Count; i++)
      {
        // The combo items are the BeamLevelType names, so matching on ToString selects the current
        // level.
        string item = (string)comboBoxBeamLevel.Items[i];
        if (item == Spotlight.BeamLevel.ToString())
          comboBoxBeamLevel.SelectedIndex = i;
      }

    }
    #endregion - "protected internal"

    #region - "internal"
    #endregion - "internal"

    /// <summary>
    /// This method enables or disables the Store button depending on
    /// Spotlight power state.
    /// </summary>
    private void buttonStoreBeamLevel_SetEnableState()
    {
      const string methodName = "::buttonStoreBeamLevelSetEnableState";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Recall and Store stay disabled while the light is off or no device is set.
      if ( Spotlight == null || !Spotlight.PowerState )
      {
        SetControlEnableState(buttonRecallBeamLevel, false);
        SetControlEnableState(buttonStoreBeamLevel, false);
      }
      else
      {
        SetControlEnableState(buttonRecallBeamLevel, true);
        SetControlEnableState(buttonStoreBeamLevel, true);
      }
    }

    /// <summary>
    /// This method handles a change of beam state.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void comboBoxBeamState_SelectedIndexChanged(object sender, EventArgs e)
    {
      const string methodName = "::comboBoxBeamState_SelectedIndexChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // The level is sent only while the combo is enabled, which keeps selections made while
      // disconnected from reaching the device.
      if ( comboBoxBeamLevel.Enabled )
      {
        string[] beamStates = Enum.GetNames(typeof(BeamLevelType));
        foreach ( string s in beamStates )
        {
          // SelectedItem can be null if the selection was cleared, and Equals would then throw.
          if ( comboBoxBeamLevel.SelectedItem.Equals(s) )
          {
            Spotlight.BeamLevel = (BeamLevelType)Enum.Parse(typeof(BeamLevelType), s);
          }
        }
      }

      // This runs whether or not the level was sent, so the Store and Recall state stays current.
      buttonStoreBeamLevel_SetEnableState();
    }

    /// <summary>
    /// This method handles the beam level memory recall button click event.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void buttonRecallBeamLevel_Click(object sender, EventArgs e)
    {
      const string methodName = "::buttonRecallBeamLevel_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      Spotlight.BeamLevelRecall();
    }

    /// <summary>
    /// This method handles the beam level memory set event.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void buttonStoreBeamLevel_Click(object sender, EventArgs e)
    {
      const string methodName = "::buttonStoreBeamLevel_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      Spotlight.BeamLevelStore();
    }

    /// <summary>
    /// This method handles the beam level decrement button click event.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void buttonDecrementBeamLevel_Click(object sender, EventArgs e)
    {
      const string methodName = "::buttonDecrementBeamLevel_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      Spotlight.DecrementBeamLevel();
    }

    /// <summary>
    /// This method handles the beam level increment button click event.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void buttonIncrementBeamLevel_Click(object sender, EventArgs e)
    {
      const string methodName = "::buttonIncrementBeamLevel_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      Spotlight.IncrementBeamLevel();
    }

    /// <summary>
    /// This method handles the power state button click event.
    /// </summary>
    /// <param name="sender">The object invoking this method.</param>
    /// <param name="e">The parameters of the event.</param>
    private void checkBoxPower_CheckedChanged(object sender, EventArgs e)
    {
      const string methodName = "::checkBoxPower_CheckedChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // Programmatic changes from OnNetworkDevicePropertyChanged also land here and resend the
      // power state.
      Spotlight.PowerState = checkBoxPower.Checked;
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.comboBoxBeamLevel = new System.Windows.Forms.ComboBox();
      this.buttonRecallBeamLevel = new System.Windows.Forms.Button();
      this.buttonStoreBeamLevel = new System.Windows.Forms.Button();
      this.buttonIncrementBeamLevel = new System.Windows.Forms.Button();
      this.checkBoxPower = new System.Windows.Forms.CheckBox();
      this.buttonDecrementBeamLevel = new System.Windows.Forms.Button();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.checkBoxPower);
      this.PanelMain.Controls.Add(this.buttonDecrementBeamLevel);
      this.PanelMain.Controls.Add(this.comboBoxBeamLevel);
      this.PanelMain.Controls.Add(this.buttonRecallBeamLevel);
      this.PanelMain.Controls.Add(this.buttonIncrementBeamLevel);
      this.PanelMain.Controls.Add(this.buttonStoreBeamLevel);
      this.PanelMain.Location = new System.Drawing.Point(2, 1);
      this.PanelMain.Size = new System.Drawing.Size(155, 99);
      // 
      // comboBoxBeamLevel
      // 
      this.comboBoxBeamLevel.AccessibleDescription = "";
      this.comboBoxBeamLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.comboBoxBeamLevel.FormattingEnabled = true;
      this.comboBoxBeamLevel.Location = new System.Drawing.Point(35, 29);
      this.comboBoxBeamLevel.Name = "comboBoxBeamLevel";
      this.comboBoxBeamLevel.Size = new System.Drawing.Size(84, 21);
      this.comboBoxBeamLevel.TabIndex = 0;
      this.comboBoxBeamLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxBeamState_SelectedIndexChanged);
      // 
      // buttonRecallBeamLevel
      // 
      this.buttonRecallBeamLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonRecallBeamLevel.Location = new System.Drawing.Point(13, 73);
      this.buttonRecallBeamLevel.Name = "buttonRecallBeamLevel";
      this.buttonRecallBeamLevel.Size = new System.Drawing.Size(60, 23);
      this.buttonRecallBeamLevel.TabIndex = 2;
      this.buttonRecallBeamLevel.Text = "Recall";
      this.buttonRecallBeamLevel.UseVisualStyleBackColor = true;
      this.buttonRecallBeamLevel.Click += new System.EventHandler(this.buttonRecallBeamLevel_Click);
      // 
      // buttonStoreBeamLevel
      // 
      this.buttonStoreBeamLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonStoreBeamLevel.Location = new System.Drawing.Point(77, 73);
      this.buttonStoreBeamLevel.Name = "buttonStoreBeamLevel";
      this.buttonStoreBeamLevel.Size = new System.Drawing.Size(60, 23);
      this.buttonStoreBeamLevel.TabIndex = 3;
      this.buttonStoreBeamLevel.Text = "Store";
      this.buttonStoreBeamLevel.UseVisualStyleBackColor = true;
      this.buttonStoreBeamLevel.Click += new System.EventHandler(this.buttonStoreBeamLevel_Click);
      // 
      // buttonIncrementBeamLevel
      // 
      this.buttonIncrementBeamLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonIncrementBeamLevel.Location = new System.Drawing.Point(125, 27);
      this.buttonIncrementBeamLevel.Name = "buttonIncrementBeamLevel";
      this.buttonIncrementBeamLevel.Size = new System.Drawing.Size(26, 23);
      this.buttonIncrementBeamLevel.TabIndex = 4;
      this.buttonIncrementBeamLevel.Text = "+";
      this.buttonIncrementBeamLevel.UseVisualStyleBackColor = true;
      this.buttonIncrementBeamLevel.Click += new System.EventHandler(this.buttonIncrementBeamLevel_Click);
      // 
      // checkBoxPower
      // 
      this.checkBoxPower.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.checkBoxPower.AutoSize = true;
      this.checkBoxPower.Location = new System.Drawing.Point(3, 3);
      this.checkBoxPower.Name = "checkBoxPower";
      this.checkBoxPower.Size = new System.Drawing.Size(56, 17);
      this.checkBoxPower.TabIndex = 5;
      this.checkBoxPower.Text = "Power";
      this.checkBoxPower.UseVisualStyleBackColor = true;
      this.checkBoxPower.CheckedChanged += new System.EventHandler(this.checkBoxPower_CheckedChanged);
      // 
      // buttonDecrementBeamLevel
      // 
      this.buttonDecrementBeamLevel.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.buttonDecrementBeamLevel.Location = new System.Drawing.Point(3, 29);
      this.buttonDecrementBeamLevel.Name = "buttonDecrementBeamLevel";
      this.buttonDecrementBeamLevel.Size = new System.Drawing.Size(26, 23);
      this.buttonDecrementBeamLevel.TabIndex = 6;
      this.buttonDecrementBeamLevel.Text = "-";
      this.buttonDecrementBeamLevel.UseVisualStyleBackColor = true;
      this.buttonDecrementBeamLevel.Click += new System.EventHandler(this.buttonDecrementBeamLevel_Click);
      // 
      // MaxaBeamUserControlBeam
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "MaxaBeamUserControlBeam";
      this.Size = new System.Drawing.Size(155, 99);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);
    }
    #endregion Component Designer generated code
    #endregion - Methods

    #region - Properties
    #endregion - Properties
  }
}
