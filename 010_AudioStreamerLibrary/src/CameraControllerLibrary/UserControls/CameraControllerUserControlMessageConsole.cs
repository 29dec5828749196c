#region Using Directives

using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using CameraControllerLibrary.Devices;

#endregion

namespace CameraControllerLibrary.UserControls {
	/// ----------------------------------------------------------------------------------
	/// <summary>
	/// Represents a Camera Controller Message Console UserControl.
	/// </summary>
	/// ----------------------------------------------------------------------------------
	[System.Runtime.InteropServices.ComVisible(false)]
	public class CameraControllerUserControlMessageConsole :
		NetworkControlDeviceUserControlMessageConsole, ICameraControllerUserControl {
		#region Private Member Attributes

		private const string className = "CameraControllerUserControlMessageConsole";

		private System.ComponentModel.IContainer components;

		#endregion
		
		#region Properties

		/// ------------------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the camera controller NetworkDevice for this instance.
		/// </summary>
		/// ------------------------------------------------------------------------------
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ViscaCameraDevice CameraController {
			// Returns null when NetworkDevice is unset or is not a ViscaCameraDevice, so callers
			// must check for null before use.
			get { return this.NetworkDevice as ViscaCameraDevice; }
			// Stores through the base NetworkDevice, so the base console's device handling sees
			// the same object.
			set { this.NetworkDevice = value; }
		}

		#endregion

		#region Constructors

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Initializes a new instance of the <see cref="CameraControllerUserControlMessageConsole" />
		/// class.
		/// </summary>
		// --------------------------------------------------------------------------------
		public CameraControllerUserControlMessageConsole() {
			const string MethodName = "::CameraControllerUserControlMessageConsole";

			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + MethodName);

			// Creates the components container that Dispose later releases.
			InitializeComponent();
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
			// components is created in InitializeComponent, so it is normally non-null once
			// construction completes.
			if(disposing && (components != null)) {
				components.Dispose();
			}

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
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
