/*
 * Turns the generic factor control into a zoom control bound to a MaxaBeamDevice. The designer
 * sets the title, the button images and a top value of 99 on the track bar and numeric box, and
 * initializeProperties then fixes the range at 0..99 with no units. Reads go through GetValue,
 * which reports the device's ZoomPosition. Writes go through SetValue, which forwards only
 * in-range values. ClearCommandQueue empties the device's transmit buffer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

#region Library Specific Directives

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.UserControls;

using SpotlightLibrary.Devices;
using SpotlightLibrary.UserControls;

#endregion

namespace SpotlightLibrary.UserControls
{
    [    System.Runtime.InteropServices.ComVisible(false)
    ]
    public class FactorUserControlZoom
            : FactorUserControl
            , ISpotlightUserControl
            , INetworkDeviceUserControl
    {
        #region Private/Protected Data Members

        private IContainer components;
        private const string DEFAULT_UNITS = "";
        private const string className = "FactorUserControlZoom";
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorUserControlZoom));
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonIncrement.Image")));
            // 
            // ButtonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonDecrement.Image")));
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.Maximum = 99;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Size = new System.Drawing.Size(44, 17);
            this.LabelTitle.Text = "Zoom";
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(104, 80);
            // 
            // FactorUserControlZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(104, 80);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region Properties

        #region Network Device
        /// <summary>
        /// Gets or sets the associated spotlight device.
        /// </summary>
        /// <value>The associated spotlight device.</value>
        [    System.ComponentModel.DesignerSerializationVisibility
                (System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ,   System.ComponentModel.Browsable(false)
        ,   System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public SpotlightLibrary.Devices.MaxaBeamDevice Spotlight
        {
            get
            {
                // The as cast yields null when no device is attached or the attached device is not
                // a MaxaBeamDevice. The null checks in GetValue and SetValue treat both cases
                // alike.
                return NetworkDevice as SpotlightLibrary.Devices.MaxaBeamDevice;
            }
            set
            {
                NetworkDevice = value;
            }
        }
        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an instance of an zoom control.
        /// </summary>
        public FactorUserControlZoom()
        {   // Call InitializeComponent method
            string METHOD_NAME = "::FactorUserControlZoom";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            InitializeComponent();
            // Runs after InitializeComponent, so its Maximum and Minimum are the values in force
            // for the bounds check in SetValue.
            initializeProperties();
        }
        #endregion

        #region Methods

        #region Control Methods

        #region Enable Method

        public override void Enable()
        {
            string METHOD_NAME = "::Enable";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            // Enables the control itself and then its numeric box, track bar and title label
            // through the base helper.
            SetControlEnableState(this, true);
            SetControlEnableState(TextBoxNumericInputFactor, true);
            SetControlEnableState(TrackBarFactor, true);
            SetControlEnableState(LabelTitle, true);
        }
        #endregion

        #endregion

        #region Device Methods

        #region GetValue

        protected override Int32 GetValue()
        {
            string METHOD_NAME = "::GetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            // With no device the control reports Minimum, which is 0 after initializeProperties.
            if (this.Spotlight == null)
            {
                return this.Minimum;
            }
            return this.Spotlight.ZoomPosition;
        }
        #endregion

        #region SetValue

        protected override void SetValue(Int32 value)
        {
            string METHOD_NAME = "::SetValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            // Writes are dropped silently when there is no device or the value lies outside
            // Minimum..Maximum. For example, 50 becomes the new ZoomPosition, while 100 or -1
            // changes nothing.
            if (   (Spotlight == null)
                || (value < this.Minimum)
                || (value > this.Maximum))
            {
                return;
            }
            Spotlight.ZoomPosition = value;
        }
        #endregion

        #endregion

        #region Class Specific Methods

        #region ClearCommandQueue
        /// <summary>
        /// Clears any queued up commands while waiting for response.
        /// </summary>
        protected override void ClearCommandQueue()
        {
            string METHOD_NAME = "::ClearCommandQueue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
                // Unlike GetValue and SetValue, this goes through Spotlight directly, so it
                // expects a MaxaBeamDevice to be attached when it is called.
                Spotlight.ClearTransmitBuffer();
         }
        #endregion

        #region private Initialize Property Methods

        /// <summary>
        /// Initialize class properties and fields.
        /// </summary>
        private void initializeProperties()
        {
            string METHOD_NAME = "::initializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (Int32)ApplicationTraceEvents.CallStack, className + METHOD_NAME);
            // Initialize the properties of this user control
            this.Units = DEFAULT_UNITS;
            // Matches the designer's track bar Maximum of 99; the decimal built in
            // InitializeComponent from {99,0,0,0} is also 99.
            this.Maximum = 99;
            this.Minimum = 0;
        }
        #endregion

        #endregion

        #endregion
    }
}
