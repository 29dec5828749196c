/*
 * Provides a video tools page for a Telvotec device: a scrolling flow panel holding a video
 * streamer tools control and four VISCA camera controls. The flow panel lays the controls out in
 * the order they are added, wrapping to a new row when the width runs out. Device changes are
 * traced and then handled by the base control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;

using VideoStreamerLibrary.UserControls;

using CameraControllerLibrary;
using CameraControllerLibrary.UserControls;

namespace ObneVex.UserControls
{
    [ComVisible(false)]
    public class TelvotecUserControlToolsVideo : TelvotecUserControl
    {
        private const string className = "TelvotecUserControlToolsVideo"; // used for debugging
        #region -- Controls and Components ------------------------------------------------------------------------

        // components fot this control
        private IContainer components = null;

        /// <summary>
        /// FlowLayoutPanel positions its children itself, so the Location values set on the child
        /// controls are replaced by the flow order.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelMain;

        private VideoStreamerUserControlTools videoStreamerUserControlTools1;

        private ViscaCameraUserControlAdvanced viscaCameraUserControlAdvanced1;
        /// <summary>
        /// Zoom runs from 1 to 37 with a large step of 3 and starts at 1. Its units text is " X",
        /// with a leading space.
        /// </summary>
        private ViscaCameraUserControlZoom viscaCameraUserControlZoom1;
        /// <summary>
        /// Focus runs from 1 to 12 with a large step of 1. It is given no initial value, for the
        /// reason noted in InitializeComponent.
        /// </summary>
        private ViscaCameraUserControlFocus viscaCameraUserControlFocus1;
        /// <summary>
        /// Digital zoom runs from 1 to 5 with a large step of 1. Like focus, it is given no initial
        /// value.
        /// </summary>
        private ViscaCameraUserControlDigitalZoom viscaCameraUserControlDigitalZoom1;

        #endregion -- Controls and Components ---------------------------------------------------------------------

        public TelvotecUserControlToolsVideo()
        {
            String methodName = "::TelvotecUserControlToolsVideo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            InitializeComponent();
        }

        /// <summary>
        /// Adds only a trace entry before deferring to the base control.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // now let the base class initialize
            base.OnNetworkDevicePropertyChanged();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is never created in this class, so it stays null and this
            // branch does nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.videoStreamerUserControlTools1 = new VideoStreamerLibrary.UserControls.VideoStreamerUserControlTools();
            this.viscaCameraUserControlAdvanced1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced();
            this.viscaCameraUserControlZoom1 = new CameraControllerLibrary.ViscaCameraUserControlZoom();
            this.viscaCameraUserControlFocus1 = new CameraControllerLibrary.ViscaCameraUserControlFocus();
            this.viscaCameraUserControlDigitalZoom1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom();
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
            this.flowLayoutPanelMain.Controls.Add(this.videoStreamerUserControlTools1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlAdvanced1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlZoom1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlFocus1);
            this.flowLayoutPanelMain.Controls.Add(this.viscaCameraUserControlDigitalZoom1);
            this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(450, 349);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // videoStreamerUserControlTools1
            // 
            this.videoStreamerUserControlTools1.BackColor = System.Drawing.Color.Transparent;
            this.videoStreamerUserControlTools1.Location = new System.Drawing.Point(1, 1);
            this.videoStreamerUserControlTools1.Margin = new System.Windows.Forms.Padding(1);
            this.videoStreamerUserControlTools1.Name = "videoStreamerUserControlTools1";
            this.videoStreamerUserControlTools1.Size = new System.Drawing.Size(330, 173);
            this.videoStreamerUserControlTools1.TabIndex = 0;
            // 
            // viscaCameraUserControlAdvanced1
            // 
            this.viscaCameraUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlAdvanced1.Location = new System.Drawing.Point(333, 1);
            this.viscaCameraUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlAdvanced1.Name = "viscaCameraUserControlAdvanced1";
            this.viscaCameraUserControlAdvanced1.Size = new System.Drawing.Size(104, 167);
            this.viscaCameraUserControlAdvanced1.TabIndex = 1;
            // 
            // viscaCameraUserControlZoom1
            // 
            this.viscaCameraUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlZoom1.LargeChange = 3;
            this.viscaCameraUserControlZoom1.Location = new System.Drawing.Point(3, 178);
            this.viscaCameraUserControlZoom1.Maximum = 37;
            this.viscaCameraUserControlZoom1.Minimum = 1;
            this.viscaCameraUserControlZoom1.Name = "viscaCameraUserControlZoom1";
            this.viscaCameraUserControlZoom1.Size = new System.Drawing.Size(115, 100);
            this.viscaCameraUserControlZoom1.TabIndex = 2;
            this.viscaCameraUserControlZoom1.Title = "Zoom";
            this.viscaCameraUserControlZoom1.Units = " X";
            this.viscaCameraUserControlZoom1.Value = 1;
            // 
            // viscaCameraUserControlFocus1
            // 
            this.viscaCameraUserControlFocus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlFocus1.LargeChange = 1;
            this.viscaCameraUserControlFocus1.Location = new System.Drawing.Point(124, 178);
            this.viscaCameraUserControlFocus1.Maximum = 12;
            this.viscaCameraUserControlFocus1.Minimum = 1;
            this.viscaCameraUserControlFocus1.Name = "viscaCameraUserControlFocus1";
            this.viscaCameraUserControlFocus1.Size = new System.Drawing.Size(124, 120);
            this.viscaCameraUserControlFocus1.TabIndex = 3;
            this.viscaCameraUserControlFocus1.Title = "Focus";
            this.viscaCameraUserControlFocus1.Units = "";
            // No "Value = 1" here: the control's track bar already has Minimum 1, which the .NET
            // track bar enforces on its value (so the set changed nothing) and Mono's does not (so
            // the set would be a change, read the camera and fail, as none is assigned yet).
            // 
            // viscaCameraUserControlDigitalZoom1
            // 
            this.viscaCameraUserControlDigitalZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlDigitalZoom1.LargeChange = 1;
            this.viscaCameraUserControlDigitalZoom1.Location = new System.Drawing.Point(254, 178);
            this.viscaCameraUserControlDigitalZoom1.Maximum = 5;
            this.viscaCameraUserControlDigitalZoom1.Minimum = 1;
            this.viscaCameraUserControlDigitalZoom1.Name = "viscaCameraUserControlDigitalZoom1";
            this.viscaCameraUserControlDigitalZoom1.Size = new System.Drawing.Size(162, 167);
            this.viscaCameraUserControlDigitalZoom1.TabIndex = 4;
            this.viscaCameraUserControlDigitalZoom1.Title = "Digital Zoom";
            this.viscaCameraUserControlDigitalZoom1.Units = "X";
            // No "Value = 1" here either (see the focus control above).
            // 
            // TelvotecUserControlToolsVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(450, 349);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
