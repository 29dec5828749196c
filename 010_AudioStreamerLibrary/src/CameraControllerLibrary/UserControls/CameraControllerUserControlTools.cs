/*
 * Hosts four Visca camera sub-controls (advanced, zoom, digital zoom and focus) in a scrolling
 * FlowLayoutPanel that fills the base class's PanelMain. Updates on device property changes are
 * left to the base CameraControllerUserControl after a trace call.
 */
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CommonLibrary;
using CommonLibrary.UserControls;
using CommonLibrary.Devices;

namespace CameraControllerLibrary.UserControls
{
    [ComVisible(false)]
    public class CameraControllerUserControlTools : CameraControllerUserControl
    {
        #region Class Constants
        private const string className = "CameraControllerUserControlTools";
        #endregion Class Constants

        #region Designer Members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMain;
        private ViscaCameraUserControlAdvanced viscaCameraUserControlAdvanced1;
        private ViscaCameraUserControlDigitalZoom viscaCameraUserControlDigitalZoom1;
        private ViscaCameraUserControlZoom viscaCameraUserControlZoom1;
        private ViscaCameraUserControlFocus viscaCameraUserControlFocus1;
        #endregion Designer Members

        #region Constructors
        /// <summary>
        /// The base constructor runs first, so PanelMain already exists when InitializeComponent
        /// adds the flow panel to it.
        /// </summary>
        public CameraControllerUserControlTools() : base()
        {
            // Display Function name
            string method = "::CameraControllerUserControlTools";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);

            InitializeComponent();
        }
        #endregion Constructors

        #region UserControl Overrides
        /// <summary>
        ///  Updates the controls when a network device property changes.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            // Display Function name
            string method = "::OnNetworkDevicePropertyChanged";
            // Only traces here; all control updating happens in the base implementation that
            // follows.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_MESSAGES.TRACE_METHOD, className + method);
            

            // Update controls...
            // Let the base class handle the update...
            base.OnNetworkDevicePropertyChanged();
            }
        #endregion UserControl Overrides

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Managed members are released only on an explicit Dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the Controls.Add calls decides the flow order: Advanced, Zoom, DigitalZoom,
        /// then Focus. The Location values set below are replaced by the FlowLayoutPanel's own
        /// layout, and AutoScroll lets the panel scroll once the sub-controls no longer fit in 450
        /// by 349.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.viscaCameraUserControlAdvanced1 = new ViscaCameraUserControlAdvanced();
            this.viscaCameraUserControlDigitalZoom1 = new ViscaCameraUserControlDigitalZoom();
            this.viscaCameraUserControlFocus1 = new ViscaCameraUserControlFocus();
            this.viscaCameraUserControlZoom1 = new ViscaCameraUserControlZoom();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
            this.PanelMain.Size = new System.Drawing.Size(450, 349);
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.AutoScroll = true;
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlAdvanced1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlZoom1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlDigitalZoom1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlFocus1);
            this.flowLayoutPanelMain.Dock = DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(450, 349);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // viscaCameraUserControlAdvanced1
            // 
            this.viscaCameraUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlAdvanced1.Location = new System.Drawing.Point(1, 1);
            this.viscaCameraUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlAdvanced1.Name = "viscaCameraUserControlAdvanced1";
            this.viscaCameraUserControlAdvanced1.Size = new System.Drawing.Size(104, 167);
            this.viscaCameraUserControlAdvanced1.TabIndex = 0;
            // 
            // viscaCameraUserControlDigitalZoom1
            // 
            this.viscaCameraUserControlDigitalZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlDigitalZoom1.Location = new System.Drawing.Point(230, 3);
            this.viscaCameraUserControlDigitalZoom1.Name = "viscaCameraUserControlDigitalZoom1";
            this.viscaCameraUserControlDigitalZoom1.Size = new System.Drawing.Size(162, 167);
            this.viscaCameraUserControlDigitalZoom1.TabIndex = 1;
            // 
            // viscaCameraUserControlFocus1
            // 
            this.viscaCameraUserControlFocus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlFocus1.Location = new System.Drawing.Point(3, 176);
            this.viscaCameraUserControlFocus1.Name = "viscaCameraUserControlFocus1";
            this.viscaCameraUserControlFocus1.Size = new System.Drawing.Size(124, 120);
            this.viscaCameraUserControlFocus1.TabIndex = 2;
            // 
            // viscaCameraUserControlZoom1
            // 
            this.viscaCameraUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlZoom1.Location = new System.Drawing.Point(109, 3);
            this.viscaCameraUserControlZoom1.Name = "viscaCameraUserControlZoom1";
            this.viscaCameraUserControlZoom1.Size = new System.Drawing.Size(115, 100);
            this.viscaCameraUserControlZoom1.TabIndex = 3;
            // 
            // CameraControllerUserControlTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(450, 349);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
