namespace RouterLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using CommonLibrary;
    using CommonLibrary.UserControls;
    using CommonLibrary.Devices;

    /// <summary>
    /// This class is for the Mikrotik router message console control.
    /// </summary>
    [ComVisible(false)]
    public class RouterUserControlMessageConsole : NetworkControlDeviceUserControlMessageConsole, IRouterUserControl
    {
        /// <summary>
        /// The class name of this class.
        /// </summary>
        private const String className = "RouterUserControlMessageConsole";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gets/sets the router packet protocol object interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public RouterLibrary.Devices.MikroTikRouterDevice Router
        {
            get
            {
                // Returns null, rather than throwing, when the assigned device is not a
                // MikroTikRouterDevice. Callers must check for null.
                return NetworkDevice as RouterLibrary.Devices.MikroTikRouterDevice;
            }

            set
            {
                // The setter accepts null and stores it in NetworkDevice unchanged.
                NetworkDevice = value;
            }
        }

        /// <summary>
	/// Initializes a new instance of the class.
	/// </summary>
	public RouterUserControlMessageConsole()
	{
            String routineName = "::RouterUserControlMessageConsole";

            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventLogLevel.RouterEvent, className + routineName);

            // InitializeComponent only creates the components container, so Dispose always has a
            // container to release after construction.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            // The check covers Dispose being reached before the constructor finished creating the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
