/*
 * Shows seven mute toggle buttons, each bound to one amplifier control register: buttons 1 to 4 to
 * registers 0 to 3 of Amplifier_0, and buttons 5 to 7 to registers 0 to 2 of Amplifier_1. On a
 * property change the control is enabled only for an amplifier with CurrentSensorSupported. It
 * queries both amplifiers' registers once per device and sets each button's State to whether its
 * register holds SPEAKER_MUTE. A click flips the register between SPEAKER_MUTE and that speaker's
 * default through SetAmplifierControlRegister. The registersQueried flag is shared by the
 * device-changed and property-changed handlers.
 */
namespace AudioAmplifierLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;

    using System.Runtime.InteropServices;

    using System.Windows.Forms;

    using AudioAmplifierLibrary.Devices;
    using AudioAmplifierLibrary.Properties;

    using CommonLibrary;

    using Microsoft.Win32;

    /// <summary>
    /// Hidden from COM; the seven buttons are placed inside PanelMain, which comes from the base
    /// control.
    /// </summary>
    [ComVisible(false)]
    public class AudioAmplifierUserControlSpeakerArray : AudioAmplifierUserControl
    {
        private const string className = "AudioAmplifierUserControlSpeakerArray";

        /// <summary>
        /// Only this exact register value counts as muted; any other value, including every default
        /// below, counts as sounding.
        /// </summary>
        private const UInt32 SPEAKER_MUTE = 0x00ffffff;
        private const UInt32 SPEAKER_DEFAULT = 0x0079CC9A;

        /// <summary>
        /// Value written back when a muted speaker is unmuted. Speakers one to four share one
        /// value, six and seven share another, and five has its own.
        /// </summary>
        private const UInt32 SPEAKER_ONE_DEFAULT = 0x0079CC9A;
        private const UInt32 SPEAKER_TWO_DEFAULT = 0x0079CC9A;
        private const UInt32 SPEAKER_THREE_DEFAULT = 0x0079CC9A;
        private const UInt32 SPEAKER_FOUR_DEFAULT = 0x0079CC9A;

        private const UInt32 SPEAKER_FIVE_DEFAULT = 0x00CF0180;
        private const UInt32 SPEAKER_SIX_DEFAULT = 0x005C9880;
        private const UInt32 SPEAKER_SEVEN_DEFAULT = 0x005C9880;

        /// <summary>
        /// True once QueryAmp0Registers and QueryAmp1Registers have been called for the current
        /// device; false after construction and after every device change.
        /// </summary>
        private bool registersQueried;

        #region Form Controls
        /// <summary>
        /// Holds designer components so Dispose can release them.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The declaration order here does not follow the register mapping; button N is the one
        /// whose Click handler and register read carry its number.
        /// </summary>
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState1;
        
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState7;
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState6;
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState5;
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState4;
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState3;
        private CommonLibrary.Components.ButtonBinaryState buttonBinaryState2;
        #endregion

        /// <summary>
        /// InitializeComponent creates the buttons and wires their Click handlers before the flag
        /// is cleared.
        /// </summary>
        public AudioAmplifierUserControlSpeakerArray()
        {
            string methodName = className + "::" + "AudioAmplifierUserControlSpeakerArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            InitializeComponent();

            this.registersQueried = false;
        }

        /// <summary>
        /// Clearing the flag makes the next OnNetworkDevicePropertyChanged query the new device's
        /// registers. It is cleared before the base call, so it is already false whatever that call
        /// triggers.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            string methodName = className + "::" + "OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            this.registersQueried = false;

            base.OnNetworkDeviceChanged();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = className + "::" + "OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            // With no amplifier, or one without CurrentSensorSupported, the control is disabled
            // and returns before any register is read. This also keeps the dereferences of
            // AudioAmplifier below from meeting null.
            if (this.AudioAmplifier == null ||
                false == this.AudioAmplifier.CurrentSensorSupported)
            {
                this.Disable();
                return;
            }

            this.Enable();

            // The flag is set before the queries, so even if a query throws, later property
            // changes do not query again until the device changes.
            if (false == this.registersQueried)
            {
                this.registersQueried = true;

                this.AudioAmplifier.QueryAmp0Registers();
                this.AudioAmplifier.QueryAmp1Registers();
            }

            // These reads use whatever the register arrays hold when this runs. State true means
            // the register is exactly SPEAKER_MUTE, e.g. 0x00ffffff gives true and
            // SPEAKER_ONE_DEFAULT gives false.
            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_0] == SPEAKER_MUTE)
            {
                this.buttonBinaryState1.State = true;
            }
            else
            {
                this.buttonBinaryState1.State = false;
            }

            // Button 2 mirrors Amplifier_0 register 1, and buttons 3 and 4 mirror registers 2 and
            // 3.
            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_1] == SPEAKER_MUTE)
            {
                this.buttonBinaryState2.State = true;
            }
            else
            {
                this.buttonBinaryState2.State = false;
            }

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_2] == SPEAKER_MUTE)
            {
                this.buttonBinaryState3.State = true;
            }
            else
            {
                this.buttonBinaryState3.State = false;
            }

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_3] == SPEAKER_MUTE)
            {
                this.buttonBinaryState4.State = true;
            }
            else
            {
                this.buttonBinaryState4.State = false;
            }

            // Buttons 5 to 7 mirror Amplifier_1 registers 0 to 2; no button reads Amplifier_1
            // register 3.
            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_0] == SPEAKER_MUTE)
            {
                this.buttonBinaryState5.State = true;
            }
            else
            {
                this.buttonBinaryState5.State = false;
            }

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_1] == SPEAKER_MUTE)
            {
                this.buttonBinaryState6.State = true;
            }
            else
            {
                this.buttonBinaryState6.State = false;
            }

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_2] == SPEAKER_MUTE)
            {
                this.buttonBinaryState7.State = true;
            }
            else
            {
                this.buttonBinaryState7.State = false;
            }
        }

        /// <summary>
        /// Writes each speaker's default into its register, Amplifier_0 registers 0 to 3 and then
        /// Amplifier_1 registers 0 to 2. With no amplifier it throws a plain Exception before any
        /// write.
        /// </summary>
        private void setSpeakerArrayDefaults()
        {
            string methodName = className + "::" + "setSpeakerArrayDefaults";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (null == this.AudioAmplifier)
            {
                throw new Exception("AudioAmplifier not initialized.");
            }

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_0,
                SPEAKER_ONE_DEFAULT);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_1,
                SPEAKER_TWO_DEFAULT);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_2,
                SPEAKER_THREE_DEFAULT);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_3,
                SPEAKER_FOUR_DEFAULT);

            // Amplifier_1 registers take the fifth to seventh defaults, so speaker five gets a
            // different value from speakers one to four.
            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_0,
                SPEAKER_FIVE_DEFAULT);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_1,
                SPEAKER_SIX_DEFAULT);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_2,
                SPEAKER_SEVEN_DEFAULT);
        }

        /// <summary>
        /// Writes SPEAKER_MUTE to the same seven registers in the same order, behind the same null
        /// check.
        /// </summary>
        private void muteSpeakerArray()
        {
            string methodName = className + "::" + "muteSpeakerArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (null == this.AudioAmplifier)
            {
                throw new Exception("AudioAmplifier not initialized.");
            }

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_0,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_1,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_2,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_0,
                AudioAmplifierRegisterNumberType.Register_3,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_0,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_1,
                SPEAKER_MUTE);

            this.AudioAmplifier.SetAmplifierControlRegister(
                AudioAmplifierNumberType.Amplifier_1,
                AudioAmplifierRegisterNumberType.Register_2,
                SPEAKER_MUTE);
        }

        /// <summary>
        /// Toggles Amplifier_0 register 0. A register at exactly SPEAKER_MUTE gets
        /// SPEAKER_ONE_DEFAULT and any other value gets SPEAKER_MUTE, so a register holding
        /// 0x00000000 is muted by a click rather than restored. The handler leaves the button's
        /// State alone; OnNetworkDevicePropertyChanged copies the register back to it. Unlike
        /// setSpeakerArrayDefaults, it needs AudioAmplifier set and has no null check.
        /// </summary>
        private void buttonBinaryState1_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState1_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_0] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_0,
                    SPEAKER_ONE_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_0,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle for Amplifier_0 register 1, restoring SPEAKER_TWO_DEFAULT.
        /// </summary>
        private void buttonBinaryState2_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState2_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_1] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_1,
                    SPEAKER_TWO_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_1,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle for Amplifier_0 register 2, restoring SPEAKER_THREE_DEFAULT.
        /// </summary>
        private void buttonBinaryState3_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState3_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_2] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_2,
                    SPEAKER_THREE_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_2,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle for Amplifier_0 register 3, restoring SPEAKER_FOUR_DEFAULT.
        /// </summary>
        private void buttonBinaryState4_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState4_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_0].Register[(int)AudioAmplifierRegisterNumberType.Register_3] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_3,
                    SPEAKER_FOUR_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_0,
                    AudioAmplifierRegisterNumberType.Register_3,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle, now on Amplifier_1 register 0, restoring SPEAKER_FIVE_DEFAULT.
        /// </summary>
        private void buttonBinaryState5_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState5_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_0] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_0,
                    SPEAKER_FIVE_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_0,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle for Amplifier_1 register 1, restoring SPEAKER_SIX_DEFAULT.
        /// </summary>
        private void buttonBinaryState6_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState6_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_1] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_1,
                    SPEAKER_SIX_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_1,
                    SPEAKER_MUTE);
            }
        }

        /// <summary>
        /// Same toggle for Amplifier_1 register 2, restoring SPEAKER_SEVEN_DEFAULT.
        /// </summary>
        private void buttonBinaryState7_Click(object sender, EventArgs e)
        {
            string methodName = className + "::" + "buttonBinaryState7_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, methodName);

            if (this.AudioAmplifier.AmplifierControlRegister[(int)AudioAmplifierNumberType.Amplifier_1].Register[(int)AudioAmplifierRegisterNumberType.Register_2] == SPEAKER_MUTE)
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_2,
                    SPEAKER_SEVEN_DEFAULT);
            }
            else
            {
                this.AudioAmplifier.SetAmplifierControlRegister(
                    AudioAmplifierNumberType.Amplifier_1,
                    AudioAmplifierRegisterNumberType.Register_2,
                    SPEAKER_MUTE);
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, when disposing is
            // true; the base class then releases its own resources in either case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonBinaryState1 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState2 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState3 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState4 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState5 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState6 = new CommonLibrary.Components.ButtonBinaryState();
            this.buttonBinaryState7 = new CommonLibrary.Components.ButtonBinaryState();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.buttonBinaryState7);
            this.PanelMain.Controls.Add(this.buttonBinaryState1);
            this.PanelMain.Controls.Add(this.buttonBinaryState2);
            this.PanelMain.Controls.Add(this.buttonBinaryState6);
            this.PanelMain.Controls.Add(this.buttonBinaryState3);
            this.PanelMain.Controls.Add(this.buttonBinaryState5);
            this.PanelMain.Controls.Add(this.buttonBinaryState4);
            this.PanelMain.Enabled = true;
            this.PanelMain.MinimumSize = new System.Drawing.Size(118, 118);
            this.PanelMain.Size = new System.Drawing.Size(127, 123);
            // 
            // buttonBinaryState1
            // 
            this.buttonBinaryState1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonBinaryState1.AutoCheck = false;
            this.buttonBinaryState1.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState1.FalseStateToolTipText = "Mute";
            this.buttonBinaryState1.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState1.Location = new System.Drawing.Point(43, 0);
            this.buttonBinaryState1.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState1.Name = "buttonBinaryState1";
            this.buttonBinaryState1.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState1.TabIndex = 16;
            this.buttonBinaryState1.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState1.TrueStateToolTipText = "Sound";
            this.buttonBinaryState1.UseVisualStyleBackColor = true;
            this.buttonBinaryState1.Click += new System.EventHandler(this.buttonBinaryState1_Click);
            // 
            // buttonBinaryState2
            // 
            this.buttonBinaryState2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBinaryState2.AutoCheck = false;
            this.buttonBinaryState2.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState2.FalseStateToolTipText = "Mute";
            this.buttonBinaryState2.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState2.Location = new System.Drawing.Point(87, 21);
            this.buttonBinaryState2.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState2.Name = "buttonBinaryState2";
            this.buttonBinaryState2.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState2.TabIndex = 17;
            this.buttonBinaryState2.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState2.TrueStateToolTipText = "Sound";
            this.buttonBinaryState2.UseVisualStyleBackColor = true;
            this.buttonBinaryState2.Click += new System.EventHandler(this.buttonBinaryState2_Click);
            // 
            // buttonBinaryState3
            // 
            this.buttonBinaryState3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBinaryState3.AutoCheck = false;
            this.buttonBinaryState3.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState3.FalseStateToolTipText = "Mute";
            this.buttonBinaryState3.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState3.Location = new System.Drawing.Point(87, 65);
            this.buttonBinaryState3.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState3.Name = "buttonBinaryState3";
            this.buttonBinaryState3.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState3.TabIndex = 18;
            this.buttonBinaryState3.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState3.TrueStateToolTipText = "Sound";
            this.buttonBinaryState3.UseVisualStyleBackColor = true;
            this.buttonBinaryState3.Click += new System.EventHandler(this.buttonBinaryState3_Click);
            // 
            // buttonBinaryState4
            // 
            this.buttonBinaryState4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonBinaryState4.AutoCheck = false;
            this.buttonBinaryState4.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState4.FalseStateToolTipText = "Mute";
            this.buttonBinaryState4.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState4.Location = new System.Drawing.Point(43, 83);
            this.buttonBinaryState4.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState4.Name = "buttonBinaryState4";
            this.buttonBinaryState4.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState4.TabIndex = 19;
            this.buttonBinaryState4.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState4.TrueStateToolTipText = "Sound";
            this.buttonBinaryState4.UseVisualStyleBackColor = true;
            this.buttonBinaryState4.Click += new System.EventHandler(this.buttonBinaryState4_Click);
            // 
            // buttonBinaryState5
            // 
            this.buttonBinaryState5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonBinaryState5.AutoCheck = false;
            this.buttonBinaryState5.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState5.FalseStateToolTipText = "Mute";
            this.buttonBinaryState5.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState5.Location = new System.Drawing.Point(0, 65);
            this.buttonBinaryState5.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState5.Name = "buttonBinaryState5";
            this.buttonBinaryState5.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState5.TabIndex = 20;
            this.buttonBinaryState5.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState5.TrueStateToolTipText = "Sound";
            this.buttonBinaryState5.UseVisualStyleBackColor = true;
            this.buttonBinaryState5.Click += new System.EventHandler(this.buttonBinaryState5_Click);
            // 
            // buttonBinaryState6
            // 
            this.buttonBinaryState6.AutoCheck = false;
            this.buttonBinaryState6.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState6.FalseStateToolTipText = "Mute";
            this.buttonBinaryState6.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState6.Location = new System.Drawing.Point(0, 21);
            this.buttonBinaryState6.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState6.Name = "buttonBinaryState6";
            this.buttonBinaryState6.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState6.TabIndex = 21;
            this.buttonBinaryState6.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState6.TrueStateToolTipText = "Sound";
            this.buttonBinaryState6.UseVisualStyleBackColor = true;
            this.buttonBinaryState6.Click += new System.EventHandler(this.buttonBinaryState6_Click);
            // 
            // buttonBinaryState7
            // 
            this.buttonBinaryState7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBinaryState7.AutoCheck = false;
            this.buttonBinaryState7.FalseStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState7.FalseStateToolTipText = "Mute";
            this.buttonBinaryState7.Image = global::AudioAmplifierLibrary.Properties.Resources.mute_off;
            this.buttonBinaryState7.Location = new System.Drawing.Point(43, 41);
            this.buttonBinaryState7.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBinaryState7.Name = "buttonBinaryState7";
            this.buttonBinaryState7.Size = new System.Drawing.Size(40, 40);
            this.buttonBinaryState7.TabIndex = 22;
            this.buttonBinaryState7.TrueStateImage = global::AudioAmplifierLibrary.Properties.Resources.mute_on;
            this.buttonBinaryState7.TrueStateToolTipText = "Sound";
            this.buttonBinaryState7.UseVisualStyleBackColor = true;
            this.buttonBinaryState7.Click += new System.EventHandler(this.buttonBinaryState7_Click);
            // 
            // AudioAmplifierUserControlSpeakerArray
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.MinimumSize = new System.Drawing.Size(127, 123);
            this.Name = AudioAmplifierUserControlSpeakerArray.className;
            this.Size = new System.Drawing.Size(127, 123);
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
