/*
 * Wraps a WinForms control as a tool strip item: by default a new FlowLayoutPanel, or any control
 * passed to the constructor. The host offers helpers to add and remove child controls, to enable
 * or disable them in bulk, and to change a control's text, visibility or enabled flag only when
 * the value actually differs. Controls, FlowLayoutPanelControl, InvokeRequired and BeginInvoke all
 * go through the hosted control cast to FlowLayoutPanel, so they only work when the host holds a
 * panel. Size changes of the hosted control are passed on through this item's own SizeChanged
 * event, which is wired in OnSubscribeControlEvents and unwired in OnUnsubscribeControlEvents.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonLibrary.Components {
    public partial class ToolStripControlHostBase : ToolStripControlHost {
        #region members
        /// <summary>
        /// Backing delegate for the SizeChanged event declared below, which hides the inherited
        /// one; it is raised only from control_SizeChanged.
        /// </summary>
        private event EventHandler SizeChangedEvent;
        #endregion

        #region Protected Properties
        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        protected new Control.ControlCollection Controls {
            get {
                // Yields null when the hosted control is not a FlowLayoutPanel, so Disable and
                // Enable check FlowLayoutPanelControl before touching this collection.
                if (FlowLayoutPanelControl == null) {
                    return null;
                }
                return FlowLayoutPanelControl.Controls;
            }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        protected new FlowLayoutPanel FlowLayoutPanelControl {
            get {
                // The `as` cast gives null for any hosted control that is not a FlowLayoutPanel,
                // rather than throwing.
                return Control as FlowLayoutPanel;
            }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        protected bool InvokeRequired {
            get {
                // With no panel this reports false, so callers take the direct, same-thread path.
                if (FlowLayoutPanelControl == null) {
                    return false;
                }
                return FlowLayoutPanelControl.InvokeRequired;
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Hosts the caller's control; unless that control is a FlowLayoutPanel, the panel-based
        /// members return null or do nothing.
        /// </summary>
        public ToolStripControlHostBase(Control c) :
            base(c) {

            string method = "::ToolStripControlHostBase";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            InitializeComponent();
        }

        /// <summary>
        /// Default host: an empty FlowLayoutPanel, which Add fills.
        /// </summary>
        public ToolStripControlHostBase() :
            base(new FlowLayoutPanel()) {

            string method = "::ToolStripControlHostBase";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            InitializeComponent();
        }
        #endregion

        #region events
        public new event EventHandler SizeChanged {
            add {
                EventHandler oldEventHandler;
                EventHandler newEventHandler = SizeChangedEvent;
                // Lock-free add: snapshot the delegate, combine, and store with CompareExchange
                // only if the field still holds the snapshot; if another thread changed it
                // meanwhile, loop again with the value that was returned.
                do {
                    oldEventHandler = newEventHandler;
                    EventHandler combination = (EventHandler)Delegate.Combine(oldEventHandler, value);
                    newEventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                        ref SizeChangedEvent,
                        combination,
                        oldEventHandler);
                } while ((object)newEventHandler != (object)oldEventHandler);
            }
            remove {
                EventHandler oldEventHandler;
                EventHandler newEventHandler = SizeChangedEvent;
                // Same compare-and-swap retry as in add, using Delegate.Remove; removing a handler
                // that was never added leaves the list unchanged.
                do {
                    oldEventHandler = newEventHandler;
                    EventHandler combination = (EventHandler)Delegate.Remove(oldEventHandler, value);
                    newEventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(
                        ref SizeChangedEvent,
                        combination,
                        oldEventHandler);
                } while ((object)newEventHandler != (object)oldEventHandler);
            }
        }
        #endregion

        #region methods
        public void Add(Control control) {
            string method = "::Add";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            // Requires the hosted control to be a FlowLayoutPanel; otherwise Controls is null
            // here.
            Controls.Add(control);
        }

        public void Remove(Control control) {
            string method = "::Remove";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            Controls.Remove(control);
        }

        public virtual void Disable() {
            string method = "::Disable";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (FlowLayoutPanelControl == null) {
                return;
            }
            // Only direct children are visited. Labels are set enabled and every other child
            // disabled; for example, a Label plus two Buttons ends up as one enabled Label and two
            // disabled Buttons.
            foreach (Control control in Controls) {
                if (control is Label) {
                    SetControlEnableState(control, true);
                } else {
                    SetControlEnableState(control, false);
                }
            }
        }

        public virtual void Enable() {
            string method = "::Enable";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (FlowLayoutPanelControl == null) {
                return;
            }
            // Re-enables every direct child, including Labels, undoing Disable.
            foreach (Control control in Controls) {
                SetControlEnableState(control, true);
            }
        }

        protected void SetControlEnableState(Control control, bool state) {
            string method = "::SetControlEnableState";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            // A null control is logged as a warning and ignored instead of throwing.
            if (control == null) {
                Debugging.TRACE_EVENT(
                    System.Diagnostics.TraceEventType.Warning,
                    4, className + method + ": control == null");
                return;
            }
            // Writing only on change skips a redundant Enabled assignment and the EnabledChanged
            // event it would raise.
            if (control.Enabled != state) {
                control.Enabled = state;
            }
        }

        protected void SetControlEnableState(ToolStripItem toolStripItem, bool state) {
            string method = "::SetControlEnableState";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (toolStripItem == null) {
                Debugging.TRACE_EVENT(
                    System.Diagnostics.TraceEventType.Warning,
                    4, className + method + ": toolStripItem == null");
                return;
            }
            // Unlike the Control overload, any exception from the Enabled setter is caught and
            // logged as a warning, so the caller keeps going.
            if (toolStripItem.Enabled != state) {
                try {
                    toolStripItem.Enabled = state;
                } catch (Exception e) {
                    Debugging.TRACE_EVENT(
                        System.Diagnostics.TraceEventType.Warning,
                        4, className + method + ": " + e.ToString());
                }
            }
        }

        protected void SetControlText(Control control, String text) {
            string method = "::SetControlText";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (control == null) {
                Debugging.TRACE_EVENT(
                    System.Diagnostics.TraceEventType.Warning,
                    4, className + method + ": control == null");
                return;
            }
            // Compared first so that an unchanged value causes no TextChanged event or repaint.
            if (control.Text != text) {
                control.Text = text;
            }
        }

        protected void SetControlVisibleState(Control control, bool state) {
            string method = "::SetControlVisibleState";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (control == null) {
                Debugging.TRACE_EVENT(
                    System.Diagnostics.TraceEventType.Warning,
                    4, className + method + ": control == null");
                return;
            }
            // Same change-only rule as the other setters, here for Visible.
            if (control.Visible != state) {
                control.Visible = state;
            }
        }

        protected object BeginInvoke(Delegate method, params object[] args) {
            string method_name = "::BeginInvoke";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method_name);


            // Queues the delegate on the panel's UI thread and returns the IAsyncResult as object;
            // it needs a non-null panel.
            return FlowLayoutPanelControl.BeginInvoke(method, args);
        }

        protected override void OnSubscribeControlEvents(Control control) {
            string method = "::OnSubscribeControlEvents";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            // Subscribes before calling base, so the forwarder is attached to every control the
            // host subscribes to.
            control.SizeChanged += new EventHandler(control_SizeChanged);
            
            base.OnSubscribeControlEvents(control);
        }

        protected override void OnUnsubscribeControlEvents(Control control) {
            string method = "::OnUnsubscribeControlEvents";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            base.OnUnsubscribeControlEvents(control);

            // A new delegate for the same target and method compares equal, so this removes the
            // handler added during subscribe.
            control.SizeChanged -= new EventHandler(control_SizeChanged);
        }

        private void control_SizeChanged(object sender, EventArgs e) {
            string method = "::control_SizeChanged";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            // The hosted control stays the sender, not this tool strip item, so handlers see the
            // control whose size changed.
            if (SizeChangedEvent != null) {
                SizeChangedEvent(sender, e);
            }
        }
        #endregion

    }
}
