using System.ComponentModel;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using CommonLibrary.Properties;

namespace CommonLibrary.Components {

    [DefaultEvent("StateChanged"), ComVisible(false)]
    public class ButtonBinaryState : Button {

        #region constants
        private const string className = "ButtonBinaryState";

        private const int toolTipOffsetX = 0;
        private const int toolTipOffsetY = 32;
        #endregion

        #region members
        private bool toolTipVisible = false;
        private bool state = false;
        private string toolTipText = null;
        private Image falseStateImage;
        private Image trueStateImage;
        private string falseStateToolTipText;
        private string trueStateToolTipText;
        private event EventHandler StateChangedEvent;
        #endregion

        #region properties
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public bool State {
            get {
                return state;
            }
            set {
                if (state != value) {
                    state = value;
                    updateToolTip();
                    if (this.StateChangedEvent != null) {
                        this.StateChangedEvent(this, null);
                    }
                }
            }
        }

        private const bool DEFAULT_AUTOCHECK = false;
        [
            Browsable(true),
            Category("Values"),
            DefaultValue(DEFAULT_AUTOCHECK),
            Description("Automatically sets the state variable when the button is clicked.")
        ]
        public bool AutoCheck { get; set; }

        [
            Category("Values"),
            Description("Button image when State is false."),
            Browsable(true)
        ]
        public Image FalseStateImage {
            get {
                return falseStateImage;
            }
            set {
                if (falseStateImage != value) {
                    falseStateImage = value;
                    updateToolTip();
                }
            }
        }

        [
            Browsable(true),
            Category("Values"),
            Description("Button image when State is true.")
        ]
        public Image TrueStateImage {
            get {
                return trueStateImage;
            }
            set {
                if (trueStateImage != value) {
                    trueStateImage = value;
                    updateToolTip();
                }
            }
        }

        private const string DEFAULT_TOOLTIP_TEXT = "";
        [
            Category("Values"),
            Browsable(true),
            Description("ToolTipText when State is false."),
            DefaultValue(DEFAULT_TOOLTIP_TEXT)
        ]
        public string FalseStateToolTipText {
            get {
                return falseStateToolTipText;
            }
            set {
                if (falseStateToolTipText != value) {
                    falseStateToolTipText = value;
                    updateToolTip();
                }
            }
        }
        [
            Browsable(true),
            Category("Values"),
            DefaultValue(DEFAULT_TOOLTIP_TEXT),
            Description("ToolTipText when State is true.")
        ]
        public string TrueStateToolTipText {
            get {
                return trueStateToolTipText;
            }
            set {
                if (trueStateToolTipText != value) {
                    trueStateToolTipText = value;
                    updateToolTip();
                }
            }
        }
        #endregion

        #region events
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
        #endregion

        #region constructor
        public ButtonBinaryState() {
            string method = "::ButtonBinaryState";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            InitializeComponent();

            initializeProperties();
        }
        #endregion

        #region events
        protected override void OnClick(EventArgs e) {
            string method = "::OnClick";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            hideToolTip();
            toolTipVisible = true;

            if (AutoCheck) {
                State = !State;
            }

            base.OnClick(e);
        }

        protected override void OnMouseHover(EventArgs e) {
            string method = "::OnMouseHover";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            showToolTip();
            base.OnMouseHover(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            string method = "::OnMouseEnter";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            string method = "::OnMouseLeave";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            hideToolTip();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe) {
            base.OnPaint(pe);
        }
        #endregion

        #region methods
        private void initializeProperties() {
            string method = "::initializeProperties";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            toolTipVisible = false;
            state = false;
            toolTipText = FalseStateToolTipText;
        }

        private void updateToolTip() {
            string method = "::updateToolTip";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            if (state) {
                this.Image = TrueStateImage;
                toolTipText = TrueStateToolTipText;
            } else {
                this.Image = FalseStateImage;
                toolTipText = FalseStateToolTipText;
            }

            if (toolTipVisible) {
                hideToolTip();
                showToolTip();
            }
        }

        private void showToolTip() {
            string method = "::showToolTip";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            Control parent = this.Parent;
            Point cursorLocation = Cursor.Position;
            Point toolTipLocation = parent.PointToClient(cursorLocation);

            toolTip.Show(toolTipText, parent, toolTipLocation.X, toolTipLocation.Y + toolTipOffsetY);
            toolTipVisible = true;
        }

        private void hideToolTip() {
            string method = "::hideToolTip";

            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                16,
                className + method);


            Control parent = this.Parent;
            toolTip.Hide(parent);
            toolTipVisible = false;
        }

        public void ResetAutoCheck() {
            AutoCheck = DEFAULT_AUTOCHECK;
        }

        public bool ShouldSerializeAutoCheck() {
            return AutoCheck != DEFAULT_AUTOCHECK;
        }

        public void ResetTrueStateToolTipText() {
            TrueStateToolTipText = DEFAULT_TOOLTIP_TEXT;
        }

        public bool ShouldSerializeTrueStateToolTipText() {
            return TrueStateToolTipText != DEFAULT_TOOLTIP_TEXT;
        }

        public void ResetFalseStateToolTipText() {
            FalseStateToolTipText = DEFAULT_TOOLTIP_TEXT;
        }

        public bool ShouldSerializeFalseStateToolTipText() {
            return FalseStateToolTipText != DEFAULT_TOOLTIP_TEXT;
        }
        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip();

            this.toolTip.UseFading = true;
            this.toolTip.UseAnimation = false;
            this.AutoCheck = false;
            this.FalseStateImage = global::CommonLibrary.Properties.Resources.PLUS;
            this.FalseStateToolTipText = "Turn On";
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Padding = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(40, 40);
            this.Text = "";
            this.TrueStateImage = global::CommonLibrary.Properties.Resources.MINUS;
            this.TrueStateToolTipText = "Turn Off";
        }
        #endregion
    }
}
