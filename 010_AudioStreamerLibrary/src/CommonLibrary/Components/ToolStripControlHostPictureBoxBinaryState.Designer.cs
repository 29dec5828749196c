using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CommonLibrary.Components {
    [
        ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip),
        DefaultEvent("StateChanged"),
        ComVisible(false)
    ]
    public class ToolStripControlHostPictureBoxBinaryState : ToolStripControlHostBase {

        private const string className = "ToolStripPictureBoxBinaryState";

        private EventHandler controlPictureBoxBinaryStateChangedEventHandler = null;
        private event EventHandler StateChangedEvent;

        public event EventHandler StateChanged {
            add {
                EventHandler oldEventHandler;
                EventHandler newEventHandler = this.StateChangedEvent;
                do {
                    oldEventHandler = (EventHandler)newEventHandler;
                    EventHandler combination = (EventHandler)Delegate.Combine(oldEventHandler, value);
                    newEventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.StateChangedEvent, combination, oldEventHandler);
                } while ((object)newEventHandler != (object)oldEventHandler);
            }
            remove {
                EventHandler oldEventHandler;
                EventHandler newEventHandler = this.StateChangedEvent;
                do {
                    oldEventHandler = (EventHandler)newEventHandler;
                    EventHandler combination = (EventHandler)Delegate.Remove(oldEventHandler, value);
                    newEventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.StateChangedEvent, combination, oldEventHandler);
                } while ((object)newEventHandler != (object)oldEventHandler);
            }
        }

        #region Properties

        /// <summary>
        /// Access the control's PictureBoxBinaryState
        /// </summary>

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new PictureBoxBinaryState ControlPictureBoxBinaryState {
            get {
                if (Control != null) {
                    return Control as PictureBoxBinaryState;
                }
                return null;
            }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new System.Drawing.Image FalseStateImage {
            get { return ControlPictureBoxBinaryState.FalseStateImage; }
            set { ControlPictureBoxBinaryState.FalseStateImage = value; }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new String FalseStateToolTipText {
            get { return ControlPictureBoxBinaryState.FalseStateToolTipText; }
            set { ControlPictureBoxBinaryState.FalseStateToolTipText = value; }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new bool State {
            get { return ControlPictureBoxBinaryState.State; }
            set { ControlPictureBoxBinaryState.State = value; }
        }

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new bool SwitchImageOnMouseDown {
            get { return ControlPictureBoxBinaryState.SwitchImageOnMouseDown; }
            set { ControlPictureBoxBinaryState.SwitchImageOnMouseDown = value; }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new int TabIndex {
            get { return ControlPictureBoxBinaryState.TabIndex; }
            set { ControlPictureBoxBinaryState.TabIndex = value; }
        }

        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new System.Drawing.Image TrueStateImage {
            get { return ControlPictureBoxBinaryState.TrueStateImage; }
            set { ControlPictureBoxBinaryState.TrueStateImage = value; }
        }

        [
           Browsable(false),
           DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
           EditorBrowsable(EditorBrowsableState.Advanced),
        ]
        public new String TrueStateToolTipText {
            get { return ControlPictureBoxBinaryState.TrueStateToolTipText; }
            set { ControlPictureBoxBinaryState.TrueStateToolTipText = value; }
        }
        #endregion

        #region Constructors
        public ToolStripControlHostPictureBoxBinaryState()
            : base(new PictureBoxBinaryState()) {

            string method = "::ToolStripPictureBoxBinaryState";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + method);


            InitializeComponent();

            if (controlPictureBoxBinaryStateChangedEventHandler == null) {
                controlPictureBoxBinaryStateChangedEventHandler = new EventHandler(onControlPictureBoxBinaryStateChanged);
            }
        }
        #endregion

        #region event handlers
        protected override void OnSubscribeControlEvents(Control control) {
            string method = "::OnSubscribeControlEvents";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            base.OnSubscribeControlEvents(control);

            if (controlPictureBoxBinaryStateChangedEventHandler == null) {
                controlPictureBoxBinaryStateChangedEventHandler = new EventHandler(onControlPictureBoxBinaryStateChanged);
            }

            ControlPictureBoxBinaryState.StateChanged += controlPictureBoxBinaryStateChangedEventHandler;
        }

        protected override void OnUnsubscribeControlEvents(Control control) {
            string method = "::OnUnsubscribeControlEvents";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            base.OnUnsubscribeControlEvents(control);

            ControlPictureBoxBinaryState.StateChanged -= controlPictureBoxBinaryStateChangedEventHandler;
        }

        private void onControlPictureBoxBinaryStateChanged(object sender, EventArgs e) {
            string method = "::onControlPictureBoxBinaryStateChanged";

            Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16, className + method);


            if (this.StateChangedEvent != null) {
                this.StateChangedEvent(sender, e);
            }
        }

        #endregion

        #region Dispose
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            this.BackColor = System.Drawing.Color.Transparent;
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
        }
        #endregion

    }
}
