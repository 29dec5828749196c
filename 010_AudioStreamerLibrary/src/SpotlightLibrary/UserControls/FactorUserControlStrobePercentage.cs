/*
 * Shows the spotlight's strobe percentage, limited to 3 through 63, using the slider, text box and
 * step buttons supplied by FactorUserControl. The base control reads the device value through
 * GetValue and writes it through SetValue, and both go through Spotlight. A Store button asks the
 * device to keep its current percentage. That button is enabled only while a device is present and
 * powered on.
 */
using CommonLibrary;
using CommonLibrary.Protocol;
using CommonLibrary.UserControls;
using SpotlightLibrary.Devices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SpotlightLibrary.UserControls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class FactorUserControlStrobePercentage : FactorUserControl, ISpotlightUserControl
	{
		#region Private Constants

		/// <summary>
		/// Class name constant.
		/// </summary>
		private const string className = "FactorUserControlStrobePercentage";

		/// <summary>
		/// Constant holding the default units.
		/// </summary>
		private const string DEFAULT_UNITS = "";

		#endregion //Private Constants

		#region Private Members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The Store button's Click event runs buttonStore_Click, which calls
		/// StrobeStoreCurrentPercentage on the device.
		/// </summary>
		private System.Windows.Forms.Button buttonStore;
		#endregion //Private Members

		#region Public Properties
		/// <summary>
		/// Gets or sets the spotlight device.
		/// </summary>
		/// <value>The spotlight device.</value>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public MaxaBeamDevice Spotlight
		{
			// The "as" cast yields null for a missing or non-MaxaBeam device, and GetValue,
			// SetValue and Enable all test for that null.
			get { return NetworkDevice as MaxaBeamDevice; }
			set { NetworkDevice = value; }
		}
		#endregion //Public Properties

		#region Constructor
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FactorUserControlStrobePercentage()
		{
			string mn = "::FactorUserControlStrobePercentage";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			InitializeComponent();

			// This runs after InitializeComponent, so the Units, Maximum and Minimum values set
			// here replace any earlier values.
			initializeProperties();
		}
		#endregion //Constructor

		#region Public Methods
		/// <summary>
		/// Enables the strobe percentage control.
		/// </summary>
		public override void Enable()
		{
			string mn = "::Enable";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			SetControlEnableState(this, true);
			SetControlEnableState(TextBoxNumericInputFactor, true);
			SetControlEnableState(TrackBarFactor, true);
			SetControlEnableState(LabelTitle, true);
			SetControlEnableState(buttonStore, true);

			// The input controls stay enabled, but Store is turned back off when there is no
			// device or when the spotlight's power is off.
			if ((Spotlight == null) || (!Spotlight.PowerState))
			{
				SetControlEnableState(buttonStore, false);
			}
		}
		#endregion //Public Methods

		#region Protected Methods
		/// <summary>
		/// Gets the spotlight hardware device value.
		/// </summary>
		/// <returns>The value.</returns>
		protected override int GetValue()
		{
			string mn = "::GetValue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// With no device the control shows Minimum, which is 3.
			if (Spotlight == null)
				return Minimum;

			return Spotlight.StrobePercentage;
		}
		/// <summary>
		/// Sets the underlying spotlight hardware device value.
		/// </summary>
		/// <param name="value">The value.</param>
		protected override void SetValue(int value)
		{
			string mn = "::SetValue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Values outside the range are dropped without notice; for example, 64 is ignored,
			// while 63 is passed on to the device.
			if ((Spotlight == null) || (value < Minimum) || (value > Maximum))
				return;

			Spotlight.StrobePercentage = value;
		}
		/// <summary>
		/// Clears the command queue.
		/// </summary>
		protected override void ClearCommandQueue()
		{
			string mn = "::ClearCommandQueue";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Discards commands still waiting in the device's transmit buffer; Spotlight is used
			// here without a null check.
			Spotlight.ClearTransmitBuffer();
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

		#region Private Methods
		/// <summary>
		/// Initializes the control's properties.
		/// </summary>
		private void initializeProperties()
		{
			string mn = "::initializeProperties";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			Units = DEFAULT_UNITS;
			// These limits match the TrackBarFactor range of 3 to 63 that is set in
			// InitializeComponent.
			Maximum = 63;
			Minimum = 3;
		}
		/// <summary>
		/// Stores the current strobe percentage value in the LED driver.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonStore_Click(object sender, EventArgs e)
		{
			string mn = "::buttonStore_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

			// Asks the device to store the current strobe percentage; Spotlight is used here
			// without a null check.
			Spotlight.StrobeStoreCurrentPercentage();
		}
		#endregion //Private Methods

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorUserControlStrobePercentage));
			this.buttonStore = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonIncrement
			// 
			this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonIncrement.Image")));
			// 
			// ButtonDecrement
			// 
			this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonDecrement.Image")));
			// 
			// TrackBarFactor
			// 
			this.TrackBarFactor.Maximum = 63;
			this.TrackBarFactor.Minimum = 3;
			// 
			// LabelTitle
			// 
			this.LabelTitle.Size = new System.Drawing.Size(127, 17);
			this.LabelTitle.Text = "Strobe Percentage";
			// 
			// TextBoxNumericInputFactor
			// 
			this.TextBoxNumericInputFactor.Units = "%";
			this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
			63,
			0,
			0,
			0});
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.buttonStore);
			this.PanelMain.Enabled = true;
			this.PanelMain.Size = new System.Drawing.Size(124, 136);
			this.PanelMain.Controls.SetChildIndex(this.buttonStore, 0);
			this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
			this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
			this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
			this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
			this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
			// 
			// buttonStore
			// 
			this.buttonStore.Location = new System.Drawing.Point(39, 98);
			this.buttonStore.Name = "buttonStore";
			this.buttonStore.Size = new System.Drawing.Size(41, 23);
			this.buttonStore.TabIndex = 2;
			this.buttonStore.Text = "Store";
			this.buttonStore.UseVisualStyleBackColor = true;
			this.buttonStore.Click += new System.EventHandler(this.buttonStore_Click);
			// 
			// FactorUserControlStrobePercentage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "FactorUserControlStrobePercentage";
			this.Size = new System.Drawing.Size(124, 136);
			((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion //Component Designer generated code
	}
}
