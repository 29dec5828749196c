/*
 * Hosts an AsynchronousTrackBar inside a ToolStrip or StatusStrip item and exposes its range, step
 * sizes, value, units and tooltip text as designer-visible properties that forward to the hosted
 * control. Every property getter falls back to 0 or an empty string when the hosted control is
 * missing, and every setter then does nothing; setters also skip the write when the value is
 * unchanged. Changing Maximum clamps Value and then recomputes LargeChange, SmallChange and
 * TickFrequency, unless those step sizes were set explicitly. While the host is subscribed, the
 * control's ValueChanged event is relayed through this item's own ValueChanged. The
 * ShouldSerialize/Reset pairs compare against the DEFAULT constants.
 */
namespace CommonLibrary.Components
{
    // --------------------------------------------------------------------
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    [DefaultEvent("ValueChanged")]
    [ComVisible(false)]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripControlHostAsynchronousTrackBar : ToolStripControlHostBase
    {
        // --------------------------------------------------------------------

        #region Fields (9)

        private const string className = "ToolStripControlHostAsynchronousTrackBar";
        /// <summary>
        /// These defaults are shared by the DefaultValue attributes and the ShouldSerialize/Reset
        /// pairs below. LargeChange's attribute uses the literal 5 instead of this constant, so the
        /// two must be kept equal by hand.
        /// </summary>
        private const int DEFAULT_LARGE_CHANGE = 5;
        private const int DEFAULT_MAXIMUM = 100;
        private const int DEFAULT_MINIMUM = 0;
        private const int DEFAULT_SMALL_CHANGE = 1;
        private const int DEFAULT_TICK_FREQUENCY = 1;
        private const string DEFAULT_TEXT = "Text";
        private const string DEFAULT_UNITS = "units";
        private const int DEFAULT_VALUE = 0;
        #endregion Fields

        /// <summary>
        /// Designer container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Set once the LargeChange setter actually changes the value, including through
        /// ResetLargeChange. Nothing in this class clears it, so after that updateTrackBarItems no
        /// longer derives LargeChange from the range.
        /// </summary>
        private bool largeChangeSetByHand;
        /// <summary>
        /// The SmallChange counterpart of largeChangeSetByHand; it keeps updateTrackBarItems from
        /// replacing a SmallChange that was chosen explicitly.
        /// </summary>
        private bool smallChangeSetByHand;

        #region Events (1)
        /// <summary>
        /// Raised from trackBar_ValueChanged with the hosted track bar as the sender, not this
        /// item.
        /// </summary>
        public event EventHandler ValueChanged;
        

        // --------------------------------------------------------------------

        #endregion Events

        #region Properties (10)

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public AsynchronousTrackBar ControlAsynchronousTrackBar
        {
            // Null when the hosted control is not an AsynchronousTrackBar. The constructor hands
            // one to the base, and every property below checks for null before using it.
            get { return Control as AsynchronousTrackBar; }
        }

// --------------------------------------------------------------------

        protected override Size DefaultSize
        {
            // Width 200 and height 16, matching the height forced onto the track bar in
            // initializeProperties.
            get { return DEFAULT_SIZE; }
        }

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.LargeChange value."), DefaultValue(5)]
        public int LargeChange
        {
            get
            {
                // Without a hosted control the getter reports 0 instead of throwing.
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.LargeChange;
                }

                return 0;
            }

            set
            {
                // Because of the equality check, assigning the current value neither writes to the
                // control nor marks the step as set by hand.
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.LargeChange != value))
                {
                    ControlAsynchronousTrackBar.LargeChange = value;
                    largeChangeSetByHand = true;
                }
            }
        }

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.Maximum value."), DefaultValue(DEFAULT_MAXIMUM)]
        public int Maximum
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.Maximum;
                }
                return 0;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.Maximum != value))
                {
                    // Value is pulled down to the new upper bound before Maximum is applied. For
                    // example, Value 80 with a new Maximum of 50 becomes 50 first.
                    if (ControlAsynchronousTrackBar.Value > value)
                    {
                        ControlAsynchronousTrackBar.Value = value;
                    }
                    ControlAsynchronousTrackBar.Maximum = value;
                    // Derived step sizes and tick spacing follow the new range. A Minimum change
                    // does not go through this recomputation.
                    updateTrackBarItems();
                }
            }
        }

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.Minimum value."), DefaultValue(DEFAULT_MINIMUM)]
        public int Minimum
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.Minimum;
                }
                return 0;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.Minimum != value))
                {
                    // Value is raised to the new lower bound before Minimum is applied. For
                    // example, Value 3 with a new Minimum of 10 becomes 10.
                    if (ControlAsynchronousTrackBar.Value < value)
                    {
                        ControlAsynchronousTrackBar.Value = value;
                    }
                    ControlAsynchronousTrackBar.Minimum = value;
                }
            }
        }

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.SmallChange value."), DefaultValue(DEFAULT_SMALL_CHANGE)]
        public int SmallChange
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.SmallChange;
                }

                return 0;
            }

            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.SmallChange != value))
                {
                    ControlAsynchronousTrackBar.SmallChange = value;
                    // From here on updateTrackBarItems keeps this SmallChange when Maximum changes
                    // later.
                    smallChangeSetByHand = true;
                }
            }
        }

        // --------------------------------------------------------------------

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.Text value."), DefaultValue(DEFAULT_TEXT)]
        public override string Text
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    // Text is stored as the hosted control's ToolTipText, not as the item's own
                    // text. ShouldSerializeText and ResetText work through this mapping.
                    return ControlAsynchronousTrackBar.ToolTipText;
                }

                return String.Empty;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.ToolTipText != value))
                {
                    ControlAsynchronousTrackBar.ToolTipText = value;
                }
            }
        }

        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.TickFrequency value."), DefaultValue(DEFAULT_TICK_FREQUENCY)]
        public int TickFrequency
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.TickFrequency;                  
                }
                return 0;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.TickFrequency != value))
                {
                    ControlAsynchronousTrackBar.TickFrequency = value;
                }
            }
        }
        
        // --------------------------------------------------------------------
        
        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.Units value."), DefaultValue(DEFAULT_UNITS)]
        public string Units
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.Units;
                }

                return String.Empty;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.Units != value))
                {
                    ControlAsynchronousTrackBar.Units = value;
                }
            }
        }

        // --------------------------------------------------------------------
        
        [Category("Values"), Description("Gets or sets the ControlAsynchronousTrackBar.Value value."), DefaultValue(DEFAULT_VALUE)]
        public int Value
        {
            get
            {
                if (ControlAsynchronousTrackBar != null)
                {
                    return ControlAsynchronousTrackBar.Value;
                }
                return 0;
            }
            set
            {
                if ((ControlAsynchronousTrackBar != null) &&
                    (ControlAsynchronousTrackBar.Value != value))
                {
                    ControlAsynchronousTrackBar.Value = value;
                }
            }
        }

        // --------------------------------------------------------------------

        #endregion Properties

        #region Methods (23)

        // --------------------------------------------------------------------

        public ToolStripControlHostAsynchronousTrackBar():base(new AsynchronousTrackBar())
        {
            const string methodName = className + "::ToolStripControlHostAsynchronousTrackBar";
            // className plus the method name labels each trace entry; the same pattern repeats in
            // every method.
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // InitializeComponent creates the designer container, and then initializeProperties
            // sizes the track bar that was already passed to the base constructor.
            InitializeComponent();
            initializeProperties();

        }

        // --------------------------------------------------------------------

        protected override void OnSubscribeControlEvents(Control control)
        {
            const string methodName = className + "::OnSubscribeControlEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // The base implementation runs before the relay below is attached.
            base.OnSubscribeControlEvents(control);
            AsynchronousTrackBar trackBar = ControlAsynchronousTrackBar;
            // Relays the track bar's own ValueChanged to this item's event;
            // OnUnsubscribeControlEvents removes the same handler.
            trackBar.ValueChanged += new EventHandler(trackBar_ValueChanged);
        }

        // --------------------------------------------------------------------

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            const string methodName = className + "::OnUnsubscribeControlEvents";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            base.OnUnsubscribeControlEvents(control);
            AsynchronousTrackBar trackBar = ControlAsynchronousTrackBar;
            // A new delegate for the same instance method and target compares equal, so this
            // removes the handler added on subscribe.
            trackBar.ValueChanged -= new EventHandler(trackBar_ValueChanged);
        }

        protected virtual string GetValue()
        {
            const string methodName = className + "::GetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // Value is an int, so the "0.0" format always shows a single zero decimal. Value 42
            // with Units "units" gives "42.0 units".
            return Value.ToString("0.0") + " " + Units;
        }

        // --------------------------------------------------------------------

        private void initializeProperties()
        {
            const string methodName = className + "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // With AutoSize off, the explicit 16-pixel height matches DefaultSize instead of the
            // track bar's own preferred height.
            ControlAsynchronousTrackBar.AutoSize = false;
            ControlAsynchronousTrackBar.Height = 16;
            // The host item's own tooltip is cleared and not generated from its text. The Text
            // property feeds the hosted control's ToolTipText instead.
            ToolTipText = "";
            AutoToolTip = false;
        }

        // --------------------------------------------------------------------

        private void updateTrackBarItems()
        {
            const string methodName = className + "::updateTrackBarItems";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // Maximum is the divisor when SmallChange is derived below, so a zero Maximum leaves
            // all step sizes and the tick spacing untouched.
            if (Maximum == 0)
            {
                return;
            }

            if (!largeChangeSetByHand)
            {
                // This uses integer division. Minimum 0 and Maximum 100 give 100 / Max(1, 25) = 4.
                // Maximum 3 gives 3 / 4 = 0, which is raised to 1, so LargeChange becomes 3.
                ControlAsynchronousTrackBar.LargeChange = (Maximum - Minimum) / Math.Max(1, Maximum / 4);
            }
            if (!smallChangeSetByHand)
            {
                // With Minimum 0 this is always 1. With Minimum 20 and Maximum 100, integer
                // division gives 80 / 100 = 0.
                ControlAsynchronousTrackBar.SmallChange = (Maximum - Minimum) / Maximum;
            }
            // Tick spacing follows LargeChange whether it was derived or set by hand, replacing
            // any TickFrequency set earlier. Minimum 0 and Maximum 100 give a tick every 4.
            ControlAsynchronousTrackBar.TickFrequency = LargeChange;
        }

        // --------------------------------------------------------------------

        private void trackBar_ValueChanged(object sender, EventArgs e)
        {
            const string methodName = className + "::trackBar_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // Nothing is raised when no handler is attached.
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

// --------------------------------------------------------------------

        public bool ShouldSerializeLargeChange()
        {
            // Following the designer's ShouldSerialize pattern, LargeChange is written to
            // generated code only when it differs from DEFAULT_LARGE_CHANGE.
            return LargeChange != DEFAULT_LARGE_CHANGE;
        }

        public void ResetLargeChange()
        {
            // This goes through the setter, so a reset that changes the value also sets
            // largeChangeSetByHand.
            LargeChange = DEFAULT_LARGE_CHANGE;
        }

        // --------------------------------------------------------------------

        public bool ShouldSerializeMaximum()
        {
            return Maximum != DEFAULT_MAXIMUM;
        }

        public void ResetMaximum()
        {
            // This goes through the Maximum setter, so resetting also clamps Value and recomputes
            // the derived step sizes and tick spacing.
            Maximum = DEFAULT_MAXIMUM;
        }

        // --------------------------------------------------------------------

        public bool ShouldSerializeMinimum()
        {
            return Minimum != DEFAULT_MINIMUM;
        }

        public void ResetMinimum()
        {
            Minimum = DEFAULT_MINIMUM;
        }
        
        // --------------------------------------------------------------------

        public bool ShouldSerializeSmallChange()
        {
            return SmallChange != DEFAULT_SMALL_CHANGE;
        }

        public void ResetSmallChange()
        {
            // This goes through the setter, so a reset that changes the value also sets
            // smallChangeSetByHand.
            SmallChange = DEFAULT_SMALL_CHANGE;
        }

        // --------------------------------------------------------------------

        public bool ShouldSerializeText()
        {
            return Text != DEFAULT_TEXT;
        }

        public void ResetText()
        {
            // Writes the default into the hosted control's ToolTipText through the Text setter.
            Text = DEFAULT_TEXT;
        }

        // --------------------------------------------------------------------
        
        public bool ShouldSerializeTickFrequency()
        {
            return TickFrequency != DEFAULT_TICK_FREQUENCY;
        }

        public void ResetTickFrequency()
        {
            TickFrequency = DEFAULT_TICK_FREQUENCY;
        }

        // --------------------------------------------------------------------

        public bool ShouldSerializeUnits()
        {
            return Units != DEFAULT_UNITS;
        }

        public void ResetUnits()
        {
            Units = DEFAULT_UNITS;
        }

        // --------------------------------------------------------------------
        
        public bool ShouldSerializeTickValue()
        {
            // Compares Value with DEFAULT_VALUE; ResetTickValue assigns that default back through
            // the Value setter.
            return Value != DEFAULT_VALUE;
        }

        public void ResetTickValue()
        {
            Value = DEFAULT_VALUE;
        }

        // --------------------------------------------------------------------

        #endregion Methods

        #region Fields (1)

        private static Size DEFAULT_SIZE = new Size(200, 16);
        #endregion Fields

        #region Protected Methods (1)

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, with a container
            // present; the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods (1)

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Private Methods
    }
}
