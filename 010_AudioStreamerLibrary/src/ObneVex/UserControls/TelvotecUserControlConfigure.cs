/*
 * Builds a device configuration view with two tabs inside the inherited PanelMain. The General tab
 * holds a router configuration control. The Advanced tab docks a restore-factory-defaults control
 * at the top and a Moxa advanced control at the bottom. All three child controls start disabled.
 * The only public state is a read-only flag that is read straight from the router configuration
 * control.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using PanTiltLibrary.UserControls;
using RouterLibrary.UserControls;

namespace ObneVex.UserControls
{
  /// <summary>
  /// Simple TELVOTEC configure device user control.
  /// Provides shared device information that is common to all the devices.
  /// </summary>
  [ComVisible(false)]
  public class TelvotecUserControlConfigure : TelvotecUserControl
  {
    private const string className = "TelvotecUserControlConfigure";

    private IContainer components;
    private TabControl tabControl1;
    private TabPage tabPageGeneral;
    private RouterUserControlConfigure routerUserControlConfigure;
    private TabPage tabPageAdvanced;
    private RouterUserControlRestoreFactoryDefaults routerUserControlRestoreFactoryDefaults;
    private MoxaUserControlAdvanced moxaUserControlAdvanced1;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each tab page is 245×244 and has 3 pixels of padding, which leaves a 239-pixel-wide interior
    /// for the docked children. The three child controls get Enabled false here, and this class
    /// never sets it back to true.
    /// </summary>
    private void InitializeComponent()
    {
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPageGeneral = new System.Windows.Forms.TabPage();
      this.routerUserControlConfigure = new RouterUserControlConfigure();
      this.tabPageAdvanced = new System.Windows.Forms.TabPage();
      this.moxaUserControlAdvanced1 = new PanTiltLibrary.UserControls.MoxaUserControlAdvanced();
      this.routerUserControlRestoreFactoryDefaults = new RouterUserControlRestoreFactoryDefaults();
      this.PanelMain.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPageGeneral.SuspendLayout();
      this.tabPageAdvanced.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelMain
      // 
      this.PanelMain.Controls.Add(this.tabControl1);
      this.PanelMain.Size = new System.Drawing.Size(253, 270);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPageGeneral);
      this.tabControl1.Controls.Add(this.tabPageAdvanced);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(253, 270);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPageGeneral
      // 
      this.tabPageGeneral.Controls.Add(this.routerUserControlConfigure);
      this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
      this.tabPageGeneral.Name = "tabPageGeneral";
      this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageGeneral.Size = new System.Drawing.Size(245, 244);
      this.tabPageGeneral.TabIndex = 0;
      this.tabPageGeneral.Text = "General";
      this.tabPageGeneral.UseVisualStyleBackColor = true;
      // 
      // routerUserControlConfigure
      // 
      this.routerUserControlConfigure.BackColor = System.Drawing.Color.Transparent;
      this.routerUserControlConfigure.Dock = System.Windows.Forms.DockStyle.Fill;
      this.routerUserControlConfigure.Enabled = false;
      this.routerUserControlConfigure.Location = new System.Drawing.Point(3, 3);
      this.routerUserControlConfigure.Margin = new System.Windows.Forms.Padding(1);
      this.routerUserControlConfigure.Name = "routerUserControlConfigure";
      this.routerUserControlConfigure.Size = new System.Drawing.Size(239, 238);
      this.routerUserControlConfigure.TabIndex = 0;
      // 
      // tabPageAdvanced
      // 
      this.tabPageAdvanced.Controls.Add(this.moxaUserControlAdvanced1);
      this.tabPageAdvanced.Controls.Add(this.routerUserControlRestoreFactoryDefaults);
      this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
      this.tabPageAdvanced.Name = "tabPageAdvanced";
      this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageAdvanced.Size = new System.Drawing.Size(245, 244);
      this.tabPageAdvanced.TabIndex = 1;
      this.tabPageAdvanced.Text = "Advanced";
      this.tabPageAdvanced.UseVisualStyleBackColor = true;
      // 
      // moxaUserControlAdvanced1
      // 
      this.moxaUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
      this.moxaUserControlAdvanced1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.moxaUserControlAdvanced1.Enabled = false;
      this.moxaUserControlAdvanced1.Location = new System.Drawing.Point(3, 141);
      this.moxaUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
      this.moxaUserControlAdvanced1.Name = "moxaUserControlAdvanced1";
      this.moxaUserControlAdvanced1.Size = new System.Drawing.Size(239, 100);
      this.moxaUserControlAdvanced1.TabIndex = 1;
      // 
      // routerUserControlRestoreFactoryDefaults
      // 
      this.routerUserControlRestoreFactoryDefaults.BackColor = System.Drawing.Color.Transparent;
      this.routerUserControlRestoreFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
      this.routerUserControlRestoreFactoryDefaults.Enabled = false;
      this.routerUserControlRestoreFactoryDefaults.Location = new System.Drawing.Point(3, 3);
      this.routerUserControlRestoreFactoryDefaults.Margin = new System.Windows.Forms.Padding(1);
      this.routerUserControlRestoreFactoryDefaults.Name = "routerUserControlRestoreFactoryDefaults";
      this.routerUserControlRestoreFactoryDefaults.Size = new System.Drawing.Size(239, 140);
      this.routerUserControlRestoreFactoryDefaults.TabIndex = 0;
      // 
      // TelvotecUserControlConfigure
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = className;
      this.Size = new System.Drawing.Size(253, 270);
      this.PanelMain.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPageGeneral.ResumeLayout(false);
      this.tabPageAdvanced.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Indicates whether this network control device has been modified in such a way that the network device manager's
    /// network device list will have to be refreshed.
    /// </summary>
    [Category("Values")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Browsable(false)]
    [Description("Indicates whether this network control device has been modified in such a way that the network device manager's network device list will have to be refreshed.")]
    [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public bool NetworkDeviceListRefreshRequired
    {
      get
      {
        // The value is read from the child control on every access and is not cached.
        return routerUserControlConfigure.RemoveSelectedNetworkDeviceFromList;
      }
    }

    /// <summary>
    /// Default constructor.
    /// </summary>
    public TelvotecUserControlConfigure()
    {
      string methodName = "::TelvotecUserControlConfigure";

      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

      // The trace is written before the controls are built, so it is logged even if
      // InitializeComponent throws.
      InitializeComponent();
    }
  }
}
