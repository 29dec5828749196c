#region Using directives
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using CameraControllerLibrary.Devices;
#endregion

namespace CameraControllerLibrary.UserControls {
	/// ----------------------------------------------------------------------------------
	/// <summary>
	/// Generic Visca camera protocol interface advanced state control user control.
	/// </summary>
	/// ----------------------------------------------------------------------------------
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ViscaCameraUserControlAdvanced : CameraControllerUserControl {
		#region Private Member Attributes

		private const string className = "ViscaCameraUserControlAdvanced";

		#endregion
		
		#region Properties

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the auto-infrared state of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool AutoInfrared {
			// Reads the check box rather than the camera, so it reflects the operator's choice,
			// which may differ from the device until the next refresh.
			get { return checkBoxAutoInfrared.Checked; }
			set { checkBoxAutoInfrared.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the auto-stable mode of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool AutoStable {
			get { return checkBoxAutoStable.Checked; }
			set { checkBoxAutoStable.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the flip horizontal mode of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool FlipHorizontal {
			get { return checkBoxFlipHorizontal.Checked; }
			set { checkBoxFlipHorizontal.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the flip vertical mode of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool FlipVertical {
			get { return checkBoxFlipVertical.Checked; }
			set { checkBoxFlipVertical.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the freeze picture mode of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool FreezePicture {
			get { return checkBoxFreezePicture.Checked; }
			set { checkBoxFreezePicture.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the infrared observation mode of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool Infrared {
			get { return checkBoxInfrared.Checked; }
			set { checkBoxInfrared.Checked = value; }
		}

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the power state of the camera.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected bool PowerState {
			get { return checkBoxPowerState.Checked; }
			set { checkBoxPowerState.Checked = value; }
		}

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the <see cref="ViscaCameraUserControlAdvanced" />
		/// class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public ViscaCameraUserControlAdvanced() {
			const string MethodName = "::ViscaCameraUserControlAdvanced";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		// ---------------------------------------------------------------------------------
		/// <summary>
		/// Handles all events required to set up a new CameraControllerDevice
		/// as the current NetworkDevice.
		/// </summary>
		// ---------------------------------------------------------------------------------
		protected override void OnNetworkDevicePropertyChanged() {
			const string MethodName = "::OnNetworkDevicePropertyChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Without a connected controller the panel is disabled and the check boxes keep their
			// last values; nothing is read from or written to the camera.
			if((CameraController == null) || (CameraController.ConnectionState != ConnectionStateType.Connected)) {
				Disable();
				return;
			}
			
			Enable();

			// Setting Checked here raises each CheckedChanged handler, which writes the same value
			// straight back to CameraController, so every refresh echoes the camera state back to
			// the device.
			checkBoxPowerState.Checked = CameraController.PowerState;
			checkBoxFlipHorizontal.Checked = CameraController.FlipHorizontal;
			checkBoxFlipVertical.Checked = CameraController.FlipVertical;
			checkBoxFreezePicture.Checked = CameraController.FreezePicture;
			checkBoxInfrared.Checked = CameraController.Infrared;
			checkBoxAutoInfrared.Checked = CameraController.AutoInfrared;
			checkBoxAutoStable.Checked = CameraController.AutoStable;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxAutoInfrared control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxAutoInfrared_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxAutoInfrared_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A toggle made with no device attached changes only the check box; the value is not
			// queued or sent later.
			if(CameraController == null) {
				return;
			}
			
			// Runs both on an operator click and when OnNetworkDevicePropertyChanged loads state,
			// so the device receives a write in either case.
			CameraController.AutoInfrared = AutoInfrared;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxAutoStable control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxAutoStable_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxAutoStable_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			CameraController.AutoStable = AutoStable;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxFlipHorizontal control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxFlipHorizontal_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxFlipHorizontal_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			CameraController.FlipHorizontal = FlipHorizontal;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxFlipVertical control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxFlipVertical_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxFlipVertical_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			CameraController.FlipVertical = FlipVertical;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxFreezePicture control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxFreezePicture_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxFreezePicture_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			CameraController.FreezePicture = FreezePicture;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the checkBoxInfrared control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing 
		///	the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxInfrared_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxInfrared_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			CameraController.Infrared = Infrared;
		}

		/// ----------------------------------------------------------------------------------
		/// <summary>
		/// Handles the CheckedChanged event of the PowerState check box control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance 
		///	containing the event data.</param>
		/// ----------------------------------------------------------------------------------
		private void checkBoxPowerState_CheckedChanged(object sender, System.EventArgs e) {
			const string MethodName = "::checkBoxPowerState_CheckedChanged";
			
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// A change with no device only updates the check box and is never sent.
			if(CameraController == null) {
				return;
			}
			
			// Also fires when the panel loads the camera's power state, so loading writes the same
			// value back to the device.
			CameraController.PowerState = PowerState;
		}

		#endregion

		#region Methods

		// ---------------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; 
		///	otherwise, false.</param>
		// ---------------------------------------------------------------------------------
		protected override void Dispose(bool disposing) {
			// components is only disposed when disposing is true; child check boxes are released
			// through the base control's disposal.
			if(disposing && (components != null)) {
				components.Dispose();
			}

			// Always called so the base control releases PanelMain and its child controls even
			// when components is null.
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		/// ----------------------------------------------------------------------------------
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		/// ----------------------------------------------------------------------------------

		private void InitializeComponent() {
			this.checkBoxAutoStable = new System.Windows.Forms.CheckBox();
			this.checkBoxAutoInfrared = new System.Windows.Forms.CheckBox();
			this.checkBoxInfrared = new System.Windows.Forms.CheckBox();
			this.checkBoxFreezePicture = new System.Windows.Forms.CheckBox();
			this.checkBoxFlipVertical = new System.Windows.Forms.CheckBox();
			this.checkBoxFlipHorizontal = new System.Windows.Forms.CheckBox();
			this.checkBoxPowerState = new System.Windows.Forms.CheckBox();
			this.PanelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelMain
			//
			this.PanelMain.Controls.Add(this.checkBoxAutoStable);
			this.PanelMain.Controls.Add(this.checkBoxPowerState);
			this.PanelMain.Controls.Add(this.checkBoxFlipHorizontal);
			this.PanelMain.Controls.Add(this.checkBoxAutoInfrared);
			this.PanelMain.Controls.Add(this.checkBoxFlipVertical);
			this.PanelMain.Controls.Add(this.checkBoxInfrared);
			this.PanelMain.Controls.Add(this.checkBoxFreezePicture);
			this.PanelMain.Size = new System.Drawing.Size(104, 167);
			// 
			// checkBoxAutoStable
			// 
			this.checkBoxAutoStable.AutoSize = true;
			this.checkBoxAutoStable.Location = new System.Drawing.Point(3, 141);
			this.checkBoxAutoStable.Name = "checkBoxAutoStable";
			this.checkBoxAutoStable.Size = new System.Drawing.Size(81, 17);
			this.checkBoxAutoStable.TabIndex = 27;
			this.checkBoxAutoStable.Text = "Auto-Stable";
			this.checkBoxAutoStable.UseVisualStyleBackColor = true;
			this.checkBoxAutoStable.CheckedChanged += new System.EventHandler(this.checkBoxAutoStable_CheckedChanged);
			// 
			// checkBoxAutoInfrared
			// 
			this.checkBoxAutoInfrared.AutoSize = true;
			this.checkBoxAutoInfrared.Location = new System.Drawing.Point(3, 118);
			this.checkBoxAutoInfrared.Name = "checkBoxAutoInfrared";
			this.checkBoxAutoInfrared.Size = new System.Drawing.Size(87, 17);
			this.checkBoxAutoInfrared.TabIndex = 26;
			this.checkBoxAutoInfrared.Text = "Auto-Infrared";
			this.checkBoxAutoInfrared.UseVisualStyleBackColor = true;
			this.checkBoxAutoInfrared.CheckedChanged += new System.EventHandler(this.checkBoxAutoInfrared_CheckedChanged);
			// 
			// checkBoxInfrared
			// 
			this.checkBoxInfrared.AutoSize = true;
			this.checkBoxInfrared.Location = new System.Drawing.Point(3, 95);
			this.checkBoxInfrared.Name = "checkBoxInfrared";
			this.checkBoxInfrared.Size = new System.Drawing.Size(62, 17);
			this.checkBoxInfrared.TabIndex = 25;
			this.checkBoxInfrared.Text = "Infrared";
			this.checkBoxInfrared.UseVisualStyleBackColor = true;
			this.checkBoxInfrared.CheckedChanged += new System.EventHandler(this.checkBoxInfrared_CheckedChanged);
			// 
			// checkBoxFreezePicture
			// 
			this.checkBoxFreezePicture.AutoSize = true;
			this.checkBoxFreezePicture.Location = new System.Drawing.Point(3, 72);
			this.checkBoxFreezePicture.Name = "checkBoxFreezePicture";
			this.checkBoxFreezePicture.Size = new System.Drawing.Size(94, 17);
			this.checkBoxFreezePicture.TabIndex = 24;
			this.checkBoxFreezePicture.Text = "Freeze Picture";
			this.checkBoxFreezePicture.UseVisualStyleBackColor = true;
			this.checkBoxFreezePicture.CheckedChanged += new System.EventHandler(this.checkBoxFreezePicture_CheckedChanged);
			// 
			// checkBoxFlipVertical
			// 
			this.checkBoxFlipVertical.AutoSize = true;
			this.checkBoxFlipVertical.Location = new System.Drawing.Point(3, 49);
			this.checkBoxFlipVertical.Name = "checkBoxFlipVertical";
			this.checkBoxFlipVertical.Size = new System.Drawing.Size(80, 17);
			this.checkBoxFlipVertical.TabIndex = 23;
			this.checkBoxFlipVertical.Text = "Flip Vertical";
			this.checkBoxFlipVertical.UseVisualStyleBackColor = true;
			this.checkBoxFlipVertical.CheckedChanged += new System.EventHandler(this.checkBoxFlipVertical_CheckedChanged);
			// 
			// checkBoxFlipHorizontal
			// 
			this.checkBoxFlipHorizontal.AutoSize = true;
			this.checkBoxFlipHorizontal.Location = new System.Drawing.Point(3, 26);
			this.checkBoxFlipHorizontal.Name = "checkBoxFlipHorizontal";
			this.checkBoxFlipHorizontal.Size = new System.Drawing.Size(92, 17);
			this.checkBoxFlipHorizontal.TabIndex = 22;
			this.checkBoxFlipHorizontal.Text = "Flip Horizontal";
			this.checkBoxFlipHorizontal.UseVisualStyleBackColor = true;
			this.checkBoxFlipHorizontal.CheckedChanged += new System.EventHandler(this.checkBoxFlipHorizontal_CheckedChanged);
			// 
			// checkBoxPowerState
			// 
			this.checkBoxPowerState.AutoSize = true;
			this.checkBoxPowerState.Location = new System.Drawing.Point(3, 3);
			this.checkBoxPowerState.Name = "checkBoxPower";
			this.checkBoxPowerState.Size = new System.Drawing.Size(56, 17);
			this.checkBoxPowerState.TabIndex = 21;
			this.checkBoxPowerState.Text = "Power";
			this.checkBoxPowerState.UseVisualStyleBackColor = true;
			this.checkBoxPowerState.CheckedChanged += new System.EventHandler(this.checkBoxPowerState_CheckedChanged);
			// 
			// ViscaCameraUserControlAdvanced
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = className;
			this.Size = new System.Drawing.Size(104, 167);
			this.PanelMain.ResumeLayout(false);
			this.PanelMain.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Declared but never assigned in this class, so the null check in Dispose is what keeps
		/// disposal from throwing.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox checkBoxPowerState;
		private System.Windows.Forms.CheckBox checkBoxAutoStable;
		private System.Windows.Forms.CheckBox checkBoxFlipHorizontal;
		private System.Windows.Forms.CheckBox checkBoxAutoInfrared;
		private System.Windows.Forms.CheckBox checkBoxFlipVertical;
		private System.Windows.Forms.CheckBox checkBoxInfrared;
		private System.Windows.Forms.CheckBox checkBoxFreezePicture;
	}
}
