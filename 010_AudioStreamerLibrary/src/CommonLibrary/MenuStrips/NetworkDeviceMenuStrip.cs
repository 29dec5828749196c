/*
 * Keeps a WinForms menu strip tied to one network device and enables or disables the strip's items
 * according to whether that device is connected. Assigning NetworkDevice detaches the shared
 * handler from the previous device, attaches it to the new one, then re-evaluates the enable
 * state. Property change events from the device arrive through that one delegate, which the
 * constructors create. When such an event is raised off the UI thread, it is re-posted to the UI
 * thread with BeginInvoke before the state is re-evaluated. Dispose detaches the handler from the
 * current device. Derived menus also get helpers that change an item's enabled, text or visible
 * state, centre a child dialog over its owner form and show a placeholder message dialog.
 */
using CommonLibrary.UserControls;
using CommonLibrary.Devices;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CommonLibrary.MenuStrips
{
    [ComVisibleAttribute(false),
    ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.MenuStrip)]
    public class NetworkDeviceMenuStrip : MenuStrip, INetworkDeviceUserControl
    {
        /// <summary>
        /// Prefixed to every scope name so that trace output shows which class produced each entry.
        /// </summary>
        private const string className = "NetworkDeviceMenuStrip";

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The device the items reflect; null means no device, which leaves the items disabled. It
        /// is only reassigned in setNetworkDevice, so every subscription is paired with an
        /// unsubscription.
        /// </summary>
        private INetworkDevice networkDevice;

        /// <summary>
        /// A single delegate instance, used for both += and -=, so that unsubscribing removes
        /// exactly what was added. It is also the BeginInvoke target for marshalling to the UI
        /// thread, and it must exist before any device is assigned.
        /// </summary>
        protected DevicePropertyChangedHandler NetworkDevicePropertyChangedEventHandler;

        public NetworkDeviceMenuStrip()
            : base()
        {
            string scopeName = "::NetworkDeviceMenuStrip";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            InitializeComponent();

            initializeProperties();
        }

        /// <summary>
        /// Adding the strip to the designer container makes that container dispose it with the rest
        /// of its components; a null container throws here.
        /// </summary>
        public NetworkDeviceMenuStrip(System.ComponentModel.IContainer container)
        {
            string scopeName = "::NetworkDeviceMenuStrip(IContainer)";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();

            initializeProperties();
        }

        ///
        /// Clean up any resources being used.
        ///
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Detaching from the current device stops its event from holding a reference to this
            // disposed strip and from calling back into it.
            if (disposing) {
                OnUnsubscribeNetworkDeviceEvents(networkDevice);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INetworkDevice NetworkDevice
        {
            get {
                return networkDevice;
            }
            set {
                // Assigning the same non-null device again does nothing, but assigning null always
                // runs setNetworkDevice. Setting null twice therefore disables the items each
                // time, while the unsubscribe call is a no-op on the second pass.
                if (!object.ReferenceEquals(networkDevice, value) || (value == null)) {
                    setNetworkDevice(value);
                }
            }
        }

        /// <summary>
        /// Only traces; derived menus override it to add their own shutdown work.
        /// </summary>
        public virtual void Close()
        {
            string scopeName = "::Close";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);
        }

        public virtual void Disable()
        {
            string scopeName = "::Disable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Only the strip's own Items are visited, so items nested in drop-downs keep their own
            // Enabled values.
            foreach (ToolStripItem item in this.Items) {
                SetControlEnableState(item, false);
            }
        }

        public virtual void Enable()
        {
            string scopeName = "::Enable";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            foreach (ToolStripItem item in this.Items) {
                SetControlEnableState(item, true);
            }
        }

        protected virtual void OnNetworkDeviceChanged()
        {
            string scopeName = "::OnNetworkDeviceChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // A newly assigned device goes through the same connected check as a property change
            // on the existing device.
            OnNetworkDevicePropertyChanged();
        }

        protected virtual void OnNetworkDevicePropertyChanged()
        {
            string scopeName = "::OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Short-circuit evaluation keeps ConnectionState from being read on a null device. Any
            // state other than Connected disables the items.
            if ((NetworkDevice == null) ||
                (NetworkDevice.ConnectionState != ConnectionStateType.Connected)) {
                Disable();
            } else {
                Enable();
            }
        }

        protected virtual void OnSubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            string scopeName = "::OnSubscribeNetworkDeviceEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // A null device is allowed, so clearing the device needs no special case here.
            if (value != null) {
                value.DevicePropertyChangedEvent += NetworkDevicePropertyChangedEventHandler;
            }
        }

        protected virtual void OnUnsubscribeNetworkDeviceEvents(INetworkDevice value)
        {
            string scopeName = "::OnUnsubscribeNetworkDeviceEvents";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            if (value != null) {
                value.DevicePropertyChangedEvent -= NetworkDevicePropertyChangedEventHandler;
            }
        }

        protected Point GetChildFormCenterLocation(Form owner, Size childFormSize)
        {
            string scopeName = "::GetChildFormCenterLocation";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Integer division truncates the offset. For example, an 800x600 owner at (100,50)
            // with a 300x200 child gives offsets 250 and 200, so the child is placed at (350,250).
            // A child larger than the owner gets negative offsets and extends past the owner's
            // left and top edges.
            int childFormPositionOffsetX = (owner.Width  - childFormSize.Width ) / 2;
            int childFormPositionOffsetY = (owner.Height - childFormSize.Height) / 2;

            Point childFormPosition = new Point(owner.Location.X + childFormPositionOffsetX,
                                                owner.Location.Y + childFormPositionOffsetY);

            return childFormPosition;
        }

        protected void ShowNotImplementedDialog()
        {
            string scopeName = "::ShowNotImplementedDialog";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            string caption = "Not Implemented";
            string text = "Not Implemented";
            MessageBoxButtons messageBoxButton = MessageBoxButtons.OK;
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Hand;

            CommonLibrary.Forms.MessageDialog childForm = new CommonLibrary.Forms.MessageDialog(text,
                                                                                                caption,
                                                                                                messageBoxButton,
                                                                                                messageBoxIcon);
            childForm.Owner = this.FindForm();
            // Manual start position is needed for the Location set on the next line to take
            // effect; otherwise the form would choose its own position.
            childForm.StartPosition = FormStartPosition.Manual;
            childForm.Location = GetChildFormCenterLocation(childForm.Owner, childForm.Size);
            // Shows the dialog modally, so the caller's menu click handler waits until it is
            // dismissed.
            childForm.ShowDialog();
        }

        protected void SetControlEnableState(ToolStripItem toolStripItem, bool state)
        {
            string scopeName = "::SetControlEnableState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // A null item is logged as a warning and ignored rather than thrown, so callers may
            // pass items that are not present.
            if (toolStripItem == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                                      TraceFlags.Text,
                                      className + scopeName + ": toolStripItem == null");
                return;
            }

            // Writes the property only when it differs, avoiding a redundant set and the change
            // handling that the set would trigger.
            if (toolStripItem.Enabled != state) {
                toolStripItem.Enabled = state;
            }
        }

        protected void SetControlText(ToolStripItem toolStripItem, string text)
        {
            string scopeName = "::SetControlText";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            if (toolStripItem == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                                      TraceFlags.Text,
                                      className + scopeName + ": toolStripItem == null"); 
                return;
            }

            // String inequality here compares values, so an equal but distinct string does not
            // cause a write.
            if (toolStripItem.Text != text) {
                toolStripItem.Text = text;
            }
        }

        protected void SetControlVisibleState(ToolStripItem toolStripItem, bool state)
        {
            string scopeName = "::SetControlVisibleState";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Same null guard as the other SetControl helpers.
            if (toolStripItem == null) {
                Debugging.TRACE_EVENT(TraceEventType.Warning,
                                      TraceFlags.Text,
                                      className + scopeName + ": toolStripItem == null");
                return;
            }

            if (toolStripItem.Visible != state) {
                toolStripItem.Visible = state;
            }
        }

        private void initializeProperties()
        {
            string scopeName = "::initializeProperties";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Binds the shared delegate to the private handler; both constructors run this before
            // any device can be set.
            NetworkDevicePropertyChangedEventHandler = new DevicePropertyChangedHandler(onSelectedNetworkDevicePropertyChanged);
        }

        private void setNetworkDevice(INetworkDevice value)
        {
            string scopeName = "::setNetworkDevice";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // The old device is unsubscribed before the field is overwritten; otherwise its
            // reference would be lost and the handler would stay attached to it.
            OnUnsubscribeNetworkDeviceEvents(networkDevice);

            networkDevice = value;

            // Subscribing before the evaluation below means a change raised after this point is
            // also reflected.
            OnSubscribeNetworkDeviceEvents(networkDevice);

            OnNetworkDeviceChanged();
        }

        private void onSelectedNetworkDevicePropertyChanged(object sender,
                                                            EventArgs e)
        {
            string scopeName = "::onSelectedDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                                  TraceFlags.MethodBoundaryEnterExitInfo,
                                  className + scopeName);

            // Device events may be raised on a non-UI thread. BeginInvoke posts the same handler
            // to the UI thread without blocking the device, and on that second call InvokeRequired
            // is false, so the else branch runs.
            if (this.InvokeRequired) {
                try {
                    BeginInvoke(NetworkDevicePropertyChangedEventHandler,
                                new object[] { sender, e }); 
                } catch (Exception ex) {
                    string text = ": BeginInvoke Exception: " + ex.ToString();

                    Debugging.TRACE_EVENT(TraceEventType.Error,
                                          TraceFlags.Exception,
                                          className + scopeName + text);
                }
            } else {
                OnNetworkDevicePropertyChanged();
            }
        }
    }
}
