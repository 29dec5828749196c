/*
 * Shows discovered routers in a grid and closes the dialog with DialogResult.OK once the router
 * picked in the grid reports that it is connected. On close, that router's remote address and port
 * are left in IpAddress and ControlPort. The constructor builds the controls first and then hands
 * the grid to the inherited NetworkDeviceManager. Two overridden hooks react to a change of
 * selected device and to a property change of that device. A selection change goes through the
 * SelectedRouter setter, which moves the DevicePropertyChangedEvent subscription from the old
 * router to the new one, so only the current router can trigger the close.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.Protocol;

using RouterLibrary.Devices;
using RouterLibrary.MikroTikProtocol;
using RouterLibrary.UserControls;

namespace RouterLibrary.Forms
{
    /// ------------------------------------------------------------------------------
    /// <summary>
    /// RouterDiscoveryForm
    /// This form allows the user to select a Router from a list.
    /// When the selected router is connected, its ip address and port are stored and
    /// the form closes with DialogResult.OK.</summary> 
    /// ------------------------------------------------------------------------------------
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterDiscoveryForm : NetworkDeviceFormMain
    {
#region Member Data

        /// <summary>class name is used in trace messages</summary>
        private const string className = "TelvotecControllerFormMain";
        
        /// <summary>form contols</summary>
        private IContainer components;
        /// <summary>
        /// Grid that lists the routers; initializeProperties hands it to the base class as its
        /// device manager.
        /// </summary>
        private RouterDeviceManagerDataGridView routerDeviceManagerDataGridView1;
        private TabControl tabControl1;
        private TabPage tabPageDiscovery;
        private ToolStripContainer toolStripContainerFormMain;

        /// <summary>
        /// Backing field for SelectedRouter: the router whose DevicePropertyChangedEvent this form
        /// is subscribed to, or null. Write it only through setSelectedRouter so that the
        /// subscription follows the value.
        /// </summary>
        private MikroTikRouterDevice selectedRouter;
        #endregion Member Data

#region Dispose

	    /// ------------------------------------------------------------------------------------
        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; 
        /// otherwise, false.</param>
        /// ------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base then releases the controls and the rest of the form.
            base.Dispose(disposing);
        }
	    #endregion Dispose

#region Component Designer generated code

        /// --------------------------------------------------------------------------------
        /// <summary>Required method for Designer support - do not modify the contents 
        /// of this method with the code editor.</summary>
        /// --------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.routerDeviceManagerDataGridView1 = new RouterLibrary.UserControls.RouterDeviceManagerDataGridView();
            this.toolStripContainerFormMain = new System.Windows.Forms.ToolStripContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageDiscovery = new System.Windows.Forms.TabPage();
            this.PanelMain.SuspendLayout();
            this.toolStripContainerFormMain.ContentPanel.SuspendLayout();
            this.toolStripContainerFormMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageDiscovery.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.toolStripContainerFormMain);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(636, 346);
            // 
            // routerDeviceManagerDataGridView1
            // 
            this.routerDeviceManagerDataGridView1.BackColor = System.Drawing.Color.Transparent;
            this.routerDeviceManagerDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routerDeviceManagerDataGridView1.Location = new System.Drawing.Point(3, 3);
            this.routerDeviceManagerDataGridView1.Margin = new System.Windows.Forms.Padding(1);
            this.routerDeviceManagerDataGridView1.Name = "routerDeviceManagerDataGridView1";
            this.routerDeviceManagerDataGridView1.Size = new System.Drawing.Size(622, 289);
            this.routerDeviceManagerDataGridView1.TabIndex = 0;
            // 
            // toolStripContainerFormMain
            // 
            // 
            // toolStripContainerFormMain.ContentPanel
            // 
            this.toolStripContainerFormMain.ContentPanel.Controls.Add(this.tabControl1);
            this.toolStripContainerFormMain.ContentPanel.Size = new System.Drawing.Size(636, 321);
            this.toolStripContainerFormMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerFormMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainerFormMain.Name = "toolStripContainerFormMain";
            this.toolStripContainerFormMain.Size = new System.Drawing.Size(636, 346);
            this.toolStripContainerFormMain.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageDiscovery);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(636, 321);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageDiscovery
            // 
            this.tabPageDiscovery.Controls.Add(this.routerDeviceManagerDataGridView1);
            this.tabPageDiscovery.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiscovery.Name = "tabPageDiscovery";
            this.tabPageDiscovery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiscovery.Size = new System.Drawing.Size(628, 295);
            this.tabPageDiscovery.TabIndex = 0;
            this.tabPageDiscovery.Text = "Discovery";
            this.tabPageDiscovery.UseVisualStyleBackColor = true;
            // 
            // RouterDiscoveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 372);
            this.Name = "RouterDiscoveryForm";
            this.Text = "RouterDiscoveryForm";
            this.PanelMain.ResumeLayout(false);
            this.toolStripContainerFormMain.ContentPanel.ResumeLayout(false);
            this.toolStripContainerFormMain.ResumeLayout(false);
            this.toolStripContainerFormMain.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageDiscovery.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        #region Public Instance Properties

        /// ------------------------------------------------------------------------------
        /// <summary>interface to selected router</summary>
        /// ------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected MikroTikRouterDevice SelectedRouter
        {
            get
            {
                return selectedRouter;
            }
            // Writes go through setSelectedRouter, which moves the event subscription. A plain
            // field write would leave the old router attached and the new one unheard.
            set
            {
                setSelectedRouter(value);
            }
        }

        /// ------------------------------------------------------------------------------
        /// <summary>interface to selected host ipAdress</summary>
        /// ------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IpAddress
        {
            // Stays null until a selected router reports connected; read it after ShowDialog
            // returns OK.
            get; set;
        }

        /// ------------------------------------------------------------------------------
        /// <summary>interface to selected host control port</summary>
        /// ------------------------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ControlPort
        {
            // Stays 0 until it is set together with IpAddress when the router connects.
            get; set;
        }
        #endregion Public Instance Properties

        #region Public Constructors
	
	    /// ------------------------------------------------------------------------------
	    /// <summary>constructor</summary>
        /// ------------------------------------------------------------------------------
        public RouterDiscoveryForm()
		{
            const string subname = "::TelvotecControllerFormMain";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.CONSTRUCTION, className + subname);

			// The controls must exist before initializeProperties hands the grid to the base
			// class.
			InitializeComponent();

			initializeProperties();

 		}
        #endregion Public Constructors

#region Protected Instance methods

        /// <summary>
        /// Inherited hook for a change of SelectedNetworkDevice. Devices of any other type are
        /// ignored, and the current router stays selected.
        /// </summary>
        protected override void HandleSelectedNetworkDeviceChangedEvent()
        {
            const string subname = "::HandleSelectedNetworkDeviceChangedEvent";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.EVENT_RECEIVE, className + subname);

            if (SelectedNetworkDevice is MikroTikRouterDevice)
            {
                // This local hides the field of the same name. The assignment below goes through
                // the property, so the subscription is moved.
                MikroTikRouterDevice selectedRouter = SelectedNetworkDevice as MikroTikRouterDevice;

                if (SelectedRouter != selectedRouter)
                {
                    SelectedRouter = selectedRouter;
                }

                // The status text is refreshed with the router's remote address even when the same
                // router is picked again.
                SpringLabelText = SelectedRouter.RemoteIpAddress;
            }
        }

        /// <summary>
        /// Inherited hook for a property change on the selected device. It ends the dialog as soon
        /// as the selected router is connected.
        /// </summary>
        protected override void HandleSelectedNetworkDevicePropertyChangedEvent()
        {
            const string subname = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.EVENT_RECEIVE, className + subname);

            // No router has been selected yet, so there is nothing to check.
            if (SelectedRouter == null)
            {
                return;
            }

            // Address and port are stored before DialogResult and Close, so a caller reading them
            // after ShowDialog returns sees the connected router's values.
            if (SelectedRouter.NotConnected == false)
            {
                IpAddress = SelectedRouter.RemoteIpAddress;
                ControlPort = SelectedRouter.RemotePort;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Runs after every change of SelectedRouter. Here it only traces; derived forms can
        /// override it to refresh their UI.
        /// </summary>
        protected virtual void OnNetworkDeviceChanged()
        {
            const string subname = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.EVENT_RECEIVE, className + subname);
        }

        /// <summary>
        /// Attaches this form's handler so that property changes of the given router reach the
        /// form. A null router is skipped, so clearing the selection needs no special case.
        /// </summary>
        protected virtual void OnSubscribeNetworkDeviceEvents(MikroTikRouterDevice value)
        {
            const string subname = "::OnSubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.EVENT_RECEIVE, className + subname);

            if (value != null)
            {
                value.DevicePropertyChangedEvent += SelectedDevicePropertyChangedEventHandler;
            }
        }

        /// <summary>
        /// Must remove exactly the handler added in OnSubscribeNetworkDeviceEvents. Otherwise a
        /// router that is no longer selected would still raise events into this form.
        /// </summary>
        protected virtual void OnUnsubscribeNetworkDeviceEvents(MikroTikRouterDevice value)
        {
            const string subname = "::OnUnsubscribeNetworkDeviceEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.EVENT_RECEIVE, className + subname);

            if (value != null)
            {
                value.DevicePropertyChangedEvent -= SelectedDevicePropertyChangedEventHandler;
            }
        }
        #endregion Protected Instance methods
        
        #region Private Instance methods

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// intialize
        /// </summary>
        /// --------------------------------------------------------------------------------
        private void initializeProperties()
        {
            const string subname = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.ABORT, className + subname);
            
            // The grid must already be built by InitializeComponent, which is why the constructor
            // calls that first.
            NetworkDeviceManager = routerDeviceManagerDataGridView1;
            // The field is already null here, so the setter returns at its equality check and
            // nothing is subscribed.
            SelectedRouter = null;
        }

        /// --------------------------------------------------------------------------------
        /// <summary>
        /// Sets the shared host.
        /// </summary>
        /// <param name="value">The value.</param>
        /// --------------------------------------------------------------------------------
        private void setSelectedRouter(MikroTikRouterDevice value)
        {
            // The order matters. The old router is detached before the field changes, and the new
            // one is attached after, so at most one router, the current one, holds this form's
            // handler.
            const string subname = "::setSelectedRouter";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, TRACE_LOGGING.ABORT, className + subname);

            // Do nothing if the values are the same.
            if (selectedRouter == value)
            {
                // Setting the same router again returns here, so it is never subscribed twice.
                return;
            }

            // Unsubscribe from the current selectedhost's events.
            OnUnsubscribeNetworkDeviceEvents(selectedRouter);

            // Update our selectedhost with the new value.
            selectedRouter = value;

            // Subscribe for the new selectedhost's events.
            OnSubscribeNetworkDeviceEvents(selectedRouter);

            // Update any ui items that needs it based on the new selectedhost
            OnNetworkDeviceChanged();
        }
        #endregion Private Instance methods
	}
}
