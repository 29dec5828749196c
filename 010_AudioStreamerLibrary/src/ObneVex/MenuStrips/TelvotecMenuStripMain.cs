/*
 * Menu strip whose items are switched on and off to match the Telvotec device it shows. The
 * Telvotec property reads and writes the inherited NetworkDevice, casting it to TelvotecDevice.
 * OnNetworkDevicePropertyChanged calls Disable when there is no such device or it is in configure
 * state. Otherwise it calls Enable and then copies the device's connection state into the connect
 * item. Disable still leaves the About, Exit, Help, Options and Settings, View and Manage Device
 * List items usable, so the user can leave the application or pick a device while none is active.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;

using LogSourceLibrary.LogSource;

using ObneVex.Devices;
using ObneVex.UserControls;

namespace ObneVex.MenuStrips {
	/// <summary>
	/// The Telvotec context menu strip.
	/// </summary>
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailabilityAttribute(
        System.Windows.Forms.Design.ToolStripItemDesignerAvailability.MenuStrip)]
    [ComVisible(false)]
    public class TelvotecMenuStripMain : CommonLibrary.MenuStrips.NetworkDeviceMenuStripMain, ITelvotecUserControl, CommonLibrary.UserControls.INetworkDeviceUserControl {

        #region Private Members

        /// <summary>
        /// Prefix for every trace message this class writes, joined with a per-method name such as
        /// "::Enable".
        /// </summary>
        private const string className = "TelvotecMenuStripMain";

        private System.ComponentModel.IContainer components;

        #endregion

        #region Public Members

        /// <summary>
        /// Returns null when no device is set or when NetworkDevice is not a TelvotecDevice.
        /// Callers must check for null before using it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TelvotecDevice Telvotec {
            // The as cast yields null instead of throwing when the current device is of another
            // type, and it runs on each read, so keep no copy across NetworkDevice changes.
            get { return this.NetworkDevice as TelvotecDevice; }
            set { this.NetworkDevice = value; }
        }

        #endregion

        #region Constructor

        public TelvotecMenuStripMain() {

            string methodName = "::TelvotecMenuStripMain";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlConstructor, className + methodName);
            
            InitializeComponent();
        }

        #endregion

        #region Base Class Members

		/// <summary>
		/// Disables the control and all subcontrols.
		/// </summary>
		public override void Disable() {

            string methodName = "::Disable";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);


            // Items that need no device stay enabled, and Disable never sets the control's own
            // Enabled to false, so the strip itself stays clickable.
            this.ToolStripMenuItemAboutEnabled = true;
            this.ToolStripMenuItemExitEnabled = true;
            this.ToolStripMenuItemHelpEnabled = true;
            this.ToolStripMenuItemOptionsAndSettingsEnabled = true;
            this.ToolStripMenuItemViewEnabled = true;

            this.ToolStripMenuItemConfigureEnabled = false;
            this.ToolStripMenuItemConnectEnabled = false;
            this.ToolStripMenuItemManageDeviceListEnabled = true;
            this.ToolStripMenuItemStatusEnabled = false;
            this.ToolStripMenuItemToolsEnabled = false;

            // Clearing the connect state here means a device that enters configure state is also
            // shown as not connected.
            this.ToolStripMenuItemConnectState = false;
        }

		/// <summary>
		/// Enables the control and all subcontrols.
		/// </summary>
		public override void Enable() {

            string methodName = "::Enable";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);

			if (! this.Enabled) {

				this.Enabled = true;
			}

            this.ToolStripMenuItemAboutEnabled = true;
            this.ToolStripMenuItemExitEnabled = true;
            this.ToolStripMenuItemHelpEnabled = true;
            // Reads the device with no null check, so Enable needs a TelvotecDevice to be set;
            // OnNetworkDevicePropertyChanged only calls it in that case.
            this.ToolStripMenuItemConfigureEnabled = Telvotec.IsConfigurable;
            this.ToolStripMenuItemConnectEnabled = true;
            this.ToolStripMenuItemManageDeviceListEnabled = true;
            this.ToolStripMenuItemOptionsAndSettingsEnabled = true;
            this.ToolStripMenuItemStatusEnabled = true;
            this.ToolStripMenuItemToolsEnabled = true;
		}

		protected override void OnNetworkDevicePropertyChanged() {

			string methodName = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)SourceLibrary.InformationEvent.UserControlMethodEnter, className + methodName);
	
			// The null test comes first, so ConfigureState is never read on a missing device.
			// Example: device set, ConfigureState false and NotConnected true gives Enable
			// followed by a cleared connect state.
			if ((Telvotec == null) || (Telvotec.ConfigureState)) {

				Disable();
			}
			else {

				Enable();
				// Set after Enable because Enable leaves the connect state untouched.
				ToolStripMenuItemConnectState = ! Telvotec.NotConnected;
			}

		}
		
		#endregion
        #region Protected Members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
