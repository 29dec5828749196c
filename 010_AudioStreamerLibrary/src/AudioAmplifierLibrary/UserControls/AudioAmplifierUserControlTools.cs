/*
 * A composite control that places volume, volume-limit, speaker-array and two register panels in a
 * scrolling flow layout inside the inherited PanelMain. The register and speaker-array panels are
 * shown only while a bound amplifier reports CurrentSensorSupported. Their visibility is decided
 * again on every device property change and on load, while the volume and volume-limit panels are
 * never hidden by this class.
 */
using System.Windows.Forms;

using System;

namespace AudioAmplifierLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AudioAmplifierUserControlTools : AudioAmplifierUserControl
    {
        private const string className = "AudioAmplifierUserControlTools";

        // Private member data
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMain;
        private AudioAmplifierUserControlVolume audioAmplifierUserControlVolume1;
        private AudioAmplifierUserControlRegisters audioAmplifierUserControlRegisters1;
        private AudioAmplifierUserControlSpeakerArray audioAmplifierUserControlSpeakerArray1;
        /// <summary>
        /// Unlike audioAmplifierUserControlRegisters1, which the designer code sets to Amplifier_1,
        /// this panel keeps its default AmplifierNumber.
        /// </summary>
        private AudioAmplifierUserControlRegisters audioAmplifierUserControlRegisters0;
        private AudioAmplifierUserControlVolumeLimit audioAmplifierUserControlVolumeLimit1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Child controls added to Controls are disposed by the base; only the components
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
            this.flowLayoutPanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this.audioAmplifierUserControlVolume1 = new AudioAmplifierUserControlVolume();
            this.audioAmplifierUserControlVolumeLimit1 = new AudioAmplifierUserControlVolumeLimit();
            this.audioAmplifierUserControlSpeakerArray1 = new AudioAmplifierUserControlSpeakerArray();
            this.audioAmplifierUserControlRegisters0 = new AudioAmplifierUserControlRegisters();
            this.audioAmplifierUserControlRegisters1 = new AudioAmplifierUserControlRegisters();
            this.PanelMain.SuspendLayout();
            this.flowLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.PanelMain.Controls.Add(this.flowLayoutPanelMain);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.PanelMain.Size = new System.Drawing.Size(450, 349);
            // 
            // flowLayoutPanelMain
            // 
            this.flowLayoutPanelMain.AutoScroll = true;
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlVolume1);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlVolumeLimit1);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlSpeakerArray1);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlRegisters0);
            this.flowLayoutPanelMain.Controls.Add(this.audioAmplifierUserControlRegisters1);
            this.flowLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelMain.Name = "flowLayoutPanelMain";
            this.flowLayoutPanelMain.Size = new System.Drawing.Size(450, 349);
            this.flowLayoutPanelMain.TabIndex = 52;
            // 
            // audioAmplifierUserControlVolume1
            // 
            this.audioAmplifierUserControlVolume1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlVolume1.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlVolume1.LargeChange = 4;
            this.audioAmplifierUserControlVolume1.Location = new System.Drawing.Point(5, 5);
            this.audioAmplifierUserControlVolume1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.audioAmplifierUserControlVolume1.Name = "audioAmplifierUserControlVolume1";
            this.audioAmplifierUserControlVolume1.Size = new System.Drawing.Size(196, 101);
            this.audioAmplifierUserControlVolume1.SmallChange = 5;
            this.audioAmplifierUserControlVolume1.TabIndex = 7;
            this.audioAmplifierUserControlVolume1.TickFrequency = 4;
            this.audioAmplifierUserControlVolume1.Title = CommonLibrary.Properties.Resources.StringVolume;
            this.audioAmplifierUserControlVolume1.Units = " " + CommonLibrary.Properties.Resources.StringUnitsSpaceDecibel;
            // 
            // audioAmplifierUserControlVolumeLimit1
            // 
            this.audioAmplifierUserControlVolumeLimit1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlVolumeLimit1.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlVolumeLimit1.Location = new System.Drawing.Point(207, 19);
            this.audioAmplifierUserControlVolumeLimit1.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlVolumeLimit1.Name = "audioAmplifierUserControlVolumeLimit1";
            this.audioAmplifierUserControlVolumeLimit1.Size = new System.Drawing.Size(229, 72);
            this.audioAmplifierUserControlVolumeLimit1.TabIndex = 6;
            // 
            // audioAmplifierUserControlSpeakerArray1
            // 
            this.audioAmplifierUserControlSpeakerArray1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlSpeakerArray1.AutoSize = true;
            this.audioAmplifierUserControlSpeakerArray1.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlSpeakerArray1.Location = new System.Drawing.Point(1, 113);
            this.audioAmplifierUserControlSpeakerArray1.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlSpeakerArray1.MinimumSize = new System.Drawing.Size(127, 123);
            this.audioAmplifierUserControlSpeakerArray1.Name = "audioAmplifierUserControlSpeakerArray1";
            this.audioAmplifierUserControlSpeakerArray1.Size = new System.Drawing.Size(127, 123);
            this.audioAmplifierUserControlSpeakerArray1.TabIndex = 10;
            // 
            // audioAmplifierUserControlRegisters0
            // 
            this.audioAmplifierUserControlRegisters0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlRegisters0.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlRegisters0.Location = new System.Drawing.Point(130, 112);
            this.audioAmplifierUserControlRegisters0.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlRegisters0.Name = "audioAmplifierUserControlRegisters0";
            this.audioAmplifierUserControlRegisters0.Size = new System.Drawing.Size(156, 126);
            this.audioAmplifierUserControlRegisters0.TabIndex = 8;
            // 
            // audioAmplifierUserControlRegisters1
            // 
            this.audioAmplifierUserControlRegisters1.AmplifierNumber = AudioAmplifierLibrary.Devices.AudioAmplifierNumberType.Amplifier_1;
            this.audioAmplifierUserControlRegisters1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.audioAmplifierUserControlRegisters1.BackColor = System.Drawing.Color.Transparent;
            this.audioAmplifierUserControlRegisters1.Location = new System.Drawing.Point(288, 112);
            this.audioAmplifierUserControlRegisters1.Margin = new System.Windows.Forms.Padding(1);
            this.audioAmplifierUserControlRegisters1.Name = "audioAmplifierUserControlRegisters1";
            this.audioAmplifierUserControlRegisters1.Size = new System.Drawing.Size(156, 126);
            this.audioAmplifierUserControlRegisters1.TabIndex = 9;
            // 
            // UserControlTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = className;
            this.Size = new System.Drawing.Size(450, 349);
            this.PanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.ResumeLayout(false);
            this.flowLayoutPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public AudioAmplifierUserControlTools( )
            : base( )
        {
            const string MethodName = "::AudioAmplifierUserControlTools";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // Required for Windows Form Designer support
            InitializeComponent( );
        }

        protected override void OnNetworkDevicePropertyChanged( )
        {
            const string MethodName = "::OnNetworkDevicePropertyChanged";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            // A missing amplifier and one without current-sensor support are treated alike: all
            // three sensor-related panels are hidden.
            if ( ( AudioAmplifier == null ) ||
                 ( false == AudioAmplifier.CurrentSensorSupported ) )
            {
                SetControlVisibleState( audioAmplifierUserControlRegisters0,
                                        false );
                SetControlVisibleState( audioAmplifierUserControlRegisters1,
                                        false );
                SetControlVisibleState( audioAmplifierUserControlSpeakerArray1,
                                        false );
            }
            else
            {
                // These panels are marked visible; they still appear only while the parent
                // panel is shown.
                SetControlVisibleState( audioAmplifierUserControlRegisters0,
                                        true );
                SetControlVisibleState( audioAmplifierUserControlRegisters1,
                                        true );
                SetControlVisibleState( audioAmplifierUserControlSpeakerArray1,
                                        true );
            }

            // Visibility is settled before the base handler runs.
            base.OnNetworkDevicePropertyChanged( );
        }

        protected override void OnLoad( EventArgs e )
        {
            const string MethodName = "::OnLoad";

            CommonLibrary.Debugging.TRACE_EVENT( System.Diagnostics.TraceEventType.Verbose,
                                                 16,
                                                 className + MethodName );

            base.OnLoad( e );

            // Same test as in OnNetworkDevicePropertyChanged, but the supported case copies this
            // control's own Visible state instead of forcing true.
            if ( ( AudioAmplifier == null ) ||
                 ( false == AudioAmplifier.CurrentSensorSupported ) )
            {
                SetControlVisibleState( audioAmplifierUserControlRegisters0,
                                        false );
                SetControlVisibleState( audioAmplifierUserControlRegisters1,
                                        false );
                SetControlVisibleState( audioAmplifierUserControlSpeakerArray1,
                                        false );
            }
            else
            {
                // If the control is hidden at load, these panels stay hidden until a later device
                // property change sets them visible.
                SetControlVisibleState( audioAmplifierUserControlRegisters0,
                                        this.Visible );
                SetControlVisibleState( audioAmplifierUserControlRegisters1,
                                        this.Visible );
                SetControlVisibleState( audioAmplifierUserControlSpeakerArray1,
                                        this.Visible );
            }
        }
    }
}
