/*
 * Presents one "Audio" options page that stacks an amplifier options panel above an audio streamer
 * options panel inside the inherited PanelMain. The overridden load, save and restore-defaults
 * methods forward to these two child panels, so each child reads and writes its own settings.
 * InitializeTreeNode gives the page its tree entry and its title.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioAmplifierLibrary.UserControls;
using CommonLibrary;
using CommonLibrary.UserControls.Options;
using RouterLibrary;
using AudioStreamerLibrary;
using AudioStreamerLibrary.UserControls.Options;

namespace ObneVex.UserControls.Options
{
  [ComVisible(false)]
  public class OptionDetailsTelvotecAudioUserControl : OptionDetailsUserControl
  {
    private const string className = "OptionDetailsTelvotecAudioUserControl";

    /// <summary>
    /// Returns the default title string.
    /// </summary>
    public const string DEFAULT_TITLE = "Audio";

    private IContainer components;
    private OptionDetailsAudioAmplifierUserControl optionDetailsAudioAmplifierUserControl1;
    private OptionDetailsAudioStreamerUserControl optionDetailsAudioStreamerUserControl1;

    /// <summary>
    /// Releases the designer component container, if one was created, only when disposing is true,
    /// then lets the base class release everything else.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each panel is moved to child index 0 in turn, so the streamer, moved last, ends up first in
    /// the collection. The amplifier sits at y 23 with height 167, so it ends at 190; the streamer
    /// starts at 192, leaving a 2-pixel gap that matches the two 1-pixel margins.
    /// </summary>
    private void InitializeComponent()
    {
      this.optionDetailsAudioAmplifierUserControl1 = new OptionDetailsAudioAmplifierUserControl();
      this.optionDetailsAudioStreamerUserControl1 = new OptionDetailsAudioStreamerUserControl();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.optionDetailsAudioStreamerUserControl1);
      this.PanelMain.Controls.Add(this.optionDetailsAudioAmplifierUserControl1);
      this.PanelMain.Padding = new System.Windows.Forms.Padding(0);
      this.PanelMain.Controls.SetChildIndex(this.optionDetailsAudioAmplifierUserControl1, 0);
      this.PanelMain.Controls.SetChildIndex(this.optionDetailsAudioStreamerUserControl1, 0);
      // 
      // optionDetailsAudioAmplifierUserControl1
      // 
      this.optionDetailsAudioAmplifierUserControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.optionDetailsAudioAmplifierUserControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.optionDetailsAudioAmplifierUserControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.optionDetailsAudioAmplifierUserControl1.Location = new System.Drawing.Point(11, 23);
      this.optionDetailsAudioAmplifierUserControl1.Margin = new System.Windows.Forms.Padding(1);
      this.optionDetailsAudioAmplifierUserControl1.Name = "optionDetailsAudioAmplifierUserControl1";
      this.optionDetailsAudioAmplifierUserControl1.Size = new System.Drawing.Size(428, 167);
      this.optionDetailsAudioAmplifierUserControl1.TabIndex = 4;
      this.optionDetailsAudioAmplifierUserControl1.Title = "Amplifier";
      // 
      // optionDetailsAudioStreamerUserControl1
      // 
      this.optionDetailsAudioStreamerUserControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.optionDetailsAudioStreamerUserControl1.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.optionDetailsAudioStreamerUserControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.optionDetailsAudioStreamerUserControl1.Location = new System.Drawing.Point(11, 192);
      this.optionDetailsAudioStreamerUserControl1.Margin = new System.Windows.Forms.Padding(1);
      this.optionDetailsAudioStreamerUserControl1.Name = "optionDetailsAudioStreamerUserControl1";
      this.optionDetailsAudioStreamerUserControl1.Size = new System.Drawing.Size(428, 157);
      this.optionDetailsAudioStreamerUserControl1.TabIndex = 5;
      this.optionDetailsAudioStreamerUserControl1.Title = "Audio Streamer";
      // 
      // OptionDetailsTelvotecAudioUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = className;
      this.Size = new System.Drawing.Size(447, 350);
      this.PanelMain.ResumeLayout(false);
      this.PanelMain.PerformLayout();
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Constructs a new instance of an OptionDetailsTelvotecAudioUserControl.
    /// </summary>
    public OptionDetailsTelvotecAudioUserControl()
    { 
      string methodName = "::OptionDetailsTelvotecAudioUserControl";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
      // The child panels are created only here, and the forwarding methods below dereference them.
      InitializeComponent();
    }

    /// <summary>
    /// Loading and saving call the matching method on both panels; restoring defaults only on the amplifier panel.
    /// </summary>
    public override void LoadOptionSettings()
    {
      string methodName = "::LoadOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // Amplifier first, then streamer; neither call depends on the other's result.
      optionDetailsAudioAmplifierUserControl1.LoadOptionSettings();
      optionDetailsAudioStreamerUserControl1.LoadOptionSettings();
    }

    public override void SaveOptionSettings()
    {
      string methodName = "::SaveOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      optionDetailsAudioAmplifierUserControl1.SaveOptionSettings();
      optionDetailsAudioStreamerUserControl1.SaveOptionSettings();
    }

    public override void RestoreDefaultOptionSettings()
    {
      string methodName = "::RestoreDefaultOptionSettings";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      optionDetailsAudioAmplifierUserControl1.RestoreDefaultOptionSettings();
    }

    protected override void InitializeTreeNode()
    {
      string methodName = "::InitializeTreeNode";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // A fresh TreeNode replaces any previous one on each call. Its Text and the page Title both
      // come from DEFAULT_TITLE, so changing the constant renames both.
      TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
      TreeNodeDetails.Name = "treeNodeAudio";
      TreeNodeDetails.Text = DEFAULT_TITLE;
      Title = DEFAULT_TITLE;
    }
  }
}
