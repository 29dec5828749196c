using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ObneVex.UserControls;

namespace ObneVex.Forms
{
  /// <summary>
  /// A dialog for TELVOTEC Tours.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class TelvotecDeviceDialogTour : TelvotecDeviceDialog
  {
    /// <summary>
    /// The class name.
    /// </summary>
    private const string className = "TelvotecDeviceDialogTour";

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The tour user control.
    /// </summary>
    private ObneVex.UserControls.TelvotecUserControlTour telvotecUserControlTour;

    /// <summary>
    /// Initializes a new instance of the <see cref="TelvotecDeviceDialogTour" /> class.
    /// </summary>
    public TelvotecDeviceDialogTour()
    {
      string context = className + "::TelvotecDeviceDialogTour";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      InitializeComponent();
    }

    /// <summary>
    /// Raises the <see cref="E:FormClosing" /> event.
    /// </summary>
    /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      string context = className + "::OnFormClosing";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      if (telvotecUserControlTour.Modified)
      {
        // Yes saves and closes. Cancel keeps the dialog open. Any other answer closes without
        // saving.
        DialogResult result = ShowSaveDataDialog("The tour data was modified. Would you like to save the changes?");
        if (result == DialogResult.Yes)
        {
          telvotecUserControlTour.SaveTourData();
          // This makes a caller of ShowDialog see OK whenever the changes were saved.
          DialogResult = DialogResult.OK;
        }
        else if (result == DialogResult.Cancel)
        {
          e.Cancel = true;
        }
      }

      telvotecUserControlTour.Close();

      base.OnFormClosing(e);
    }
    
    /// <summary>
    /// Raises the <see cref="E:Closed" /> event.
    /// </summary>
    /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
    protected override void OnClosed(EventArgs e)
    {
      string context = className + "::OnClosed";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      base.OnClosed(e);

      // Save the dialog location.
      Point childLocation = Location;
      // A position with X or Y at zero or below, for example (0, 150), is replaced by a centred
      // location so that it is not stored.
      if (childLocation.X <= 0 || childLocation.Y <= 0)
      {
        childLocation = GetChildFormCenterLocation(Size);
      }
      // The stored location is read back by OnLoad the next time the dialog opens.
      ObneVex.Properties.Settings.Default.SettingTourDialogLocation = childLocation;

      // save the settings
      ObneVex.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// Raises the <see cref="E:Load" /> event.
    /// </summary>
    /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
    protected override void OnLoad(EventArgs e)
    {
      string context = className + "::OnLoad";
      CommonLibrary.Debugging.TRACE_EVENT(TraceEventType.Verbose,
        CommonLibrary.TraceEvents.Methods, context);

      base.OnLoad(e);

      // Restore the dialog location.
      Point childLocation = ObneVex.Properties.Settings.Default.SettingTourDialogLocation;
      // The same rule as on closing: a stored X or Y at zero or below is replaced by the centred
      // location.
      if (childLocation.X <= 0 || childLocation.Y <= 0)
      {
        childLocation = GetChildFormCenterLocation(Size);
      }
      // This is set after base.OnLoad so the restored location is the one that is applied.
      Location = childLocation;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // This class has its own components field, separate from the base dialog's, so it is
      // disposed here before the base cleans up its own.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.telvotecUserControlTour = new ObneVex.UserControls.TelvotecUserControlTour();
      this.PanelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      //
      this.PanelMain.Controls.Add(this.telvotecUserControlTour);
      this.PanelMain.Size = new System.Drawing.Size(589, 364);
      // 
      // telvotecUserControlTour
      // 
      this.telvotecUserControlTour.BackColor = System.Drawing.Color.Transparent;
      this.telvotecUserControlTour.Dock = System.Windows.Forms.DockStyle.Fill;
      this.telvotecUserControlTour.Location = new System.Drawing.Point(0, 0);
      this.telvotecUserControlTour.Margin = new System.Windows.Forms.Padding(1);
      this.telvotecUserControlTour.Name = "telvotecUserControlTour";
      this.telvotecUserControlTour.Size = new System.Drawing.Size(589, 364);
      this.telvotecUserControlTour.TabIndex = 0;
      // 
      // TelvotecDeviceDialogTour
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(589, 364);
      this.Name = className;
      this.Text = CommonLibrary.Properties.Resources.StringTELVOTECTour;
      this.PanelMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
