using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.ToolStrips;
using CommonLibrary.UserControls;
using ObneVex.Devices;
using ObneVex.UserControls;

namespace ObneVex.ToolStrips
{
    [ComVisible(false)]
    public class TelvotecToolStripSystem : NetworkDeviceToolStripSystem, ITelvotecUserControl
    {
        private const string className = "TelvotecToolStripSystem"; // used for debugging

        #region -- Controls and Components ------------------------------------------------------------------------
        // required for designer support
        private IContainer components = null;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.Text = CommonLibrary.Properties.Resources.StringSystem;
            this.ResumeLayout(false);
        }
        #endregion -- Controls and Components ---------------------------------------------------------------------

        #region Properties
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Advanced), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TelvotecDevice Telvotec
        {
            get { return NetworkDevice as TelvotecDevice; }
            set { NetworkDevice = value; }
        }
        #endregion Properties

        public TelvotecToolStripSystem()
        {
            String methodName = "::TelvotecToolStripSystem";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            InitializeComponent();

            // The toolbar starts disabled because no device is set yet; Enable would fail here,
            // since it reads Telvotec.IsConfigurable.
            Disable();
        }

        public override void Enable()
        {
            String methodName = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            SetControlEnableState(this, true);
            // Configure is the only item that depends on the device; all the other items are
            // always enabled here.
            ToolStripItemConfigureEnabled = Telvotec.IsConfigurable;
            ToolStripItemConnectEnabled = true;
            ToolStripItemManageDeviceListEnabled = true;
            ToolStripItemStatusEnabled = true;
            ToolStripItemToolsEnabled = true;
            SetControlVisibleState(this, true);
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            String methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.C_INIT, className + methodName);

            // The base handler runs first, and the enable state set after it is what finally
            // applies.
            base.OnNetworkDevicePropertyChanged();

            // The null check must come first: Enable reads Telvotec, so it may only run when a
            // device is set.
            if (Telvotec == null || Telvotec.ConfigureState == true)
            {
                Disable();
            }
            else
            {
                Enable();
            }
        }
    }
}
