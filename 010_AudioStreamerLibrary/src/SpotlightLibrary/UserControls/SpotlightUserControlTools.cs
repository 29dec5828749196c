/*
 * Groups the beam, program, strobe and zoom spotlight controls in one auto-scrolling flow panel
 * that fills PanelMain. Each child control starts disabled. Device changes go to the base
 * SpotlightUserControl, and this override adds only a trace.
 */
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Protocol;
using SpotlightLibrary.Devices;

namespace SpotlightLibrary.UserControls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class SpotlightUserControlTools : SpotlightUserControl
	{
		#region Private Constants
		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "SpotlightUserControlTools";
		#endregion //Private Constants

		#region Private Members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Children flow in the order beam, program, strobe, zoom, and the panel scrolls when they
		/// do not fit its 565 by 414 area.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMain;
		private MaxaBeamUserControlBeam maxaBeamUserControlBeam1;
		private MaxaBeamUserControlStrobe maxaBeamUserControlStrobe1;
		private MaxaBeamUserControlZoom maxaBeamUserControlZoom1;
		private MaxaBeamUserControlProgram maxaBeamUserControlProgram1;
		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SpotlightUserControlTools()
		{
			string mn = "::SpotlightUserControlTools";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			InitializeComponent();
		}
		#endregion //Constructor

		#region Protected Methods
		/// <summary>
		/// Called when the spotlight property changed.
		/// </summary>
		protected override void OnNetworkDevicePropertyChanged()
		{
			string mn = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// The base class does all of the enabling and state handling; this override only adds
			// the trace event.
			base.OnNetworkDevicePropertyChanged();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion //Protected Methods

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
			this.maxaBeamUserControlBeam1 = new MaxaBeamUserControlBeam();
			this.maxaBeamUserControlStrobe1 = new MaxaBeamUserControlStrobe();
			this.maxaBeamUserControlZoom1 = new MaxaBeamUserControlZoom();
			this.maxaBeamUserControlProgram1 = new MaxaBeamUserControlProgram();
			this.PanelMain.SuspendLayout();
			this.flowLayoutPanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
			this.PanelMain.Size = new System.Drawing.Size(565, 414);
			// 
			// flowLayoutPanelMain
			// 
			this.flowLayoutPanelMain.AutoScroll = true;
			this.flowLayoutPanelMain.Controls.Add(this.maxaBeamUserControlBeam1);
			this.flowLayoutPanelMain.Controls.Add(this.maxaBeamUserControlProgram1);
			this.flowLayoutPanelMain.Controls.Add(this.maxaBeamUserControlStrobe1);
			this.flowLayoutPanelMain.Controls.Add(this.maxaBeamUserControlZoom1);
			this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
			this.flowLayoutPanelMain.Size = new System.Drawing.Size(565, 414);
			this.flowLayoutPanelMain.TabIndex = 52;
			// 
			// maxaBeamUserControlBeam1
			// 
			this.maxaBeamUserControlBeam1.BackColor = System.Drawing.Color.Transparent;
			this.maxaBeamUserControlBeam1.Enabled = false;
			this.maxaBeamUserControlBeam1.Location = new System.Drawing.Point(1, 1);
			this.maxaBeamUserControlBeam1.Margin = new System.Windows.Forms.Padding(1);
			this.maxaBeamUserControlBeam1.Name = "maxaBeamUserControlBeam1";
			this.maxaBeamUserControlBeam1.Size = new System.Drawing.Size(156, 111);
			this.maxaBeamUserControlBeam1.TabIndex = 1;
			// 
			// maxaBeamUserControlStrobe1
			// 
			this.maxaBeamUserControlStrobe1.BackColor = System.Drawing.Color.Transparent;
			this.maxaBeamUserControlStrobe1.Enabled = false;
			this.maxaBeamUserControlStrobe1.Location = new System.Drawing.Point(1, 149);
			this.maxaBeamUserControlStrobe1.Margin = new System.Windows.Forms.Padding(1);
			this.maxaBeamUserControlStrobe1.Name = "maxaBeamUserControlStrobe1";
			this.maxaBeamUserControlStrobe1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.maxaBeamUserControlStrobe1.Size = new System.Drawing.Size(268, 261);
			this.maxaBeamUserControlStrobe1.TabIndex = 2;
			// 
			// maxaBeamUserControlZoom1
			// 
			this.maxaBeamUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
			this.maxaBeamUserControlZoom1.Enabled = false;
			this.maxaBeamUserControlZoom1.Location = new System.Drawing.Point(271, 149);
			this.maxaBeamUserControlZoom1.Margin = new System.Windows.Forms.Padding(1);
			this.maxaBeamUserControlZoom1.Name = "maxaBeamUserControlZoom1";
			this.maxaBeamUserControlZoom1.Size = new System.Drawing.Size(292, 214);
			this.maxaBeamUserControlZoom1.TabIndex = 3;
			// 
			// maxaBeamUserControlProgram1
			// 
			this.maxaBeamUserControlProgram1.BackColor = System.Drawing.Color.Transparent;
			this.maxaBeamUserControlProgram1.Enabled = false;
			this.maxaBeamUserControlProgram1.Location = new System.Drawing.Point(159, 1);
			this.maxaBeamUserControlProgram1.Margin = new System.Windows.Forms.Padding(1);
			this.maxaBeamUserControlProgram1.Name = "maxaBeamUserControlProgram1";
			this.maxaBeamUserControlProgram1.Size = new System.Drawing.Size(260, 146);
			this.maxaBeamUserControlProgram1.TabIndex = 4;
			// 
			// SpotlightUserControlTools
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "SpotlightUserControlTools";
			this.Size = new System.Drawing.Size(565, 414);
			this.PanelMain.ResumeLayout(false);
			this.flowLayoutPanelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion //Component Designer generated code
	}
}
