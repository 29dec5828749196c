/*
 * Implements a dialog that asks for an IPv4 address and, when closed with OK, creates a
 * NetworkDevice that holds that address as its remote IP. The constructor builds the controls,
 * then fills in a default address, enables OK and sets the help text. Whenever the address box
 * reports empty text or only three dots, the OK button is disabled. Clicking OK sets DialogResult
 * and closes, and OnFormClosing then builds NetworkDevice. Any other result disposes an earlier
 * device and leaves the property null.
 */
namespace CommonLibrary.Forms {
	using Components;
	using Devices;
	using Properties;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using UserControls;

	[ComVisible(false)]
	public class FormAddNewDevice : BaseDialog {
		#region Constants
		private const string className = nameof(FormAddNewDevice);
		/// <summary>
		/// Address placed in the box when the dialog opens.
		/// </summary>
		protected const string DEFAULT_IP_ADDRESS = "192.168.1.140";
		#endregion
		#region Fields
		#region Controls
		private IContainer components;
		#endregion
		#endregion
		#region Properties
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
		public INetworkDevice NetworkDevice {
			get;
			// Set only when the dialog closes with OK; null after any other close.
			protected set;
		}
		#endregion
		#region Constructors
		public FormAddNewDevice() {
			string mn = "::FormAddNewDevice";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);
			this.InitializeComponent();

			this.initializeProperties();
		}
		#endregion
		#region Methods
		#region Protected
		/// <summary>
		/// Creates a new device each time it runs; subclasses can override it to build another
		/// INetworkDevice or copy more fields.
		/// </summary>
		protected virtual void UpdateNetworkDevice() {
			string mn = "::UpdateNetworkDevice";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			this.NetworkDevice = new NetworkDevice();
			this.NetworkDevice.RemoteIpAddress = this.textBoxIpAddress.IpAddress;
		}
		#endregion
		#region Overrides
		protected override void OnFormClosing(FormClosingEventArgs e) {
			string mn = "::OnFormClosing";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			base.OnFormClosing(e);

			// On OK a fresh device replaces any earlier one; Cancel or closing the window disposes
			// it and clears the property.
			if (this.DialogResult == DialogResult.OK) {
				this.UpdateNetworkDevice();
				return;
			}

			if (this.NetworkDevice != null) {
				this.NetworkDevice.Dispose();
			}

			this.NetworkDevice = null;
		}
		#endregion
		#region Private
		private void initializeProperties() {
			string mn = "::initializeProperties";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// OK starts disabled in InitializeComponent and is enabled here because a default
			// address is already filled in.
			this.textBoxIpAddress.IpAddress = DEFAULT_IP_ADDRESS;
			this.buttonOk.Enabled = true;

			this.HelpTitle = "Add New Device Help";
			this.HelpMessage = "Enter the IP Address of the new device you would like to add.";
		}
		#endregion
		#endregion
		#region Event Handling
		protected virtual void TextBoxIpAddress_IpAddressTextChanged(object sender, EventArgs e) {
			string mn = "::TextBoxIpAddress_IpAddressTextChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// An empty address or one made of only three dots keeps OK disabled; the Enabled
			// checks skip writes that change nothing.
			if (this.textBoxIpAddress.IpAddress == string.Empty || this.textBoxIpAddress.IpAddress == "...") {
				if (this.buttonOk.Enabled) {
					this.buttonOk.Enabled = false;
				}
				return;
			}

			if (!this.buttonOk.Enabled) {
				this.buttonOk.Enabled = true;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e) {
			string mn = "::buttonOk_Click";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TEXT_INFORM_FUNCTION_ENTERED, className + mn);

			// Setting DialogResult before Close makes OnFormClosing build the device.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion
		#region Dispose
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Code
		/// <summary>
		/// AcceptButton lets Enter trigger OK and CancelButton lets Escape close with Cancel;
		/// IpAddressChanged drives the enabled state of OK.
		/// </summary>
		private void InitializeComponent() {
			this.labelIpAddress = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.textBoxIpAddress = new CommonLibrary.UserControls.TextBoxIPv4Address();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			// 
			this.PanelMain.Controls.Add(this.buttonCancel);
			this.PanelMain.Controls.Add(this.textBoxIpAddress);
			this.PanelMain.Controls.Add(this.labelIpAddress);
			this.PanelMain.Controls.Add(this.buttonOk);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.PanelMain.Padding = new System.Windows.Forms.Padding(4);
			this.PanelMain.Size = new System.Drawing.Size(223, 82);
			// 
			// labelIpAddress
			// 
			this.labelIpAddress.AutoSize = true;
			this.labelIpAddress.Location = new System.Drawing.Point(18, 18);
			this.labelIpAddress.Margin = new System.Windows.Forms.Padding(4);
			this.labelIpAddress.Name = "labelIpAddress";
			this.labelIpAddress.Size = new System.Drawing.Size(61, 13);
			this.labelIpAddress.TabIndex = 0;
			this.labelIpAddress.Text = Resources.StringIpAddress;
			// 
			// buttonOk
			// 
			this.buttonOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonOk.Enabled = false;
			this.buttonOk.Location = new System.Drawing.Point(57, 51);
			this.buttonOk.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 5;
			this.buttonOk.Text = Resources.StringOK;
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(140, 51);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 8, 4, 4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = Resources.StringCancel;
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// textBoxIpAddress
			// 
			this.textBoxIpAddress.BackColor = System.Drawing.SystemColors.Window;
			this.textBoxIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.textBoxIpAddress.Location = new System.Drawing.Point(87, 15);
			this.textBoxIpAddress.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
			this.textBoxIpAddress.Name = "textBoxIpAddress";
			this.textBoxIpAddress.Size = new System.Drawing.Size(128, 20);
			this.textBoxIpAddress.TabIndex = 2;
			this.textBoxIpAddress.IpAddressChanged += new System.EventHandler(this.TextBoxIpAddress_IpAddressTextChanged);
			// 
			// FormAddNewDevice
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(223, 82);
			this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Name = FormAddNewDevice.className;
			this.Text = Resources.StringAddNewDevice;
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Protected so derived dialogs can read the address box and reach the buttons.
		/// </summary>
		protected CommonLibrary.UserControls.TextBoxIPv4Address textBoxIpAddress;
		protected System.Windows.Forms.Button buttonOk;
		protected System.Windows.Forms.Button buttonCancel;
		protected System.Windows.Forms.Label labelIpAddress;
		#endregion
	}
}
