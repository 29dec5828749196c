/*
 * A Windows Forms user control that shows one network device's name, IPv4 address, control port
 * and stream port in read-only text boxes, with the address split across four octet boxes. The
 * constructor builds the layout and then resets every value to zero. The IP address is kept in a
 * field, but the two ports are read back by parsing their text boxes, so the boxes hold the values
 * callers see. Checking the address and raising NetworkDeviceAddressSelected happen in one
 * handler. The reboot click goes to an empty virtual method for subclasses to override.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CommonLibrary.UserControls
{
	[ComVisible(false)]
	public class NetworkDeviceUserControlEdit : NetworkDeviceUserControl
	{
		#region Constructors
		/// <summary>
		/// InitializeComponent must run before initializeProperties, because the property setters
		/// write into text boxes that only exist after it.
		/// </summary>
		public NetworkDeviceUserControlEdit()
		{
			string traceHeader = "::" + className;

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + traceHeader);

			InitializeComponent();

			initializeProperties();
		}
		#endregion

		private void InitializeComponent()
		{
			this.labelStreamPort = new System.Windows.Forms.Label();
			this.textBoxStreamPort = new System.Windows.Forms.TextBox();
			this.labelControlPort = new System.Windows.Forms.Label();
			this.labelIpAddress = new System.Windows.Forms.Label();
			this.textBoxControlPort = new System.Windows.Forms.TextBox();
			this.textBoxIpAddress1 = new System.Windows.Forms.TextBox();
			this.buttonRebootDevice = new System.Windows.Forms.Button();
			this.buttonSaveToDevice = new System.Windows.Forms.Button();
			this.buttonDone = new System.Windows.Forms.Button();
			this.labelDeviceName = new System.Windows.Forms.Label();
			this.textBoxDeviceName = new System.Windows.Forms.TextBox();
			this.textBoxIpAddress2 = new System.Windows.Forms.TextBox();
			this.textBoxIpAddress3 = new System.Windows.Forms.TextBox();
			this.textBoxIpAddress4 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMain
			// 
			this.PanelMain.Controls.Add(this.label3);
			this.PanelMain.Controls.Add(this.buttonRebootDevice);
			this.PanelMain.Controls.Add(this.textBoxIpAddress1);
			this.PanelMain.Controls.Add(this.label2);
			this.PanelMain.Controls.Add(this.textBoxControlPort);
			this.PanelMain.Controls.Add(this.label1);
			this.PanelMain.Controls.Add(this.labelIpAddress);
			this.PanelMain.Controls.Add(this.textBoxIpAddress4);
			this.PanelMain.Controls.Add(this.labelControlPort);
			this.PanelMain.Controls.Add(this.textBoxIpAddress3);
			this.PanelMain.Controls.Add(this.textBoxStreamPort);
			this.PanelMain.Controls.Add(this.textBoxIpAddress2);
			this.PanelMain.Controls.Add(this.labelStreamPort);
			this.PanelMain.Controls.Add(this.textBoxDeviceName);
			this.PanelMain.Controls.Add(this.buttonDone);
			this.PanelMain.Controls.Add(this.labelDeviceName);
			this.PanelMain.Controls.Add(this.buttonSaveToDevice);
			this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.PanelMain.Size = new System.Drawing.Size(355, 185);
			// 
			// labelStreamPort
			// 
			this.labelStreamPort.AutoSize = true;
			this.labelStreamPort.Location = new System.Drawing.Point(45, 100);
			this.labelStreamPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelStreamPort.Name = "labelStreamPort";
			this.labelStreamPort.Size = new System.Drawing.Size(87, 17);
			this.labelStreamPort.TabIndex = 13;
			this.labelStreamPort.Text = "Stream Port:";
			// 
			// textBoxStreamPort
			// 
			this.textBoxStreamPort.Location = new System.Drawing.Point(141, 97);
			this.textBoxStreamPort.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxStreamPort.Name = "textBoxStreamPort";
			this.textBoxStreamPort.ReadOnly = true;
			this.textBoxStreamPort.Size = new System.Drawing.Size(72, 22);
			this.textBoxStreamPort.TabIndex = 16;
			// 
			// labelControlPort
			// 
			this.labelControlPort.AutoSize = true;
			this.labelControlPort.Location = new System.Drawing.Point(45, 68);
			this.labelControlPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelControlPort.Name = "labelControlPort";
			this.labelControlPort.Size = new System.Drawing.Size(87, 17);
			this.labelControlPort.TabIndex = 11;
			this.labelControlPort.Text = "Control Port:";
			// 
			// labelIpAddress
			// 
			this.labelIpAddress.AutoSize = true;
			this.labelIpAddress.Location = new System.Drawing.Point(53, 38);
			this.labelIpAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelIpAddress.Name = "labelIpAddress";
			this.labelIpAddress.Size = new System.Drawing.Size(80, 17);
			this.labelIpAddress.TabIndex = 10;
			this.labelIpAddress.Text = "IP Address:";
			// 
			// textBoxControlPort
			// 
			this.textBoxControlPort.Location = new System.Drawing.Point(141, 65);
			this.textBoxControlPort.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxControlPort.Name = "textBoxControlPort";
			this.textBoxControlPort.ReadOnly = true;
			this.textBoxControlPort.Size = new System.Drawing.Size(72, 22);
			this.textBoxControlPort.TabIndex = 15;
			// 
			// textBoxIpAddress1
			// 
			this.textBoxIpAddress1.Location = new System.Drawing.Point(141, 34);
			this.textBoxIpAddress1.Margin = new System.Windows.Forms.Padding(4, 4, 1, 4);
			this.textBoxIpAddress1.Name = "textBoxIpAddress1";
			this.textBoxIpAddress1.ReadOnly = true;
			this.textBoxIpAddress1.Size = new System.Drawing.Size(35, 22);
			this.textBoxIpAddress1.TabIndex = 11;
			this.textBoxIpAddress1.Text = "000";
			this.textBoxIpAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// buttonRebootDevice
			// 
			this.buttonRebootDevice.Location = new System.Drawing.Point(4, 142);
			this.buttonRebootDevice.Margin = new System.Windows.Forms.Padding(4);
			this.buttonRebootDevice.Name = "buttonRebootDevice";
			this.buttonRebootDevice.Size = new System.Drawing.Size(116, 28);
			this.buttonRebootDevice.TabIndex = 27;
			this.buttonRebootDevice.Text = "Reboot Device";
			this.buttonRebootDevice.UseVisualStyleBackColor = true;
			this.buttonRebootDevice.Click += new System.EventHandler(this.ButtonRebootDevice_Click);
			// 
			// buttonSaveToDevice
			// 
			this.buttonSaveToDevice.Enabled = false;
			this.buttonSaveToDevice.Location = new System.Drawing.Point(128, 142);
			this.buttonSaveToDevice.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSaveToDevice.Name = "buttonSaveToDevice";
			this.buttonSaveToDevice.Size = new System.Drawing.Size(116, 28);
			this.buttonSaveToDevice.TabIndex = 28;
			this.buttonSaveToDevice.Text = "Save To Device";
			this.buttonSaveToDevice.UseVisualStyleBackColor = true;
			// 
			// buttonDone
			// 
			this.buttonDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonDone.Location = new System.Drawing.Point(252, 142);
			this.buttonDone.Margin = new System.Windows.Forms.Padding(4);
			this.buttonDone.Name = "buttonDone";
			this.buttonDone.Size = new System.Drawing.Size(100, 28);
			this.buttonDone.TabIndex = 0;
			this.buttonDone.Text = "Done";
			this.buttonDone.UseVisualStyleBackColor = true;
			// 
			// labelDeviceName
			// 
			this.labelDeviceName.AutoSize = true;
			this.labelDeviceName.Location = new System.Drawing.Point(37, 7);
			this.labelDeviceName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDeviceName.Name = "labelDeviceName";
			this.labelDeviceName.Size = new System.Drawing.Size(96, 17);
			this.labelDeviceName.TabIndex = 20;
			this.labelDeviceName.Text = "Device Name:";
			// 
			// textBoxDeviceName
			// 
			this.textBoxDeviceName.Location = new System.Drawing.Point(141, 5);
			this.textBoxDeviceName.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxDeviceName.Name = "textBoxDeviceName";
			this.textBoxDeviceName.ReadOnly = true;
			this.textBoxDeviceName.Size = new System.Drawing.Size(192, 22);
			this.textBoxDeviceName.TabIndex = 10;
			// 
			// textBoxIpAddress2
			// 
			this.textBoxIpAddress2.Location = new System.Drawing.Point(193, 34);
			this.textBoxIpAddress2.Margin = new System.Windows.Forms.Padding(1, 4, 1, 4);
			this.textBoxIpAddress2.Name = "textBoxIpAddress2";
			this.textBoxIpAddress2.ReadOnly = true;
			this.textBoxIpAddress2.Size = new System.Drawing.Size(35, 22);
			this.textBoxIpAddress2.TabIndex = 12;
			this.textBoxIpAddress2.Text = "000";
			this.textBoxIpAddress2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxIpAddress3
			// 
			this.textBoxIpAddress3.Location = new System.Drawing.Point(245, 34);
			this.textBoxIpAddress3.Margin = new System.Windows.Forms.Padding(1, 4, 1, 4);
			this.textBoxIpAddress3.Name = "textBoxIpAddress3";
			this.textBoxIpAddress3.ReadOnly = true;
			this.textBoxIpAddress3.Size = new System.Drawing.Size(35, 22);
			this.textBoxIpAddress3.TabIndex = 13;
			this.textBoxIpAddress3.Text = "000";
			this.textBoxIpAddress3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// textBoxIpAddress4
			// 
			this.textBoxIpAddress4.Location = new System.Drawing.Point(299, 34);
			this.textBoxIpAddress4.Margin = new System.Windows.Forms.Padding(1, 4, 4, 4);
			this.textBoxIpAddress4.Name = "textBoxIpAddress4";
			this.textBoxIpAddress4.ReadOnly = true;
			this.textBoxIpAddress4.Size = new System.Drawing.Size(35, 22);
			this.textBoxIpAddress4.TabIndex = 14;
			this.textBoxIpAddress4.Text = "000";
			this.textBoxIpAddress4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(283, 38);
			this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(13, 17);
			this.label1.TabIndex = 26;
			this.label1.Text = ".";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(231, 38);
			this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 17);
			this.label2.TabIndex = 27;
			this.label2.Text = ".";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(179, 38);
			this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 17);
			this.label3.TabIndex = 28;
			this.label3.Text = ".";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// NetworkDeviceUserControlEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 4);
			this.Name = "NetworkDeviceUserControlEdit";
			this.Size = new System.Drawing.Size(355, 185);
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#region Properties
		// Delegate definition.
		public delegate void NetworkDeviceAddressSelectedHandler();

		// Event declaration.
		public event NetworkDeviceAddressSelectedHandler NetworkDeviceAddressSelected;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string IpAddress
		{
			get { return ipAddress; }
			protected set
			{
				ipAddress = value;

				string[] ipAddressArr;
				ipAddressArr = ipAddress.Split(new char[] { '.' });

				// With fewer than four parts, such as "10.0", every box shows "0". The ipAddress
				// field still keeps the original string.
				if ( ipAddressArr.Length < 4 )
				{
					ipAddressArr = new string[] { "0", "0", "0", "0" };
				}

				textBoxIpAddress1.Text = ipAddressArr[0];
				textBoxIpAddress2.Text = ipAddressArr[1];
				textBoxIpAddress3.Text = ipAddressArr[2];
				textBoxIpAddress4.Text = ipAddressArr[3];
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ControlPort
		{
			// The value comes from the text box rather than the field. Text that is not a number
			// gives 0, because TryParse sets its out value to 0 when it fails.
			get
			{
				controlPort = 0;
				int.TryParse(textBoxControlPort.Text, out controlPort);
				return controlPort;
			}
			protected set
			{
				controlPort = value;
				textBoxControlPort.Text = controlPort.ToString();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int StreamPort
		{
			// Works like ControlPort, but reads the stream port box.
			get
			{
				streamPort = 0;
				int.TryParse(textBoxStreamPort.Text, out streamPort);
				return streamPort;
			}
			protected set
			{
				streamPort = value;
				textBoxStreamPort.Text = streamPort.ToString();
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DeviceName
		{
			// The name is stored only in the text box and has no backing field.
			get { return textBoxDeviceName.Text; }
			protected set { textBoxDeviceName.Text = value; }
		}
		#endregion

		#region Private Variables
		private System.ComponentModel.IContainer components = null;
		private Label labelControlPort;
		private Label labelIpAddress;
		private TextBox textBoxControlPort;
		private TextBox textBoxIpAddress1;
		private Button buttonRebootDevice;
		private Button buttonSaveToDevice;
		private Button buttonDone;
		private TextBox textBoxIpAddress2;
		private TextBox textBoxIpAddress3;
		private TextBox textBoxIpAddress4;
		private Label label1;
		private Label label2;
		private Label label3;
		protected Label labelStreamPort;
		protected TextBox textBoxStreamPort;
		protected Label labelDeviceName;
		protected TextBox textBoxDeviceName;
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Private Variables
		/// <summary>
		/// Used as the prefix of every trace message in this class.
		/// </summary>
		private string className = "NetworkDeviceUserControlEdit";
		#endregion

		#region Private Variables
		private string ipAddress;
		private int controlPort;
		private int streamPort;
		#endregion


		#region Event Handlers

		protected override void OnNetworkDeviceChanged()
		{
			string traceHeader = "::OnNetworkDeviceChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + traceHeader);
		}

		protected override void OnNetworkDevicePropertyChanged()
		{
			string traceHeader = "::OnNetworkDevicePropertyChanged";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + traceHeader);
		}

		/// <summary>
		/// Empty here, so clicking the reboot button does nothing unless a subclass overrides this
		/// method.
		/// </summary>
		protected virtual void ButtonRebootDevice_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region Private Methods
		private void initializeProperties()
		{
			string traceHeader = "::initializeProperties";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + traceHeader);

			IpAddress = "0.0.0.0";
			ControlPort = 0;
			StreamPort = 0;

			if ( textBoxStreamPort.Visible == false )
			{
				textBoxStreamPort.Visible = true;
			}

			if ( labelStreamPort.Visible == false )
			{
				labelStreamPort.Visible = true;
			}

			if ( this.Enabled == false )
			{
				this.Enabled = true;
			}
		}

		private void buttonConnect_Click(object sender, EventArgs e)
		{
			string traceHeader = "::buttonConnect_Click";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + traceHeader);

			// Checks the stored IpAddress string, not the octet boxes. If the check fails, a modal
			// error dialog is shown centred on the owning form, and the method returns without
			// raising the event.
			if ( CommonUtilities.IsValidIpVersion4Address(IpAddress) == false )
			{
				string title = "Error";
				MessageBoxIcon Icon = MessageBoxIcon.Hand;
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				string message = "Invalid IP address";

				CommonLibrary.Forms.MessageDialog md = new CommonLibrary.Forms.MessageDialog(message, title, buttons, Icon);

				md.Owner = this.FindForm();
				md.StartPosition = FormStartPosition.Manual;
				md.Location = base.GetChildFormCenterLocation(md.Owner, md.Size);
				md.ShowDialog();
				return;
			}

			// The event is null when nothing has subscribed, so it is raised only after this
			// check.
			if ( NetworkDeviceAddressSelected != null )
			{
				NetworkDeviceAddressSelected();
			}
		}

		#endregion
	}
}
