/*
 * A slider control bound to an AudioAmplifierDevice that shows and sets its attenuation and keeps
 * a mute checkbox in step with the device. The inherited FactorUserControl machinery calls
 * GetValue to read Attenuation, SetValue to write it back within Minimum..Maximum, and
 * GetDisplayValue to turn a value into decibels for the label. On each device property change the
 * range and mute state are refreshed from the device, or the control is disabled while the device
 * is missing or not connected. Mute changes made by the user are written to the device only when
 * they differ from its current state.
 */
using System;
using System.Windows.Forms;
using CommonLibrary.Devices;

namespace AudioAmplifierLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible( false )]
    public class FactorUserControlVolume
        : CommonLibrary.UserControls.FactorUserControl,
          IAudioAmplifierUserControl
    {
        private const string className = "FactorUserControlVolume";

        // Private member data
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.CheckBox checkBoxMute;

        #region Properties

        #region Network Device Properties

        /// <summary>
        /// The as-cast returns null when the bound device is of another type, so every null check
        /// on AudioAmplifier also covers that case.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public AudioAmplifierLibrary.Devices.AudioAmplifierDevice AudioAmplifier
        {
            get { return NetworkDevice as AudioAmplifierLibrary.Devices.AudioAmplifierDevice; }
            set { NetworkDevice = value; }
        }

        #endregion

        /// <summary>
        /// Backed by the mute checkbox; setting a different value raises CheckedChanged, which runs
        /// checkBoxMute_CheckedChanged.
        /// </summary>
        [System.ComponentModel.Browsable( false )]
        [System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Advanced )]
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        protected bool Mute
        {
            get { return this.checkBoxMute.Checked; }
            set { checkBoxMute.Checked = value; }
        }

        #endregion

        public FactorUserControlVolume()
            : base( )
        {
            const string MethodName = "::FactorUserControlVolume";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // Required for Windows Form Designer support
            InitializeComponent();
            // Must follow InitializeComponent, because it uses checkBoxMute and LabelTitle, which
            // are created there.
            initializeProperties();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string MethodName = "::OnNetworkDevicePropertyChanged";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // No amplifier, or one in any connection state other than Connected, disables the
            // control and skips the refresh below.
            if ( ( AudioAmplifier == null ) ||
                 ( AudioAmplifier.ConnectionState != ConnectionStateType.Connected ) )
            {
                Disable( );
            }
            else
            {
                // The range is taken from the device before the base handler runs, replacing the
                // 100 set in initializeProperties.
                Maximum = AudioAmplifier.MaximumAttenuation;

                base.OnNetworkDevicePropertyChanged();

                // Copies the device state into the checkbox; the handler's comparison then
                // prevents writing the same value back to the device.
                Mute = AudioAmplifier.Mute;
            }
        }

        override protected int GetValue()
        {
            const string MethodName = "::GetValue";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );
            // With no amplifier the slider reads 0.
            if ( null == AudioAmplifier )
            {
                return 0;
            }
            else
            {
                return AudioAmplifier.Attenuation;
            }
        }

        /// <summary>
        /// Besides returning the decibel value, this rewrites labelVolume on every call. The format
        /// keeps one decimal place, so a converted -12.34 shows as "-12.3 dB" with the default
        /// Units.
        /// </summary>
        override protected decimal GetDisplayValue( int value )
        {
            const string MethodName = "::GetDisplayValue";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName + ": " + value.ToString());

            double convertedValue = AudioAmplifierLibrary.Devices.AudioAmplifierDevice.ConvertPercentageToDecibel( value );
            this.labelVolume.Text = String.Format( "{0:0.0}", convertedValue ) + Units;

            return ( decimal ) convertedValue;
        }

        /// <summary>
        /// Values outside Minimum..Maximum are dropped without a device write; with Maximum 100, a
        /// value of 101 changes nothing.
        /// </summary>
        override protected void SetValue( int value )
        {
            const string MethodName = "::SetValue";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName + ": " + value.ToString( ) );

            // Ensure that the maximum and minimum are not invalid
            // This sometimes happens while the amplifier is initializing
            if ( ( null == AudioAmplifier ) ||
                 ( value < Minimum ) ||
                 ( value > Maximum ) )
            {
                return;
            }

            // Writes to the device; the slider is updated later through GetValue rather than here.
            AudioAmplifier.Attenuation = value;
        }

        override protected void ClearCommandQueue()
        {
            const string MethodName = "::ClearCommandQueue";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            AudioAmplifier.ClearTransmitBuffer( );
        }

        private void initializeProperties()
        {
            const string MethodName = "::initializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // Initial values; OnNetworkDevicePropertyChanged later replaces Maximum with the
            // device's MaximumAttenuation.
            Units = " dB";

            Maximum = 100;
            Minimum = 0;

            InitializeButtonIncrement( AudioAmplifierLibrary.Properties.Resources.volume_louder );

            InitializeButtonDecrement( AudioAmplifierLibrary.Properties.Resources.volume_quieter );

            // Gives the title the same font as the mute checkbox.
            LabelTitle.Font = this.checkBoxMute.Font;
        }

        private void checkBoxMute_CheckedChanged( object sender, EventArgs e )
        {
            const string MethodName = "::checkBoxMute_CheckedChanged";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // Writes only on a real difference, so the refresh in OnNetworkDevicePropertyChanged
            // does not send the same value back.
            if ( AudioAmplifier.Mute != Mute )
            {
                AudioAmplifier.Mute = Mute;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Controls created by the designer are disposed by the base; only the components
            // container is handled here.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FactorUserControlVolume));
            this.labelVolume = new System.Windows.Forms.Label();
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonIncrement
            // 
            this.ButtonIncrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonIncrement.Image")));
            this.ButtonIncrement.Location = new System.Drawing.Point(301, 36);
            this.ButtonIncrement.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonIncrement.Visible = false;
            // 
            // ButtonDecrement
            // 
            this.ButtonDecrement.Image = ((System.Drawing.Image)(resources.GetObject("ButtonDecrement.Image")));
            this.ButtonDecrement.Location = new System.Drawing.Point(206, 34);
            this.ButtonDecrement.Margin = new System.Windows.Forms.Padding(2);
            this.ButtonDecrement.Visible = false;
            // 
            // TrackBarFactor
            // 
            this.TrackBarFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.TrackBarFactor.AutoSize = false;
            this.TrackBarFactor.LargeChange = 5;
            this.TrackBarFactor.Location = new System.Drawing.Point(4, 4);
            this.TrackBarFactor.Margin = new System.Windows.Forms.Padding(4);
            this.TrackBarFactor.Size = new System.Drawing.Size(367, 30);
            this.TrackBarFactor.SmallChange = 1;
            this.TrackBarFactor.TickFrequency = 3;
            // 
            // LabelTitle
            // 
            this.LabelTitle.Location = new System.Drawing.Point(119, 36);
            this.LabelTitle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.LabelTitle.Size = new System.Drawing.Size(73, 17);
            this.LabelTitle.Text = "SPL at 1m";
            this.LabelTitle.Visible = false;
            // 
            // TextBoxNumericInputFactor
            // 
            this.TextBoxNumericInputFactor.DecimalPlaces = 1;
            this.TextBoxNumericInputFactor.Location = new System.Drawing.Point(240, 38);
            this.TextBoxNumericInputFactor.Margin = new System.Windows.Forms.Padding(4);
            this.TextBoxNumericInputFactor.Maximum = new decimal(new int[] {
            1515,
            0,
            0,
            65536});
            this.TextBoxNumericInputFactor.Size = new System.Drawing.Size(55, 20);
            this.TextBoxNumericInputFactor.Units = " dB";
            this.TextBoxNumericInputFactor.Value = new decimal(new int[] {
            1515,
            0,
            0,
            65536});
            this.TextBoxNumericInputFactor.Visible = false;
            // 
            // panelMain
            // 
            this.PanelMain.Controls.Add(this.checkBoxMute);
            this.PanelMain.Controls.Add(this.labelVolume);
            this.PanelMain.Enabled = true;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Size = new System.Drawing.Size(433, 64);
            this.PanelMain.Controls.SetChildIndex(this.labelVolume, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonIncrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.TextBoxNumericInputFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.checkBoxMute, 0);
            this.PanelMain.Controls.SetChildIndex(this.ButtonDecrement, 0);
            this.PanelMain.Controls.SetChildIndex(this.TrackBarFactor, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelTitle, 0);
            // 
            // labelVolume
            // 
            this.labelVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVolume.Location = new System.Drawing.Point(368, 4);
            this.labelVolume.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(65, 30);
            this.labelVolume.TabIndex = 6;
            this.labelVolume.Text = "0.0 dB";
            this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point(6, 40);
            this.checkBoxMute.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new System.Drawing.Size(50, 17);
            this.checkBoxMute.TabIndex = 7;
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.Visible = false;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBoxMute_CheckedChanged);
            // 
            // FactorUserControlVolume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LargeChange = 5;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = className;
            this.Size = new System.Drawing.Size(433, 64);
            this.SmallChange = 1;
            this.TickFrequency = 3;
            this.Title = "SPL at 1m";
            this.Units = " dB";
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarFactor)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
