namespace SpotlightLibrary.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using CommonLibrary.UserControls;
    using CommonLibrary.Components;
    using SpotlightLibrary.Devices;

    partial class FactorUserControlStrobeRate
    {
        private const string className = "FactorUserControlStrobeRate";

        private const string DEFAULT_UNITS = "";

        private System.Windows.Forms.Button buttonStore;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public MaxaBeamDevice Spotlight
        {
            get
            {
                return NetworkDevice as MaxaBeamDevice;
            }
            set
            {
                NetworkDevice = value;
            }
        }

        public FactorUserControlStrobeRate()
            : base()
        {
            string methodName = "::FactorUserControlStrobeRate";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            InitializeComponent();

            this.initializeProperties();
        }

        public override void Enable()
        {
            string methodName = "::Enable";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            SetControlEnableState(this, true);
            SetControlEnableState(TextBoxNumericInputFactor, true);
            SetControlEnableState(this.TrackBarFactor, true);
            SetControlEnableState(LabelTitle, true);

            if ((Spotlight == null) || (!Spotlight.PowerState))
            {
                SetControlEnableState(this.buttonStore, false);
            }
        }

        protected override int GetValue()
        {
            string methodName = "::GetValue";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            if (null == Spotlight)
            {
                return Minimum;
            }

            return Spotlight.StrobeRate;
        }

        protected override void SetValue(int value)
        {
            string methodName = "::SetValue";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            if ((null == Spotlight) || (value < Minimum) || (value > Maximum))
            {
                return;
            }

            Spotlight.StrobeRate = value;
        }

        protected override void ClearCommandQueue()
        {
            string methodName = "::ClearCommandQueue";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            this.Spotlight.ClearTransmitBuffer();
        }


        private void initializeProperties()
        {
            string methodName = "::initializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Units = DEFAULT_UNITS;
            Maximum = 31;
            Minimum = 1;
        }

        private void buttonStore_Click(object sender, System.EventArgs e)
        {
            string methodName = "::buttonStore_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose, (int)CommonLibrary.Constants.ApplicationEventType.Level6, className + methodName);

            Spotlight.StrobeStoreCurrentRate();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorUserControlStrobeRate));
            this.buttonStore = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonIncrement.Image")));
            this.ButtonIncrement.Location = new System.Drawing.Point(82, 19);
            // 
            // buttonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("buttonDecrement.Image")));
            this.ButtonDecrement.Location = new System.Drawing.Point(6, 19);
            // 
            // trackBarFactor
            // 
            this.TrackBarFactor.LargeChange = 2;
            this.TrackBarFactor.Maximum = 31;
            this.TrackBarFactor.Minimum = 1;
            // 
            // labelTitle
            // 
            this.LabelTitle.Size = new System.Drawing.Size(84, 17);
            this.LabelTitle.Text = "Strobe Rate";
            // 
            // textBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(40, 21);
            this.TextBoxNumericInputFactor.Size = new System.Drawing.Size(36, 20);
            this.TextBoxNumericInputFactor.Units = "Hz";
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            31,
            0,
            0,
            0});
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonStore);
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(123, 134);
            this.PanelMain.Controls.SetChildIndex(this.buttonStore, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            // 
            // buttonStore
            // 
            this.buttonStore.Location = new System.Drawing.Point(35, 98);
            this.buttonStore.Name = "buttonStore";
            this.buttonStore.Size = new System.Drawing.Size(41, 23);
            this.buttonStore.TabIndex = 4;
            this.buttonStore.Text = "Store";
            this.buttonStore.UseVisualStyleBackColor = true;
            this.buttonStore.Click += new System.EventHandler(this.buttonStore_Click);
            // 
            // FactorUserControlStrobeRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(123, 134);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
