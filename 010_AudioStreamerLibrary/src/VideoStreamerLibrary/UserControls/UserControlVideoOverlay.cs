/*
 * Shows a single line of overlay text in a label that fills the control's panel, and sizes the
 * control to fit that text. OverlayText reads and writes the label's Text directly. Every later
 * change to that text runs the TextChanged handler, which measures the text in the control's font
 * and sets the control to twice the measured width and height. ResetOverlayText restores the
 * default text.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary;

namespace VideoStreamerLibrary.UserControls
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class UserControlVideoOverlay : CommonLibrary.UserControls.BaseUserControl
  {
    #region Constructor & Destructor
    #region Constants
    private const string className = "UserControlVideoOverlay";
    private const string DEFAULT_OVERLAY_TEXT = "Overlay Text";
    #endregion

    #region Protected-Method: Dispose()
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
    #region Private-Method: InitializeComponent()
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label labelOverlayText;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelOverlayText = new System.Windows.Forms.Label();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.labelOverlayText);
      this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PanelMain.Size = new System.Drawing.Size(395, 52);
      // 
      // labelOverlayText
      // 
      this.labelOverlayText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelOverlayText.Location = new System.Drawing.Point(0, 0);
      this.labelOverlayText.Name = "labelOverlayText";
      this.labelOverlayText.Size = new System.Drawing.Size(395, 52);
      this.labelOverlayText.TabIndex = 0;
      this.labelOverlayText.Text = DEFAULT_OVERLAY_TEXT;
      this.labelOverlayText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelOverlayText.TextChanged += new System.EventHandler(this.labelOverlayText_TextChanged);
      // 
      // UserControlVideoOverlay
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = className;
      this.Size = new System.Drawing.Size(395, 52);
      this.PanelMain.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    public UserControlVideoOverlay()
    {
      string methodName = className + "::UserControlVideoOverlay";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      InitializeComponent();
    }
    #endregion
    #region Control Event Handlers
    /// <summary>
    /// This handler is attached after the designer assigns the default text, so construction does
    /// not resize the control; only later text changes do.
    /// </summary>
    private void labelOverlayText_TextChanged(object sender, EventArgs e)
    {
      string methodName = className + "::labelOverlayText_TextChanged";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);

      // The Graphics object is disposed at the end of the using block.
      using (Graphics g = CreateGraphics())
      {
        SizeF dimensions = g.MeasureString(OverlayText, Font);
        // Each dimension is truncated before it is doubled, so a measured 100.6 by 13.2 gives a
        // size of 200 by 26.
        Size = new Size((int)dimensions.Width * 2, (int)dimensions.Height * 2);
      }
    }
    #endregion
    #region Public Methods & Properties
    #region Public-Property: OverlayText
    /// <summary>
    /// Setting this changes the label's Text, which fires the resize handler.
    /// </summary>
    [Category("Values"), Description("Gets/sets the overlay text."), Browsable(true), DefaultValue(DEFAULT_OVERLAY_TEXT)]
    public string OverlayText
    {
      get
      { return labelOverlayText.Text; }
      set
      { labelOverlayText.Text = value; }
    }
    #region Default Values
    public void ResetOverlayText()
    { OverlayText = DEFAULT_OVERLAY_TEXT; }
    /// <summary>
    /// Returns true only when the text differs from the default "Overlay Text".
    /// </summary>
    public bool ShouldSerializeScrollOverlayText()
    { return (OverlayText != DEFAULT_OVERLAY_TEXT); }
    #endregion
    #endregion
    #endregion
  }
}
