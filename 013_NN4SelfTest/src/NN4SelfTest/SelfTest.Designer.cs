namespace NN4SelfTest
{
    public partial class SelfTest : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TestStart = new System.Windows.Forms.Button();
            this.TestStop = new System.Windows.Forms.Button();
            this.BackupClear = new System.Windows.Forms.Button();
            this.button_SerialNo = new System.Windows.Forms.Button();
            this.TestEnd = new System.Windows.Forms.Button();
            this.ShutDown = new System.Windows.Forms.Button();
            this.HomeDisable = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.RdrSetHdgAdjtimer = new System.Windows.Forms.Timer(this.components);
            this.LcdBasePictureBox = new System.Windows.Forms.PictureBox();
            this.LcdCheckPictureBox = new System.Windows.Forms.PictureBox();
            this.LcdBoxPictureBox = new System.Windows.Forms.PictureBox();
            this.label_LcdVal = new System.Windows.Forms.Label();
            this.tabPage_USB = new System.Windows.Forms.TabPage();
            this.groupBoxSD = new System.Windows.Forms.GroupBox();
            this.progressBarSD = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.button_USB0 = new System.Windows.Forms.Button();
            this.button_USB1 = new System.Windows.Forms.Button();
            this.button_USB2 = new System.Windows.Forms.Button();
            this.button_USB3 = new System.Windows.Forms.Button();
            this.button_USB4 = new System.Windows.Forms.Button();
            this.label_USB_Msg1 = new System.Windows.Forms.Label();
            this.label_USB_Msg2 = new System.Windows.Forms.Label();
            this.label_USB_Msg3 = new System.Windows.Forms.Label();
            this.tabPage_NMEA2KMoni = new System.Windows.Forms.TabPage();
            this.label_NMEA2KMoni_Msg1 = new System.Windows.Forms.Label();
            this.label_NMEA2KMoni_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_Sounder = new System.Windows.Forms.TabPage();
            this.label_Etr0 = new System.Windows.Forms.Label();
            this.textBox_Etr0 = new System.Windows.Forms.Label();
            this.label_Etr1 = new System.Windows.Forms.Label();
            this.textBox_Etr1 = new System.Windows.Forms.Label();
            this.label_Etr2 = new System.Windows.Forms.Label();
            this.textBox_Etr2 = new System.Windows.Forms.Label();
            this.label_Etr3 = new System.Windows.Forms.Label();
            this.textBox_Etr3 = new System.Windows.Forms.Label();
            this.label_Etr4 = new System.Windows.Forms.Label();
            this.textBox_Etr4 = new System.Windows.Forms.Label();
            this.label_Etr5 = new System.Windows.Forms.Label();
            this.textBox_Etr5 = new System.Windows.Forms.Label();
            this.label_Etr6 = new System.Windows.Forms.Label();
            this.textBox_Etr6 = new System.Windows.Forms.Label();
            this.label_Etr7 = new System.Windows.Forms.Label();
            this.textBox_Etr7 = new System.Windows.Forms.Label();
            this.label_Etr8 = new System.Windows.Forms.Label();
            this.textBox_Etr8 = new System.Windows.Forms.Label();
            this.label_Etr9 = new System.Windows.Forms.Label();
            this.textBox_Etr9 = new System.Windows.Forms.Label();
            this.label_Etr10 = new System.Windows.Forms.Label();
            this.textBox_Etr10 = new System.Windows.Forms.Label();
            this.label_Etr11 = new System.Windows.Forms.Label();
            this.textBox_Etr11 = new System.Windows.Forms.Label();
            this.label_Etr12 = new System.Windows.Forms.Label();
            this.textBox_Etr12 = new System.Windows.Forms.Label();
            this.label_Etr13 = new System.Windows.Forms.Label();
            this.textBox_Etr13 = new System.Windows.Forms.Label();
            this.label_Etr14 = new System.Windows.Forms.Label();
            this.textBox_Etr14 = new System.Windows.Forms.Label();
            this.label_Etr15 = new System.Windows.Forms.Label();
            this.textBox_Etr15 = new System.Windows.Forms.Label();
            this.label_Etr16 = new System.Windows.Forms.Label();
            this.textBox_Etr16 = new System.Windows.Forms.Label();
            this.label_Etr17 = new System.Windows.Forms.Label();
            this.textBox_Etr17 = new System.Windows.Forms.Label();
            this.label_Etr18 = new System.Windows.Forms.Label();
            this.textBox_Etr18 = new System.Windows.Forms.Label();
            this.label_Etr19 = new System.Windows.Forms.Label();
            this.textBox_Etr19 = new System.Windows.Forms.Label();
            this.label_Etr_HostLF = new System.Windows.Forms.Label();
            this.comboBox_Etr_SetHostLF = new System.Windows.Forms.ComboBox();
            this.label_Etr_HostHF = new System.Windows.Forms.Label();
            this.comboBox_Etr_SetHostHF = new System.Windows.Forms.ComboBox();
            this.tabPage_Radar = new System.Windows.Forms.TabPage();
            this.label_Rdr0 = new System.Windows.Forms.Label();
            this.textBox_Rdr0 = new System.Windows.Forms.Label();
            this.label_Rdr1 = new System.Windows.Forms.Label();
            this.textBox_Rdr1 = new System.Windows.Forms.Label();
            this.label_Rdr2 = new System.Windows.Forms.Label();
            this.textBox_Rdr2 = new System.Windows.Forms.Label();
            this.label_Rdr3 = new System.Windows.Forms.Label();
            this.textBox_Rdr3 = new System.Windows.Forms.Label();
            this.label_Rdr4 = new System.Windows.Forms.Label();
            this.textBox_Rdr4 = new System.Windows.Forms.Label();
            this.label_Rdr5 = new System.Windows.Forms.Label();
            this.textBox_Rdr5 = new System.Windows.Forms.Label();
            this.label_Rdr6 = new System.Windows.Forms.Label();
            this.textBox_Rdr6 = new System.Windows.Forms.Label();
            this.label_Rdr7 = new System.Windows.Forms.Label();
            this.textBox_Rdr7 = new System.Windows.Forms.Label();
            this.label_Rdr8 = new System.Windows.Forms.Label();
            this.textBox_Rdr8 = new System.Windows.Forms.Label();
            this.label_Rdr9 = new System.Windows.Forms.Label();
            this.textBox_Rdr9 = new System.Windows.Forms.Label();
            this.label_Rdr10 = new System.Windows.Forms.Label();
            this.textBox_Rdr10 = new System.Windows.Forms.Label();
            this.label_Rdr11 = new System.Windows.Forms.Label();
            this.textBox_Rdr11 = new System.Windows.Forms.Label();
            this.label_Rdr12 = new System.Windows.Forms.Label();
            this.textBox_Rdr12 = new System.Windows.Forms.Label();
            this.label_Rdr13 = new System.Windows.Forms.Label();
            this.textBox_Rdr13 = new System.Windows.Forms.Label();
            this.label_Rdr_Host = new System.Windows.Forms.Label();
            this.comboBox_Rdr_SetHost = new System.Windows.Forms.ComboBox();
            this.pictureBox_Rdr_HDGAdjust = new System.Windows.Forms.PictureBox();
            this.label_Rdr_Gain = new System.Windows.Forms.Label();
            this.trackBar_Rdr_SetGain = new System.Windows.Forms.TrackBar();
            this.label_Rdr_SetGain = new System.Windows.Forms.Label();
            this.label_Rdr_Sea = new System.Windows.Forms.Label();
            this.label_Rdr_SetSea = new System.Windows.Forms.Label();
            this.trackBar_Rdr_SetSea = new System.Windows.Forms.TrackBar();
            this.label_Rdr_Rain = new System.Windows.Forms.Label();
            this.label_Rdr_SetRain = new System.Windows.Forms.Label();
            this.trackBar_Rdr_SetRain = new System.Windows.Forms.TrackBar();
            this.label_Rdr_Range = new System.Windows.Forms.Label();
            this.comboBox_Rdr_SetRange = new System.Windows.Forms.ComboBox();
            this.tabPage_WiFi = new System.Windows.Forms.TabPage();
            this.BoxWLAN = new System.Windows.Forms.GroupBox();
            this.labelWlanNicIp = new System.Windows.Forms.Label();
            this.button_ClassC_Entry = new System.Windows.Forms.Button();
            this.label_WiFi = new System.Windows.Forms.Label();
            this.textBox_WiFi_Ret = new System.Windows.Forms.Label();
            this.textBox_WiFi_IP = new System.Windows.Forms.TextBox();
            this.label_LAN1 = new System.Windows.Forms.Label();
            this.textBox_LAN1_Ret = new System.Windows.Forms.Label();
            this.textBox_LAN1_IP = new System.Windows.Forms.TextBox();
            this.label_LAN2 = new System.Windows.Forms.Label();
            this.textBox_LAN2_Ret = new System.Windows.Forms.Label();
            this.textBox_LAN2_IP = new System.Windows.Forms.TextBox();
            this.label_LAN3 = new System.Windows.Forms.Label();
            this.textBox_LAN3_Ret = new System.Windows.Forms.Label();
            this.textBox_LAN3_IP = new System.Windows.Forms.TextBox();
            this.label_LAN4 = new System.Windows.Forms.Label();
            this.textBox_LAN4_Ret = new System.Windows.Forms.Label();
            this.textBox_LAN4_IP = new System.Windows.Forms.TextBox();
            this.label_IP = new System.Windows.Forms.Label();
            this.label_Result = new System.Windows.Forms.Label();
            this.label_LAN_Msg1 = new System.Windows.Forms.Label();
            this.label_LAN_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_LCD = new System.Windows.Forms.TabPage();
            this.label_LCD_Msg1 = new System.Windows.Forms.Label();
            this.label_LCD_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_Audio = new System.Windows.Forms.TabPage();
            this.label_Audio_Msg1 = new System.Windows.Forms.Label();
            this.label_Audio_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_PinP = new System.Windows.Forms.TabPage();
            this.label_PinP_Msg1 = new System.Windows.Forms.Label();
            this.label_PinP_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_Beep = new System.Windows.Forms.TabPage();
            this.button_IntBeep = new System.Windows.Forms.Button();
            this.label_Beep_Msg1 = new System.Windows.Forms.Label();
            this.label_Beep_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_Key = new System.Windows.Forms.TabPage();
            this.label_KEY_Msg1 = new System.Windows.Forms.Label();
            this.label_KEY_Msg2 = new System.Windows.Forms.Label();
            this.tabPage_TZT = new System.Windows.Forms.TabPage();
            this.button_ExtFan = new System.Windows.Forms.Button();
            this.label_TZT0 = new System.Windows.Forms.Label();
            this.textBox_TZT0 = new System.Windows.Forms.Label();
            this.label_TZT1 = new System.Windows.Forms.Label();
            this.textBox_TZT1 = new System.Windows.Forms.Label();
            this.label_TZT2 = new System.Windows.Forms.Label();
            this.textBox_TZT2 = new System.Windows.Forms.Label();
            this.label_TZT3 = new System.Windows.Forms.Label();
            this.textBox_TZT3 = new System.Windows.Forms.Label();
            this.label_TZT4 = new System.Windows.Forms.Label();
            this.textBox_TZT4 = new System.Windows.Forms.Label();
            this.label_TZT5 = new System.Windows.Forms.Label();
            this.textBox_TZT5 = new System.Windows.Forms.Label();
            this.label_TZT6 = new System.Windows.Forms.Label();
            this.textBox_TZT6 = new System.Windows.Forms.Label();
            this.label_TZT7 = new System.Windows.Forms.Label();
            this.textBox_TZT7 = new System.Windows.Forms.Label();
            this.label_TZT8 = new System.Windows.Forms.Label();
            this.textBox_TZT8 = new System.Windows.Forms.Label();
            this.label_TZT9 = new System.Windows.Forms.Label();
            this.textBox_TZT9 = new System.Windows.Forms.Label();
            this.label_TZT10 = new System.Windows.Forms.Label();
            this.textBox_TZT10 = new System.Windows.Forms.Label();
            this.label_TZT11 = new System.Windows.Forms.Label();
            this.textBox_TZT11 = new System.Windows.Forms.Label();
            this.label_TZT12 = new System.Windows.Forms.Label();
            this.textBox_TZT12 = new System.Windows.Forms.Label();
            this.label_TZT13 = new System.Windows.Forms.Label();
            this.textBox_TZT13 = new System.Windows.Forms.Label();
            this.label_TZT14 = new System.Windows.Forms.Label();
            this.textBox_TZT14 = new System.Windows.Forms.Label();
            this.label_TZT15 = new System.Windows.Forms.Label();
            this.textBox_TZT15 = new System.Windows.Forms.Label();
            this.label_TZT16 = new System.Windows.Forms.Label();
            this.textBox_TZT16 = new System.Windows.Forms.Label();
            this.label_TZT17 = new System.Windows.Forms.Label();
            this.textBox_TZT17 = new System.Windows.Forms.Label();
            this.label_TZT18 = new System.Windows.Forms.Label();
            this.textBox_TZT18 = new System.Windows.Forms.Label();
            this.label_TZT19 = new System.Windows.Forms.Label();
            this.textBox_TZT19 = new System.Windows.Forms.Label();
            this.label_TZT20 = new System.Windows.Forms.Label();
            this.textBox_TZT20 = new System.Windows.Forms.Label();
            this.label_TZT21 = new System.Windows.Forms.Label();
            this.textBox_TZT21 = new System.Windows.Forms.Label();
            this.label_TZT22 = new System.Windows.Forms.Label();
            this.textBox_TZT22 = new System.Windows.Forms.Label();
            this.label_TZT23 = new System.Windows.Forms.Label();
            this.textBox_TZT23 = new System.Windows.Forms.Label();
            this.label_TZT24 = new System.Windows.Forms.Label();
            this.textBox_TZT24 = new System.Windows.Forms.Label();
            this.label_TZT25 = new System.Windows.Forms.Label();
            this.textBox_TZT25 = new System.Windows.Forms.Label();
            this.label_TZT26 = new System.Windows.Forms.Label();
            this.textBox_TZT26 = new System.Windows.Forms.Label();
            this.label_TZT27 = new System.Windows.Forms.Label();
            this.textBox_TZT27 = new System.Windows.Forms.Label();
            this.label_TZT28 = new System.Windows.Forms.Label();
            this.textBox_TZT28 = new System.Windows.Forms.TextBox();
            this.label_TZT29 = new System.Windows.Forms.Label();
            this.textBox_TZT29 = new System.Windows.Forms.Label();
            this.label_TZT30 = new System.Windows.Forms.Label();
            this.textBox_TZT30 = new System.Windows.Forms.Label();
            this.label_TZT31 = new System.Windows.Forms.Label();
            this.textBox_TZT31 = new System.Windows.Forms.Label();
            this.label_TZT32 = new System.Windows.Forms.Label();
            this.textBox_TZT32 = new System.Windows.Forms.Label();
            this.label_TZT33 = new System.Windows.Forms.Label();
            this.textBox_TZT33 = new System.Windows.Forms.Label();
            this.label_TZT34 = new System.Windows.Forms.Label();
            this.textBox_TZT34 = new System.Windows.Forms.Label();
            this.label_TZT35 = new System.Windows.Forms.Label();
            this.textBox_TZT35 = new System.Windows.Forms.Label();
            this.label_TZT36 = new System.Windows.Forms.Label();
            this.textBox_TZT36 = new System.Windows.Forms.Label();
            this.label_TZT37 = new System.Windows.Forms.Label();
            this.textBox_TZT37 = new System.Windows.Forms.Label();
            this.textBox_TZT38 = new System.Windows.Forms.Label();
            this.label_TZT38 = new System.Windows.Forms.Label();
            this.label_EventSw = new System.Windows.Forms.Label();
            this.textBox_EventSw = new System.Windows.Forms.Label();
            this.label_RunningTime = new System.Windows.Forms.Label();
            this.textBox_RunningTime = new System.Windows.Forms.Label();
            this.Cycle = new System.Windows.Forms.Label();
            this.button_TouchVer = new System.Windows.Forms.Button();
            this.tabControl_SelfTest = new System.Windows.Forms.TabControl();
            this.process1 = new System.Diagnostics.Process();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.LcdBasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcdCheckPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcdBoxPictureBox)).BeginInit();
            this.tabPage_USB.SuspendLayout();
            this.groupBoxSD.SuspendLayout();
            this.tabPage_NMEA2KMoni.SuspendLayout();
            this.tabPage_Sounder.SuspendLayout();
            this.tabPage_Radar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rdr_HDGAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetSea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetRain)).BeginInit();
            this.tabPage_WiFi.SuspendLayout();
            this.BoxWLAN.SuspendLayout();
            this.tabPage_LCD.SuspendLayout();
            this.tabPage_Audio.SuspendLayout();
            this.tabPage_PinP.SuspendLayout();
            this.tabPage_Beep.SuspendLayout();
            this.tabPage_Key.SuspendLayout();
            this.tabPage_TZT.SuspendLayout();
            this.tabControl_SelfTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // TestStart
            // 
            this.TestStart.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TestStart.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TestStart.Location = new System.Drawing.Point(19, 4);
            this.TestStart.Name = "TestStart";
            this.TestStart.Size = new System.Drawing.Size(98, 40);
            this.TestStart.TabIndex = 17;
            this.TestStart.Text = "Start (Rotokey)";
            this.TestStart.UseVisualStyleBackColor = false;
            // 
            // TestStop
            // 
            this.TestStop.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TestStop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TestStop.Location = new System.Drawing.Point(130, 4);
            this.TestStop.Name = "TestStop";
            this.TestStop.Size = new System.Drawing.Size(98, 40);
            this.TestStop.TabIndex = 18;
            this.TestStop.Text = "Stop (HOME)";
            this.TestStop.UseVisualStyleBackColor = false;
            // 
            // BackupClear
            // 
            this.BackupClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackupClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BackupClear.Location = new System.Drawing.Point(241, 4);
            this.BackupClear.Name = "BackupClear";
            this.BackupClear.Size = new System.Drawing.Size(98, 40);
            this.BackupClear.TabIndex = 19;
            this.BackupClear.Text = "BKClear";
            this.BackupClear.UseVisualStyleBackColor = false;
            // 
            // button_SerialNo
            // 
            this.button_SerialNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button_SerialNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SerialNo.Location = new System.Drawing.Point(352, 4);
            this.button_SerialNo.Name = "button_SerialNo";
            this.button_SerialNo.Size = new System.Drawing.Size(98, 40);
            this.button_SerialNo.TabIndex = 20;
            this.button_SerialNo.Text = "EntrySerialNo.";
            this.button_SerialNo.UseVisualStyleBackColor = false;
            // 
            // TestEnd
            // 
            this.TestEnd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TestEnd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TestEnd.Location = new System.Drawing.Point(463, 4);
            this.TestEnd.Name = "TestEnd";
            this.TestEnd.Size = new System.Drawing.Size(98, 40);
            this.TestEnd.TabIndex = 21;
            this.TestEnd.Text = "SelfTestEnd";
            this.TestEnd.UseVisualStyleBackColor = false;
            // 
            // ShutDown
            // 
            this.ShutDown.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ShutDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShutDown.Location = new System.Drawing.Point(574, 4);
            this.ShutDown.Name = "ShutDown";
            this.ShutDown.Size = new System.Drawing.Size(98, 40);
            this.ShutDown.TabIndex = 22;
            this.ShutDown.Text = "ShutDown";
            this.ShutDown.UseVisualStyleBackColor = false;
            // 
            // HomeDisable
            // 
            this.HomeDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HomeDisable.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomeDisable.Location = new System.Drawing.Point(684, 4);
            this.HomeDisable.Name = "HomeDisable";
            this.HomeDisable.Size = new System.Drawing.Size(98, 40);
            this.HomeDisable.TabIndex = 23;
            this.HomeDisable.Text = "HORM Disable";
            this.HomeDisable.UseVisualStyleBackColor = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 3000;
            // 
            // timer4
            // 
            this.timer4.Enabled = true;
            this.timer4.Interval = 500;
            // 
            // RdrSetHdgAdjtimer
            // 
            this.RdrSetHdgAdjtimer.Interval = 200;
            // 
            // LcdBasePictureBox
            // 
            this.LcdBasePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LcdBasePictureBox.Location = new System.Drawing.Point(736, 33);
            this.LcdBasePictureBox.Name = "LcdBasePictureBox";
            this.LcdBasePictureBox.Size = new System.Drawing.Size(025, 41);
            this.LcdBasePictureBox.TabIndex = 8;
            this.LcdBasePictureBox.TabStop = false;
            this.LcdBasePictureBox.Visible = false;
            // 
            // LcdCheckPictureBox
            // 
            this.LcdCheckPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LcdCheckPictureBox.Image = global::NN4SelfTest.Properties.Resources.Check_WVGA;
            this.LcdCheckPictureBox.Location = new System.Drawing.Point(714, 034);
            this.LcdCheckPictureBox.Name = "LcdCheckPictureBox";
            this.LcdCheckPictureBox.Size = new System.Drawing.Size(024, 40);
            this.LcdCheckPictureBox.TabIndex = 7;
            this.LcdCheckPictureBox.TabStop = false;
            this.LcdCheckPictureBox.Visible = false;
            // 
            // LcdBoxPictureBox
            // 
            this.LcdBoxPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LcdBoxPictureBox.Image = global::NN4SelfTest.Properties.Resources.Box_SXGA;
            this.LcdBoxPictureBox.Location = new System.Drawing.Point(692, 034);
            this.LcdBoxPictureBox.Name = "LcdBoxPictureBox";
            this.LcdBoxPictureBox.Size = new System.Drawing.Size(025, 40);
            this.LcdBoxPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LcdBoxPictureBox.TabIndex = 6;
            this.LcdBoxPictureBox.TabStop = false;
            this.LcdBoxPictureBox.Visible = false;
            // 
            // label_LcdVal
            // 
            this.label_LcdVal.BackColor = System.Drawing.Color.White;
            this.label_LcdVal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_LcdVal.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_LcdVal.Location = new System.Drawing.Point(619, 006);
            this.label_LcdVal.Name = "label_LcdVal";
            this.label_LcdVal.Size = new System.Drawing.Size(017, 20);
            this.label_LcdVal.TabIndex = 55;
            this.label_LcdVal.Text = "0";
            this.label_LcdVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage_USB
            // 
            this.tabPage_USB.Controls.Add(this.groupBoxSD);
            this.tabPage_USB.Controls.Add(this.button_USB0);
            this.tabPage_USB.Controls.Add(this.button_USB1);
            this.tabPage_USB.Controls.Add(this.button_USB2);
            this.tabPage_USB.Controls.Add(this.button_USB3);
            this.tabPage_USB.Controls.Add(this.button_USB4);
            this.tabPage_USB.Controls.Add(this.label_USB_Msg1);
            this.tabPage_USB.Controls.Add(this.label_USB_Msg2);
            this.tabPage_USB.Controls.Add(this.label_USB_Msg3);
            this.tabPage_USB.Location = new System.Drawing.Point(4, 39);
            this.tabPage_USB.Name = "tabPage_USB";
            this.tabPage_USB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_USB.Size = new System.Drawing.Size(778, 387);
            this.tabPage_USB.TabIndex = 18;
            this.tabPage_USB.Text = "USBTest";
            // 
            // groupBoxSD
            // 
            this.groupBoxSD.Controls.Add(this.progressBarSD);
            this.groupBoxSD.Controls.Add(this.button1);
            this.groupBoxSD.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSD.Location = new System.Drawing.Point(499, 20);
            this.groupBoxSD.Name = "groupBoxSD";
            this.groupBoxSD.Size = new System.Drawing.Size(251, 152);
            this.groupBoxSD.TabIndex = 44;
            this.groupBoxSD.TabStop = false;
            this.groupBoxSD.Text = "SD Format";
            // 
            // progressBarSD
            // 
            this.progressBarSD.ForeColor = System.Drawing.Color.MediumTurquoise;
            this.progressBarSD.Location = new System.Drawing.Point(23, 112);
            this.progressBarSD.MarqueeAnimationSpeed = 50;
            this.progressBarSD.Maximum = 2500;
            this.progressBarSD.Name = "progressBarSD";
            this.progressBarSD.Size = new System.Drawing.Size(205, 23);
            this.progressBarSD.Step = 1;
            this.progressBarSD.TabIndex = 44;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(23, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(205, 73);
            this.button1.TabIndex = 43;
            this.button1.Text = "SD Right\r\nBootable format";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_USB0
            // 
            this.button_USB0.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_USB0.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_USB0.Location = new System.Drawing.Point(260, 020);
            this.button_USB0.Name = "button_USB0";
            this.button_USB0.Size = new System.Drawing.Size(220, 45);
            this.button_USB0.TabIndex = 38;
            this.button_USB0.TabStop = false;
            this.button_USB0.Text = " Common Port";
            this.button_USB0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_USB0.UseVisualStyleBackColor = false;
            // 
            // button_USB1
            // 
            this.button_USB1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_USB1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_USB1.Location = new System.Drawing.Point(260, 076);
            this.button_USB1.Name = "button_USB1";
            this.button_USB1.Size = new System.Drawing.Size(220, 45);
            this.button_USB1.TabIndex = 39;
            this.button_USB1.TabStop = false;
            this.button_USB1.Text = " SDXC Reader Port";
            this.button_USB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_USB1.UseVisualStyleBackColor = false;
            // 
            // button_USB2
            // 
            this.button_USB2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_USB2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_USB2.Location = new System.Drawing.Point(260, 132);
            this.button_USB2.Name = "button_USB2";
            this.button_USB2.Size = new System.Drawing.Size(220, 45);
            this.button_USB2.TabIndex = 40;
            this.button_USB2.TabStop = false;
            this.button_USB2.Text = " Wireless LAN Port";
            this.button_USB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_USB2.UseVisualStyleBackColor = false;
            // 
            // button_USB3
            // 
            this.button_USB3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_USB3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_USB3.Location = new System.Drawing.Point(260, 188);
            this.button_USB3.Name = "button_USB3";
            this.button_USB3.Size = new System.Drawing.Size(220, 45);
            this.button_USB3.TabIndex = 41;
            this.button_USB3.TabStop = false;
            this.button_USB3.Text = " Touch Panel Port";
            this.button_USB3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_USB3.UseVisualStyleBackColor = false;
            // 
            // button_USB4
            // 
            this.button_USB4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button_USB4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_USB4.Location = new System.Drawing.Point(260, 243);
            this.button_USB4.Name = "button_USB4";
            this.button_USB4.Size = new System.Drawing.Size(220, 45);
            this.button_USB4.TabIndex = 42;
            this.button_USB4.TabStop = false;
            this.button_USB4.Text = " Reserve Port";
            this.button_USB4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_USB4.UseVisualStyleBackColor = false;
            // 
            // label_USB_Msg1
            // 
            this.label_USB_Msg1.AutoSize = true;
            this.label_USB_Msg1.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.label_USB_Msg1.Location = new System.Drawing.Point(80, 299);
            this.label_USB_Msg1.Name = "label_USB_Msg1";
            this.label_USB_Msg1.Size = new System.Drawing.Size(480, 22);
            this.label_USB_Msg1.TabIndex = 28;
            this.label_USB_Msg1.Text = "USB ports ON/OFF changes when button is touched.";
            // 
            // label_USB_Msg2
            // 
            this.label_USB_Msg2.AutoSize = true;
            this.label_USB_Msg2.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.label_USB_Msg2.Location = new System.Drawing.Point(80, 329);
            this.label_USB_Msg2.Name = "label_USB_Msg2";
            this.label_USB_Msg2.Size = new System.Drawing.Size(619, 22);
            this.label_USB_Msg2.TabIndex = 28;
            this.label_USB_Msg2.Text = "Touch Panel Port ON/OFF changes when Rotokey button is pushed.";
            // 
            // label_USB_Msg3
            // 
            this.label_USB_Msg3.AutoSize = true;
            this.label_USB_Msg3.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.label_USB_Msg3.Location = new System.Drawing.Point(80, 359);
            this.label_USB_Msg3.Name = "label_USB_Msg3";
            this.label_USB_Msg3.Size = new System.Drawing.Size(541, 22);
            this.label_USB_Msg3.TabIndex = 29;
            this.label_USB_Msg3.Text = "USB Test ends when HOME button is pushed. (All ports ON)";
            // 
            // tabPage_NMEA2KMoni
            // 
            this.tabPage_NMEA2KMoni.Controls.Add(this.label_NMEA2KMoni_Msg1);
            this.tabPage_NMEA2KMoni.Controls.Add(this.label_NMEA2KMoni_Msg2);
            this.tabPage_NMEA2KMoni.Location = new System.Drawing.Point(4, 39);
            this.tabPage_NMEA2KMoni.Name = "tabPage_NMEA2KMoni";
            this.tabPage_NMEA2KMoni.Size = new System.Drawing.Size(778, 387);
            this.tabPage_NMEA2KMoni.TabIndex = 19;
            this.tabPage_NMEA2KMoni.Text = "NMEA2K";
            // 
            // label_NMEA2KMoni_Msg1
            // 
            this.label_NMEA2KMoni_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NMEA2KMoni_Msg1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label_NMEA2KMoni_Msg1.Location = new System.Drawing.Point(27, 29);
            this.label_NMEA2KMoni_Msg1.Name = "label_NMEA2KMoni_Msg1";
            this.label_NMEA2KMoni_Msg1.Size = new System.Drawing.Size(715, 145);
            this.label_NMEA2KMoni_Msg1.TabIndex = 1;
            this.label_NMEA2KMoni_Msg1.Text = "NMEA2K Monitor begins when Rotokey button is pushed or touched here.";
            this.label_NMEA2KMoni_Msg1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_NMEA2KMoni_Msg2
            // 
            this.label_NMEA2KMoni_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NMEA2KMoni_Msg2.Location = new System.Drawing.Point(27, 176);
            this.label_NMEA2KMoni_Msg2.Name = "label_NMEA2KMoni_Msg2";
            this.label_NMEA2KMoni_Msg2.Size = new System.Drawing.Size(715, 159);
            this.label_NMEA2KMoni_Msg2.TabIndex = 0;
            this.label_NMEA2KMoni_Msg2.Text = "NMEA2K Monitor ends if the HOME button is pushed.";
            // 
            // tabPage_Sounder
            // 
            this.tabPage_Sounder.Controls.Add(this.label_Etr0);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr0);
            this.tabPage_Sounder.Controls.Add(this.label_Etr1);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr1);
            this.tabPage_Sounder.Controls.Add(this.label_Etr2);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr2);
            this.tabPage_Sounder.Controls.Add(this.label_Etr3);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr3);
            this.tabPage_Sounder.Controls.Add(this.label_Etr4);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr4);
            this.tabPage_Sounder.Controls.Add(this.label_Etr5);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr5);
            this.tabPage_Sounder.Controls.Add(this.label_Etr6);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr6);
            this.tabPage_Sounder.Controls.Add(this.label_Etr7);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr7);
            this.tabPage_Sounder.Controls.Add(this.label_Etr8);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr8);
            this.tabPage_Sounder.Controls.Add(this.label_Etr9);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr9);
            this.tabPage_Sounder.Controls.Add(this.label_Etr10);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr10);
            this.tabPage_Sounder.Controls.Add(this.label_Etr11);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr11);
            this.tabPage_Sounder.Controls.Add(this.label_Etr12);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr12);
            this.tabPage_Sounder.Controls.Add(this.label_Etr13);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr13);
            this.tabPage_Sounder.Controls.Add(this.label_Etr14);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr14);
            this.tabPage_Sounder.Controls.Add(this.label_Etr15);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr15);
            this.tabPage_Sounder.Controls.Add(this.label_Etr16);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr16);
            this.tabPage_Sounder.Controls.Add(this.label_Etr17);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr17);
            this.tabPage_Sounder.Controls.Add(this.label_Etr18);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr18);
            this.tabPage_Sounder.Controls.Add(this.label_Etr19);
            this.tabPage_Sounder.Controls.Add(this.textBox_Etr19);
            this.tabPage_Sounder.Controls.Add(this.label_Etr_HostLF);
            this.tabPage_Sounder.Controls.Add(this.comboBox_Etr_SetHostLF);
            this.tabPage_Sounder.Controls.Add(this.label_Etr_HostHF);
            this.tabPage_Sounder.Controls.Add(this.comboBox_Etr_SetHostHF);
            this.tabPage_Sounder.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Sounder.Name = "tabPage_Sounder";
            this.tabPage_Sounder.Size = new System.Drawing.Size(778, 394);
            this.tabPage_Sounder.TabIndex = 11;
            this.tabPage_Sounder.Text = "Sounder";
            // 
            // label_Etr0
            // 
            this.label_Etr0.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr0.Location = new System.Drawing.Point(25, 84);
            this.label_Etr0.Name = "label_Etr0";
            this.label_Etr0.Size = new System.Drawing.Size(152, 16);
            this.label_Etr0.TabIndex = 40;
            this.label_Etr0.Text = "Boot Program No.";
            this.label_Etr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr0
            // 
            this.textBox_Etr0.BackColor = System.Drawing.Color.White;
            this.textBox_Etr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr0.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr0.Location = new System.Drawing.Point(185, 84);
            this.textBox_Etr0.Name = "textBox_Etr0";
            this.textBox_Etr0.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr0.TabIndex = 19;
            this.textBox_Etr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr1
            // 
            this.label_Etr1.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr1.Location = new System.Drawing.Point(25, 107);
            this.label_Etr1.Name = "label_Etr1";
            this.label_Etr1.Size = new System.Drawing.Size(152, 16);
            this.label_Etr1.TabIndex = 39;
            this.label_Etr1.Text = "App Program No.";
            this.label_Etr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr1
            // 
            this.textBox_Etr1.BackColor = System.Drawing.Color.White;
            this.textBox_Etr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr1.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr1.Location = new System.Drawing.Point(185, 107);
            this.textBox_Etr1.Name = "textBox_Etr1";
            this.textBox_Etr1.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr1.TabIndex = 18;
            this.textBox_Etr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr2
            // 
            this.label_Etr2.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr2.Location = new System.Drawing.Point(25, 130);
            this.label_Etr2.Name = "label_Etr2";
            this.label_Etr2.Size = new System.Drawing.Size(152, 16);
            this.label_Etr2.TabIndex = 38;
            this.label_Etr2.Text = "FPGA Program No.";
            this.label_Etr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr2
            // 
            this.textBox_Etr2.BackColor = System.Drawing.Color.White;
            this.textBox_Etr2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr2.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr2.Location = new System.Drawing.Point(185, 130);
            this.textBox_Etr2.Name = "textBox_Etr2";
            this.textBox_Etr2.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr2.TabIndex = 17;
            this.textBox_Etr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr3
            // 
            this.label_Etr3.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr3.Location = new System.Drawing.Point(25, 153);
            this.label_Etr3.Name = "label_Etr3";
            this.label_Etr3.Size = new System.Drawing.Size(152, 16);
            this.label_Etr3.TabIndex = 29;
            this.label_Etr3.Text = "CPLD Program No.";
            this.label_Etr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr3
            // 
            this.textBox_Etr3.BackColor = System.Drawing.Color.White;
            this.textBox_Etr3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr3.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr3.Location = new System.Drawing.Point(185, 153);
            this.textBox_Etr3.Name = "textBox_Etr3";
            this.textBox_Etr3.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr3.TabIndex = 16;
            this.textBox_Etr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr4
            // 
            this.label_Etr4.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr4.Location = new System.Drawing.Point(25, 176);
            this.label_Etr4.Name = "label_Etr4";
            this.label_Etr4.Size = new System.Drawing.Size(152, 16);
            this.label_Etr4.TabIndex = 37;
            this.label_Etr4.Text = "ROM1";
            this.label_Etr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr4
            // 
            this.textBox_Etr4.BackColor = System.Drawing.Color.White;
            this.textBox_Etr4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr4.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr4.Location = new System.Drawing.Point(185, 176);
            this.textBox_Etr4.Name = "textBox_Etr4";
            this.textBox_Etr4.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr4.TabIndex = 15;
            this.textBox_Etr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr5
            // 
            this.label_Etr5.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr5.Location = new System.Drawing.Point(25, 199);
            this.label_Etr5.Name = "label_Etr5";
            this.label_Etr5.Size = new System.Drawing.Size(152, 16);
            this.label_Etr5.TabIndex = 36;
            this.label_Etr5.Text = "RAM1";
            this.label_Etr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr5
            // 
            this.textBox_Etr5.BackColor = System.Drawing.Color.White;
            this.textBox_Etr5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr5.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr5.Location = new System.Drawing.Point(185, 199);
            this.textBox_Etr5.Name = "textBox_Etr5";
            this.textBox_Etr5.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr5.TabIndex = 14;
            this.textBox_Etr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr6
            // 
            this.label_Etr6.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr6.Location = new System.Drawing.Point(25, 222);
            this.label_Etr6.Name = "label_Etr6";
            this.label_Etr6.Size = new System.Drawing.Size(152, 16);
            this.label_Etr6.TabIndex = 35;
            this.label_Etr6.Text = "ETR Temperature";
            this.label_Etr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr6
            // 
            this.textBox_Etr6.BackColor = System.Drawing.Color.White;
            this.textBox_Etr6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr6.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr6.Location = new System.Drawing.Point(185, 222);
            this.textBox_Etr6.Name = "textBox_Etr6";
            this.textBox_Etr6.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr6.TabIndex = 13;
            this.textBox_Etr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr7
            // 
            this.label_Etr7.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr7.Location = new System.Drawing.Point(25, 245);
            this.label_Etr7.Name = "label_Etr7";
            this.label_Etr7.Size = new System.Drawing.Size(152, 16);
            this.label_Etr7.TabIndex = 28;
            this.label_Etr7.Text = "ETR Temperature Port No";
            this.label_Etr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr7
            // 
            this.textBox_Etr7.BackColor = System.Drawing.Color.White;
            this.textBox_Etr7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr7.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr7.Location = new System.Drawing.Point(185, 245);
            this.textBox_Etr7.Name = "textBox_Etr7";
            this.textBox_Etr7.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr7.TabIndex = 12;
            this.textBox_Etr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr8
            // 
            this.label_Etr8.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr8.Location = new System.Drawing.Point(25, 268);
            this.label_Etr8.Name = "label_Etr8";
            this.label_Etr8.Size = new System.Drawing.Size(152, 16);
            this.label_Etr8.TabIndex = 34;
            this.label_Etr8.Text = "ETR Depth";
            this.label_Etr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr8
            // 
            this.textBox_Etr8.BackColor = System.Drawing.Color.White;
            this.textBox_Etr8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr8.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr8.Location = new System.Drawing.Point(185, 268);
            this.textBox_Etr8.Name = "textBox_Etr8";
            this.textBox_Etr8.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr8.TabIndex = 11;
            this.textBox_Etr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr9
            // 
            this.label_Etr9.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr9.Location = new System.Drawing.Point(25, 291);
            this.label_Etr9.Name = "label_Etr9";
            this.label_Etr9.Size = new System.Drawing.Size(152, 16);
            this.label_Etr9.TabIndex = 33;
            this.label_Etr9.Text = "ETR STW";
            this.label_Etr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr9
            // 
            this.textBox_Etr9.BackColor = System.Drawing.Color.White;
            this.textBox_Etr9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr9.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr9.Location = new System.Drawing.Point(185, 291);
            this.textBox_Etr9.Name = "textBox_Etr9";
            this.textBox_Etr9.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr9.TabIndex = 10;
            this.textBox_Etr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr10
            // 
            this.label_Etr10.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr10.Location = new System.Drawing.Point(25, 314);
            this.label_Etr10.Name = "label_Etr10";
            this.label_Etr10.Size = new System.Drawing.Size(152, 16);
            this.label_Etr10.TabIndex = 32;
            this.label_Etr10.Text = "ETR Input Voltage";
            this.label_Etr10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr10
            // 
            this.textBox_Etr10.BackColor = System.Drawing.Color.White;
            this.textBox_Etr10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr10.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr10.Location = new System.Drawing.Point(185, 314);
            this.textBox_Etr10.Name = "textBox_Etr10";
            this.textBox_Etr10.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr10.TabIndex = 9;
            this.textBox_Etr10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr11
            // 
            this.label_Etr11.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr11.Location = new System.Drawing.Point(25, 337);
            this.label_Etr11.Name = "label_Etr11";
            this.label_Etr11.Size = new System.Drawing.Size(152, 16);
            this.label_Etr11.TabIndex = 30;
            this.label_Etr11.Text = "LAN MAC address";
            this.label_Etr11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr11
            // 
            this.textBox_Etr11.BackColor = System.Drawing.Color.White;
            this.textBox_Etr11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr11.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr11.Location = new System.Drawing.Point(185, 337);
            this.textBox_Etr11.Name = "textBox_Etr11";
            this.textBox_Etr11.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr11.TabIndex = 0;
            this.textBox_Etr11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr12
            // 
            this.label_Etr12.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr12.Location = new System.Drawing.Point(386, 84);
            this.label_Etr12.Name = "label_Etr12";
            this.label_Etr12.Size = new System.Drawing.Size(152, 16);
            this.label_Etr12.TabIndex = 27;
            this.label_Etr12.Text = "ETR HF TD Type";
            this.label_Etr12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr12
            // 
            this.textBox_Etr12.BackColor = System.Drawing.Color.White;
            this.textBox_Etr12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr12.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr12.Location = new System.Drawing.Point(552, 84);
            this.textBox_Etr12.Name = "textBox_Etr12";
            this.textBox_Etr12.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr12.TabIndex = 8;
            this.textBox_Etr12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr13
            // 
            this.label_Etr13.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr13.Location = new System.Drawing.Point(386, 107);
            this.label_Etr13.Name = "label_Etr13";
            this.label_Etr13.Size = new System.Drawing.Size(152, 16);
            this.label_Etr13.TabIndex = 26;
            this.label_Etr13.Text = "ETR LF TD Type";
            this.label_Etr13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr13
            // 
            this.textBox_Etr13.BackColor = System.Drawing.Color.White;
            this.textBox_Etr13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr13.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr13.Location = new System.Drawing.Point(552, 107);
            this.textBox_Etr13.Name = "textBox_Etr13";
            this.textBox_Etr13.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr13.TabIndex = 7;
            this.textBox_Etr13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr14
            // 
            this.label_Etr14.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr14.Location = new System.Drawing.Point(386, 130);
            this.label_Etr14.Name = "label_Etr14";
            this.label_Etr14.Size = new System.Drawing.Size(164, 16);
            this.label_Etr14.TabIndex = 25;
            this.label_Etr14.Text = "ETR HF TD Frequency";
            this.label_Etr14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr14
            // 
            this.textBox_Etr14.BackColor = System.Drawing.Color.White;
            this.textBox_Etr14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr14.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr14.Location = new System.Drawing.Point(552, 130);
            this.textBox_Etr14.Name = "textBox_Etr14";
            this.textBox_Etr14.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr14.TabIndex = 6;
            this.textBox_Etr14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr15
            // 
            this.label_Etr15.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr15.Location = new System.Drawing.Point(386, 153);
            this.label_Etr15.Name = "label_Etr15";
            this.label_Etr15.Size = new System.Drawing.Size(164, 16);
            this.label_Etr15.TabIndex = 24;
            this.label_Etr15.Text = "ETR LF TD Frequency";
            this.label_Etr15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr15
            // 
            this.textBox_Etr15.BackColor = System.Drawing.Color.White;
            this.textBox_Etr15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr15.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr15.Location = new System.Drawing.Point(552, 153);
            this.textBox_Etr15.Name = "textBox_Etr15";
            this.textBox_Etr15.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr15.TabIndex = 5;
            this.textBox_Etr15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr16
            // 
            this.label_Etr16.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr16.Location = new System.Drawing.Point(386, 176);
            this.label_Etr16.Name = "label_Etr16";
            this.label_Etr16.Size = new System.Drawing.Size(152, 16);
            this.label_Etr16.TabIndex = 23;
            this.label_Etr16.Text = "ETR HF TD Tap(DFF3)";
            this.label_Etr16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr16
            // 
            this.textBox_Etr16.BackColor = System.Drawing.Color.White;
            this.textBox_Etr16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr16.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr16.Location = new System.Drawing.Point(552, 176);
            this.textBox_Etr16.Name = "textBox_Etr16";
            this.textBox_Etr16.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr16.TabIndex = 4;
            this.textBox_Etr16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr17
            // 
            this.label_Etr17.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr17.Location = new System.Drawing.Point(386, 199);
            this.label_Etr17.Name = "label_Etr17";
            this.label_Etr17.Size = new System.Drawing.Size(152, 16);
            this.label_Etr17.TabIndex = 22;
            this.label_Etr17.Text = "ETR LF TD Tap(DFF3)";
            this.label_Etr17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr17
            // 
            this.textBox_Etr17.BackColor = System.Drawing.Color.White;
            this.textBox_Etr17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr17.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr17.Location = new System.Drawing.Point(552, 199);
            this.textBox_Etr17.Name = "textBox_Etr17";
            this.textBox_Etr17.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr17.TabIndex = 3;
            this.textBox_Etr17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr18
            // 
            this.label_Etr18.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr18.Location = new System.Drawing.Point(386, 224);
            this.label_Etr18.Name = "label_Etr18";
            this.label_Etr18.Size = new System.Drawing.Size(227, 14);
            this.label_Etr18.TabIndex = 31;
            this.label_Etr18.Text = "ETR TD-ID (DFF1) / TD-ID (HF) (DFF3)     ";
            this.label_Etr18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr18
            // 
            this.textBox_Etr18.BackColor = System.Drawing.Color.White;
            this.textBox_Etr18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr18.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr18.Location = new System.Drawing.Point(552, 243);
            this.textBox_Etr18.Name = "textBox_Etr18";
            this.textBox_Etr18.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr18.TabIndex = 2;
            this.textBox_Etr18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr19
            // 
            this.label_Etr19.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr19.Location = new System.Drawing.Point(386, 266);
            this.label_Etr19.Name = "label_Etr19";
            this.label_Etr19.Size = new System.Drawing.Size(152, 16);
            this.label_Etr19.TabIndex = 21;
            this.label_Etr19.Text = "ETR TD-ID (LF) (DFF3)";
            this.label_Etr19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Etr19
            // 
            this.textBox_Etr19.BackColor = System.Drawing.Color.White;
            this.textBox_Etr19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Etr19.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Etr19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Etr19.Location = new System.Drawing.Point(552, 266);
            this.textBox_Etr19.Name = "textBox_Etr19";
            this.textBox_Etr19.Size = new System.Drawing.Size(160, 16);
            this.textBox_Etr19.TabIndex = 1;
            this.textBox_Etr19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Etr_HostLF
            // 
            this.label_Etr_HostLF.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr_HostLF.Location = new System.Drawing.Point(25, 44);
            this.label_Etr_HostLF.Name = "label_Etr_HostLF";
            this.label_Etr_HostLF.Size = new System.Drawing.Size(152, 16);
            this.label_Etr_HostLF.TabIndex = 20;
            this.label_Etr_HostLF.Text = "ETR HostName (LF)";
            this.label_Etr_HostLF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Etr_SetHostLF
            // 
            this.comboBox_Etr_SetHostLF.Location = new System.Drawing.Point(185, 43);
            this.comboBox_Etr_SetHostLF.Name = "comboBox_Etr_SetHostLF";
            this.comboBox_Etr_SetHostLF.Size = new System.Drawing.Size(160, 20);
            this.comboBox_Etr_SetHostLF.TabIndex = 37;
            this.comboBox_Etr_SetHostLF.TabStop = false;
            // 
            // label_Etr_HostHF
            // 
            this.label_Etr_HostHF.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Etr_HostHF.Location = new System.Drawing.Point(25, 18);
            this.label_Etr_HostHF.Name = "label_Etr_HostHF";
            this.label_Etr_HostHF.Size = new System.Drawing.Size(152, 16);
            this.label_Etr_HostHF.TabIndex = 20;
            this.label_Etr_HostHF.Text = "ETR HostName (HF)";
            this.label_Etr_HostHF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Etr_SetHostHF
            // 
            this.comboBox_Etr_SetHostHF.Location = new System.Drawing.Point(185, 17);
            this.comboBox_Etr_SetHostHF.Name = "comboBox_Etr_SetHostHF";
            this.comboBox_Etr_SetHostHF.Size = new System.Drawing.Size(160, 20);
            this.comboBox_Etr_SetHostHF.TabIndex = 37;
            this.comboBox_Etr_SetHostHF.TabStop = false;
            // 
            // tabPage_Radar
            // 
            this.tabPage_Radar.Controls.Add(this.label_Rdr0);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr0);
            this.tabPage_Radar.Controls.Add(this.label_Rdr1);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr1);
            this.tabPage_Radar.Controls.Add(this.label_Rdr2);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr2);
            this.tabPage_Radar.Controls.Add(this.label_Rdr3);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr3);
            this.tabPage_Radar.Controls.Add(this.label_Rdr4);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr4);
            this.tabPage_Radar.Controls.Add(this.label_Rdr5);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr5);
            this.tabPage_Radar.Controls.Add(this.label_Rdr6);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr6);
            this.tabPage_Radar.Controls.Add(this.label_Rdr7);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr7);
            this.tabPage_Radar.Controls.Add(this.label_Rdr8);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr8);
            this.tabPage_Radar.Controls.Add(this.label_Rdr9);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr9);
            this.tabPage_Radar.Controls.Add(this.label_Rdr10);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr10);
            this.tabPage_Radar.Controls.Add(this.label_Rdr11);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr11);
            this.tabPage_Radar.Controls.Add(this.label_Rdr12);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr12);
            this.tabPage_Radar.Controls.Add(this.label_Rdr13);
            this.tabPage_Radar.Controls.Add(this.textBox_Rdr13);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_Host);
            this.tabPage_Radar.Controls.Add(this.comboBox_Rdr_SetHost);
            this.tabPage_Radar.Controls.Add(this.pictureBox_Rdr_HDGAdjust);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_Gain);
            this.tabPage_Radar.Controls.Add(this.trackBar_Rdr_SetGain);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_SetGain);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_Sea);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_SetSea);
            this.tabPage_Radar.Controls.Add(this.trackBar_Rdr_SetSea);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_Rain);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_SetRain);
            this.tabPage_Radar.Controls.Add(this.trackBar_Rdr_SetRain);
            this.tabPage_Radar.Controls.Add(this.label_Rdr_Range);
            this.tabPage_Radar.Controls.Add(this.comboBox_Rdr_SetRange);
            this.tabPage_Radar.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Radar.Name = "tabPage_Radar";
            this.tabPage_Radar.Size = new System.Drawing.Size(778, 394);
            this.tabPage_Radar.TabIndex = 10;
            this.tabPage_Radar.Text = "  Radar  ";
            // 
            // label_Rdr0
            // 
            this.label_Rdr0.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr0.Location = new System.Drawing.Point(22, 54);
            this.label_Rdr0.Name = "label_Rdr0";
            this.label_Rdr0.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr0.TabIndex = 36;
            this.label_Rdr0.Text = "[SPU] Boot Program No.";
            this.label_Rdr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr0
            // 
            this.textBox_Rdr0.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr0.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr0.Location = new System.Drawing.Point(185, 54);
            this.textBox_Rdr0.Name = "textBox_Rdr0";
            this.textBox_Rdr0.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr0.TabIndex = 13;
            this.textBox_Rdr0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr1
            // 
            this.label_Rdr1.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr1.Location = new System.Drawing.Point(22, 77);
            this.label_Rdr1.Name = "label_Rdr1";
            this.label_Rdr1.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr1.TabIndex = 35;
            this.label_Rdr1.Text = "[SPU] App Program No.";
            this.label_Rdr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr1
            // 
            this.textBox_Rdr1.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr1.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr1.Location = new System.Drawing.Point(185, 77);
            this.textBox_Rdr1.Name = "textBox_Rdr1";
            this.textBox_Rdr1.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr1.TabIndex = 12;
            this.textBox_Rdr1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr2
            // 
            this.label_Rdr2.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr2.Location = new System.Drawing.Point(22, 100);
            this.label_Rdr2.Name = "label_Rdr2";
            this.label_Rdr2.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr2.TabIndex = 34;
            this.label_Rdr2.Text = "[SPU] FPGA Program No.";
            this.label_Rdr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr2
            // 
            this.textBox_Rdr2.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr2.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr2.Location = new System.Drawing.Point(185, 100);
            this.textBox_Rdr2.Name = "textBox_Rdr2";
            this.textBox_Rdr2.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr2.TabIndex = 11;
            this.textBox_Rdr2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr3
            // 
            this.label_Rdr3.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr3.Location = new System.Drawing.Point(22, 123);
            this.label_Rdr3.Name = "label_Rdr3";
            this.label_Rdr3.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr3.TabIndex = 33;
            this.label_Rdr3.Text = "[SPU] ROM";
            this.label_Rdr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr3
            // 
            this.textBox_Rdr3.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr3.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr3.Location = new System.Drawing.Point(185, 123);
            this.textBox_Rdr3.Name = "textBox_Rdr3";
            this.textBox_Rdr3.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr3.TabIndex = 10;
            this.textBox_Rdr3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr4
            // 
            this.label_Rdr4.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr4.Location = new System.Drawing.Point(22, 146);
            this.label_Rdr4.Name = "label_Rdr4";
            this.label_Rdr4.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr4.TabIndex = 32;
            this.label_Rdr4.Text = "[SPU] RAM";
            this.label_Rdr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr4
            // 
            this.textBox_Rdr4.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr4.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr4.Location = new System.Drawing.Point(185, 146);
            this.textBox_Rdr4.Name = "textBox_Rdr4";
            this.textBox_Rdr4.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr4.TabIndex = 9;
            this.textBox_Rdr4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr5
            // 
            this.label_Rdr5.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr5.Location = new System.Drawing.Point(22, 169);
            this.label_Rdr5.Name = "label_Rdr5";
            this.label_Rdr5.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr5.TabIndex = 31;
            this.label_Rdr5.Text = "[SPU] NMEA2000";
            this.label_Rdr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr5
            // 
            this.textBox_Rdr5.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr5.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr5.Location = new System.Drawing.Point(185, 169);
            this.textBox_Rdr5.Name = "textBox_Rdr5";
            this.textBox_Rdr5.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr5.TabIndex = 8;
            this.textBox_Rdr5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr6
            // 
            this.label_Rdr6.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr6.Location = new System.Drawing.Point(22, 192);
            this.label_Rdr6.Name = "label_Rdr6";
            this.label_Rdr6.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr6.TabIndex = 30;
            this.label_Rdr6.Text = "[SPU] Tx Time";
            this.label_Rdr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr6
            // 
            this.textBox_Rdr6.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr6.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr6.Location = new System.Drawing.Point(185, 192);
            this.textBox_Rdr6.Name = "textBox_Rdr6";
            this.textBox_Rdr6.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr6.TabIndex = 7;
            this.textBox_Rdr6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr7
            // 
            this.label_Rdr7.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr7.Location = new System.Drawing.Point(22, 215);
            this.label_Rdr7.Name = "label_Rdr7";
            this.label_Rdr7.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr7.TabIndex = 29;
            this.label_Rdr7.Text = "[SPU] On Time";
            this.label_Rdr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr7
            // 
            this.textBox_Rdr7.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr7.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr7.Location = new System.Drawing.Point(185, 215);
            this.textBox_Rdr7.Name = "textBox_Rdr7";
            this.textBox_Rdr7.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr7.TabIndex = 6;
            this.textBox_Rdr7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr8
            // 
            this.label_Rdr8.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr8.Location = new System.Drawing.Point(22, 238);
            this.label_Rdr8.Name = "label_Rdr8";
            this.label_Rdr8.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr8.TabIndex = 28;
            this.label_Rdr8.Text = "[SPU] LAN MAC address";
            this.label_Rdr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr8
            // 
            this.textBox_Rdr8.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr8.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr8.Location = new System.Drawing.Point(185, 238);
            this.textBox_Rdr8.Name = "textBox_Rdr8";
            this.textBox_Rdr8.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr8.TabIndex = 5;
            this.textBox_Rdr8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr9
            // 
            this.label_Rdr9.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr9.Location = new System.Drawing.Point(22, 261);
            this.label_Rdr9.Name = "label_Rdr9";
            this.label_Rdr9.Size = new System.Drawing.Size(163, 16);
            this.label_Rdr9.TabIndex = 27;
            this.label_Rdr9.Text = "[SPU] CAN Unique Number";
            this.label_Rdr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr9
            // 
            this.textBox_Rdr9.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr9.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr9.Location = new System.Drawing.Point(185, 261);
            this.textBox_Rdr9.Name = "textBox_Rdr9";
            this.textBox_Rdr9.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr9.TabIndex = 4;
            this.textBox_Rdr9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr10
            // 
            this.label_Rdr10.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr10.Location = new System.Drawing.Point(22, 284);
            this.label_Rdr10.Name = "label_Rdr10";
            this.label_Rdr10.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr10.TabIndex = 26;
            this.label_Rdr10.Text = "[NMEA] Boot Program No.";
            this.label_Rdr10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr10
            // 
            this.textBox_Rdr10.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr10.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr10.Location = new System.Drawing.Point(185, 284);
            this.textBox_Rdr10.Name = "textBox_Rdr10";
            this.textBox_Rdr10.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr10.TabIndex = 3;
            this.textBox_Rdr10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr11
            // 
            this.label_Rdr11.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr11.Location = new System.Drawing.Point(22, 307);
            this.label_Rdr11.Name = "label_Rdr11";
            this.label_Rdr11.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr11.TabIndex = 25;
            this.label_Rdr11.Text = "[NMEA] App Program No.";
            this.label_Rdr11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr11
            // 
            this.textBox_Rdr11.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr11.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr11.Location = new System.Drawing.Point(185, 307);
            this.textBox_Rdr11.Name = "textBox_Rdr11";
            this.textBox_Rdr11.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr11.TabIndex = 2;
            this.textBox_Rdr11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr12
            // 
            this.label_Rdr12.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr12.Location = new System.Drawing.Point(22, 330);
            this.label_Rdr12.Name = "label_Rdr12";
            this.label_Rdr12.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr12.TabIndex = 24;
            this.label_Rdr12.Text = "[NMEA] ROM";
            this.label_Rdr12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr12
            // 
            this.textBox_Rdr12.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr12.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr12.Location = new System.Drawing.Point(185, 330);
            this.textBox_Rdr12.Name = "textBox_Rdr12";
            this.textBox_Rdr12.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr12.TabIndex = 1;
            this.textBox_Rdr12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr13
            // 
            this.label_Rdr13.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr13.Location = new System.Drawing.Point(22, 353);
            this.label_Rdr13.Name = "label_Rdr13";
            this.label_Rdr13.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr13.TabIndex = 23;
            this.label_Rdr13.Text = "[NMEA] RAM";
            this.label_Rdr13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Rdr13
            // 
            this.textBox_Rdr13.BackColor = System.Drawing.Color.White;
            this.textBox_Rdr13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_Rdr13.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_Rdr13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox_Rdr13.Location = new System.Drawing.Point(185, 353);
            this.textBox_Rdr13.Name = "textBox_Rdr13";
            this.textBox_Rdr13.Size = new System.Drawing.Size(160, 16);
            this.textBox_Rdr13.TabIndex = 0;
            this.textBox_Rdr13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr_Host
            // 
            this.label_Rdr_Host.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_Host.Location = new System.Drawing.Point(22, 16);
            this.label_Rdr_Host.Name = "label_Rdr_Host";
            this.label_Rdr_Host.Size = new System.Drawing.Size(152, 16);
            this.label_Rdr_Host.TabIndex = 22;
            this.label_Rdr_Host.Text = "Radar HostName";
            this.label_Rdr_Host.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Rdr_SetHost
            // 
            this.comboBox_Rdr_SetHost.Location = new System.Drawing.Point(185, 15);
            this.comboBox_Rdr_SetHost.Name = "comboBox_Rdr_SetHost";
            this.comboBox_Rdr_SetHost.Size = new System.Drawing.Size(160, 20);
            this.comboBox_Rdr_SetHost.TabIndex = 32;
            this.comboBox_Rdr_SetHost.TabStop = false;
            // 
            // pictureBox_Rdr_HDGAdjust
            // 
            this.pictureBox_Rdr_HDGAdjust.BackColor = System.Drawing.Color.Black;
            this.pictureBox_Rdr_HDGAdjust.Location = new System.Drawing.Point(416, 82);
            this.pictureBox_Rdr_HDGAdjust.Name = "pictureBox_Rdr_HDGAdjust";
            this.pictureBox_Rdr_HDGAdjust.Size = new System.Drawing.Size(300, 300);
            this.pictureBox_Rdr_HDGAdjust.TabIndex = 21;
            this.pictureBox_Rdr_HDGAdjust.TabStop = false;
            // 
            // label_Rdr_Gain
            // 
            this.label_Rdr_Gain.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_Gain.Location = new System.Drawing.Point(581, 8);
            this.label_Rdr_Gain.Name = "label_Rdr_Gain";
            this.label_Rdr_Gain.Size = new System.Drawing.Size(34, 16);
            this.label_Rdr_Gain.TabIndex = 20;
            this.label_Rdr_Gain.Text = "Gain";
            this.label_Rdr_Gain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBar_Rdr_SetGain
            // 
            this.trackBar_Rdr_SetGain.AutoSize = false;
            this.trackBar_Rdr_SetGain.Location = new System.Drawing.Point(614, 8);
            this.trackBar_Rdr_SetGain.Maximum = 100;
            this.trackBar_Rdr_SetGain.Minimum = -1;
            this.trackBar_Rdr_SetGain.Name = "trackBar_Rdr_SetGain";
            this.trackBar_Rdr_SetGain.Size = new System.Drawing.Size(127, 30);
            this.trackBar_Rdr_SetGain.TabIndex = 34;
            this.trackBar_Rdr_SetGain.TabStop = false;
            // 
            // label_Rdr_SetGain
            // 
            this.label_Rdr_SetGain.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_SetGain.Location = new System.Drawing.Point(582, 23);
            this.label_Rdr_SetGain.Name = "label_Rdr_SetGain";
            this.label_Rdr_SetGain.Size = new System.Drawing.Size(34, 16);
            this.label_Rdr_SetGain.TabIndex = 17;
            this.label_Rdr_SetGain.Text = "0%";
            this.label_Rdr_SetGain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr_Sea
            // 
            this.label_Rdr_Sea.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_Sea.Location = new System.Drawing.Point(423, 40);
            this.label_Rdr_Sea.Name = "label_Rdr_Sea";
            this.label_Rdr_Sea.Size = new System.Drawing.Size(28, 16);
            this.label_Rdr_Sea.TabIndex = 19;
            this.label_Rdr_Sea.Text = "Sea";
            this.label_Rdr_Sea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr_SetSea
            // 
            this.label_Rdr_SetSea.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_SetSea.Location = new System.Drawing.Point(423, 56);
            this.label_Rdr_SetSea.Name = "label_Rdr_SetSea";
            this.label_Rdr_SetSea.Size = new System.Drawing.Size(34, 16);
            this.label_Rdr_SetSea.TabIndex = 16;
            this.label_Rdr_SetSea.Text = "0%";
            this.label_Rdr_SetSea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBar_Rdr_SetSea
            // 
            this.trackBar_Rdr_SetSea.AutoSize = false;
            this.trackBar_Rdr_SetSea.Location = new System.Drawing.Point(451, 40);
            this.trackBar_Rdr_SetSea.Maximum = 100;
            this.trackBar_Rdr_SetSea.Minimum = -1;
            this.trackBar_Rdr_SetSea.Name = "trackBar_Rdr_SetSea";
            this.trackBar_Rdr_SetSea.Size = new System.Drawing.Size(121, 30);
            this.trackBar_Rdr_SetSea.TabIndex = 35;
            this.trackBar_Rdr_SetSea.TabStop = false;
            // 
            // label_Rdr_Rain
            // 
            this.label_Rdr_Rain.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_Rain.Location = new System.Drawing.Point(581, 40);
            this.label_Rdr_Rain.Name = "label_Rdr_Rain";
            this.label_Rdr_Rain.Size = new System.Drawing.Size(34, 16);
            this.label_Rdr_Rain.TabIndex = 18;
            this.label_Rdr_Rain.Text = "Rain";
            this.label_Rdr_Rain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Rdr_SetRain
            // 
            this.label_Rdr_SetRain.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_SetRain.Location = new System.Drawing.Point(581, 56);
            this.label_Rdr_SetRain.Name = "label_Rdr_SetRain";
            this.label_Rdr_SetRain.Size = new System.Drawing.Size(34, 16);
            this.label_Rdr_SetRain.TabIndex = 15;
            this.label_Rdr_SetRain.Text = "0%";
            this.label_Rdr_SetRain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // trackBar_Rdr_SetRain
            // 
            this.trackBar_Rdr_SetRain.AutoSize = false;
            this.trackBar_Rdr_SetRain.Location = new System.Drawing.Point(614, 40);
            this.trackBar_Rdr_SetRain.Maximum = 100;
            this.trackBar_Rdr_SetRain.Minimum = -1;
            this.trackBar_Rdr_SetRain.Name = "trackBar_Rdr_SetRain";
            this.trackBar_Rdr_SetRain.Size = new System.Drawing.Size(127, 30);
            this.trackBar_Rdr_SetRain.TabIndex = 36;
            this.trackBar_Rdr_SetRain.TabStop = false;
            // 
            // label_Rdr_Range
            // 
            this.label_Rdr_Range.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_Rdr_Range.Location = new System.Drawing.Point(420, 15);
            this.label_Rdr_Range.Name = "label_Rdr_Range";
            this.label_Rdr_Range.Size = new System.Drawing.Size(41, 18);
            this.label_Rdr_Range.TabIndex = 14;
            this.label_Rdr_Range.Text = "Range";
            this.label_Rdr_Range.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_Rdr_SetRange
            // 
            this.comboBox_Rdr_SetRange.Items.AddRange(new object[] {
            "0.0625",
            "0.125",
            "0.25",
            "0.5",
            "0.75",
            "1",
            "1.5",
            "2",
            "3",
            "4",
            "6",
            "8",
            "12",
            "16",
            "24",
            "32",
            "36",
            "48",
            "64",
            "72",
            "96",
            "120"});
            this.comboBox_Rdr_SetRange.Location = new System.Drawing.Point(461, 15);
            this.comboBox_Rdr_SetRange.Name = "comboBox_Rdr_SetRange";
            this.comboBox_Rdr_SetRange.Size = new System.Drawing.Size(93, 20);
            this.comboBox_Rdr_SetRange.TabIndex = 33;
            this.comboBox_Rdr_SetRange.TabStop = false;
            // 
            // tabPage_WiFi
            // 
            this.tabPage_WiFi.Controls.Add(this.BoxWLAN);
            this.tabPage_WiFi.Controls.Add(this.button_ClassC_Entry);
            this.tabPage_WiFi.Controls.Add(this.label_WiFi);
            this.tabPage_WiFi.Controls.Add(this.textBox_WiFi_Ret);
            this.tabPage_WiFi.Controls.Add(this.textBox_WiFi_IP);
            this.tabPage_WiFi.Controls.Add(this.label_LAN1);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN1_Ret);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN1_IP);
            this.tabPage_WiFi.Controls.Add(this.label_LAN2);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN2_Ret);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN2_IP);
            this.tabPage_WiFi.Controls.Add(this.label_LAN3);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN3_Ret);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN3_IP);
            this.tabPage_WiFi.Controls.Add(this.label_LAN4);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN4_Ret);
            this.tabPage_WiFi.Controls.Add(this.textBox_LAN4_IP);
            this.tabPage_WiFi.Controls.Add(this.label_IP);
            this.tabPage_WiFi.Controls.Add(this.label_Result);
            this.tabPage_WiFi.Controls.Add(this.label_LAN_Msg1);
            this.tabPage_WiFi.Controls.Add(this.label_LAN_Msg2);
            this.tabPage_WiFi.Location = new System.Drawing.Point(4, 39);
            this.tabPage_WiFi.Name = "tabPage_WiFi";
            this.tabPage_WiFi.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_WiFi.Size = new System.Drawing.Size(778, 387);
            this.tabPage_WiFi.TabIndex = 17;
            this.tabPage_WiFi.Text = "LANTest";
            // 
            // BoxWLAN
            // 
            this.BoxWLAN.Controls.Add(this.labelWlanNicIp);
            this.BoxWLAN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoxWLAN.Location = new System.Drawing.Point(552, 39);
            this.BoxWLAN.Name = "BoxWLAN";
            this.BoxWLAN.Size = new System.Drawing.Size(200, 52);
            this.BoxWLAN.TabIndex = 32;
            this.BoxWLAN.TabStop = false;
            this.BoxWLAN.Text = "WLAN NIC IP";
            // 
            // labelWlanNicIp
            // 
            this.labelWlanNicIp.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWlanNicIp.Location = new System.Drawing.Point(7, 23);
            this.labelWlanNicIp.Name = "labelWlanNicIp";
            this.labelWlanNicIp.Size = new System.Drawing.Size(187, 22);
            this.labelWlanNicIp.TabIndex = 0;
            this.labelWlanNicIp.Text = "--";
            this.labelWlanNicIp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_ClassC_Entry
            // 
            this.button_ClassC_Entry.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button_ClassC_Entry.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ClassC_Entry.Location = new System.Drawing.Point(563, 202);
            this.button_ClassC_Entry.Name = "button_ClassC_Entry";
            this.button_ClassC_Entry.Size = new System.Drawing.Size(172, 063);
            this.button_ClassC_Entry.TabIndex = 31;
            this.button_ClassC_Entry.TabStop = false;
            this.button_ClassC_Entry.Text = "Wired ClassC IP Entry";
            this.button_ClassC_Entry.UseVisualStyleBackColor = false;
            this.button_ClassC_Entry.Click += new System.EventHandler(this.button_ClassC_Entry_Click);
            // 
            // label_WiFi
            // 
            this.label_WiFi.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_WiFi.Location = new System.Drawing.Point(114, 064);
            this.label_WiFi.Name = "label_WiFi";
            this.label_WiFi.Size = new System.Drawing.Size(138, 20);
            this.label_WiFi.TabIndex = 7;
            this.label_WiFi.Text = "Wireless LAN";
            this.label_WiFi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_WiFi_Ret
            // 
            this.textBox_WiFi_Ret.BackColor = System.Drawing.Color.White;
            this.textBox_WiFi_Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_WiFi_Ret.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WiFi_Ret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_WiFi_Ret.Location = new System.Drawing.Point(472, 062);
            this.textBox_WiFi_Ret.Name = "textBox_WiFi_Ret";
            this.textBox_WiFi_Ret.Size = new System.Drawing.Size(048, 24);
            this.textBox_WiFi_Ret.TabIndex = 5;
            this.textBox_WiFi_Ret.Text = "--";
            this.textBox_WiFi_Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_WiFi_IP
            // 
            this.textBox_WiFi_IP.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WiFi_IP.Location = new System.Drawing.Point(278, 062);
            this.textBox_WiFi_IP.Name = "textBox_WiFi_IP";
            this.textBox_WiFi_IP.Size = new System.Drawing.Size(162, 28);
            this.textBox_WiFi_IP.TabIndex = 26;
            this.textBox_WiFi_IP.TabStop = false;
            // 
            // label_LAN1
            // 
            this.label_LAN1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN1.Location = new System.Drawing.Point(208, 102);
            this.label_LAN1.Name = "label_LAN1";
            this.label_LAN1.Size = new System.Drawing.Size(64, 20);
            this.label_LAN1.TabIndex = 7;
            this.label_LAN1.Text = "LAN1";
            this.label_LAN1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_LAN1_Ret
            // 
            this.textBox_LAN1_Ret.BackColor = System.Drawing.Color.White;
            this.textBox_LAN1_Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_LAN1_Ret.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN1_Ret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_LAN1_Ret.Location = new System.Drawing.Point(472, 100);
            this.textBox_LAN1_Ret.Name = "textBox_LAN1_Ret";
            this.textBox_LAN1_Ret.Size = new System.Drawing.Size(048, 24);
            this.textBox_LAN1_Ret.TabIndex = 5;
            this.textBox_LAN1_Ret.Text = "--";
            this.textBox_LAN1_Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LAN1_IP
            // 
            this.textBox_LAN1_IP.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN1_IP.Location = new System.Drawing.Point(278, 100);
            this.textBox_LAN1_IP.Name = "textBox_LAN1_IP";
            this.textBox_LAN1_IP.Size = new System.Drawing.Size(162, 28);
            this.textBox_LAN1_IP.TabIndex = 27;
            this.textBox_LAN1_IP.TabStop = false;
            // 
            // label_LAN2
            // 
            this.label_LAN2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN2.Location = new System.Drawing.Point(208, 140);
            this.label_LAN2.Name = "label_LAN2";
            this.label_LAN2.Size = new System.Drawing.Size(64, 20);
            this.label_LAN2.TabIndex = 7;
            this.label_LAN2.Text = "LAN2";
            this.label_LAN2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_LAN2_Ret
            // 
            this.textBox_LAN2_Ret.BackColor = System.Drawing.Color.White;
            this.textBox_LAN2_Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_LAN2_Ret.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN2_Ret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_LAN2_Ret.Location = new System.Drawing.Point(472, 138);
            this.textBox_LAN2_Ret.Name = "textBox_LAN2_Ret";
            this.textBox_LAN2_Ret.Size = new System.Drawing.Size(048, 24);
            this.textBox_LAN2_Ret.TabIndex = 5;
            this.textBox_LAN2_Ret.Text = "--";
            this.textBox_LAN2_Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LAN2_IP
            // 
            this.textBox_LAN2_IP.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN2_IP.Location = new System.Drawing.Point(278, 138);
            this.textBox_LAN2_IP.Name = "textBox_LAN2_IP";
            this.textBox_LAN2_IP.Size = new System.Drawing.Size(162, 28);
            this.textBox_LAN2_IP.TabIndex = 28;
            this.textBox_LAN2_IP.TabStop = false;
            // 
            // label_LAN3
            // 
            this.label_LAN3.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN3.Location = new System.Drawing.Point(208, 178);
            this.label_LAN3.Name = "label_LAN3";
            this.label_LAN3.Size = new System.Drawing.Size(64, 20);
            this.label_LAN3.TabIndex = 7;
            this.label_LAN3.Text = "LAN3";
            this.label_LAN3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_LAN3_Ret
            // 
            this.textBox_LAN3_Ret.BackColor = System.Drawing.Color.White;
            this.textBox_LAN3_Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_LAN3_Ret.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN3_Ret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_LAN3_Ret.Location = new System.Drawing.Point(472, 176);
            this.textBox_LAN3_Ret.Name = "textBox_LAN3_Ret";
            this.textBox_LAN3_Ret.Size = new System.Drawing.Size(048, 24);
            this.textBox_LAN3_Ret.TabIndex = 5;
            this.textBox_LAN3_Ret.Text = "--";
            this.textBox_LAN3_Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LAN3_IP
            // 
            this.textBox_LAN3_IP.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN3_IP.Location = new System.Drawing.Point(278, 176);
            this.textBox_LAN3_IP.Name = "textBox_LAN3_IP";
            this.textBox_LAN3_IP.Size = new System.Drawing.Size(162, 28);
            this.textBox_LAN3_IP.TabIndex = 29;
            this.textBox_LAN3_IP.TabStop = false;
            // 
            // label_LAN4
            // 
            this.label_LAN4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN4.Location = new System.Drawing.Point(208, 216);
            this.label_LAN4.Name = "label_LAN4";
            this.label_LAN4.Size = new System.Drawing.Size(64, 20);
            this.label_LAN4.TabIndex = 7;
            this.label_LAN4.Text = "LAN4";
            this.label_LAN4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_LAN4_Ret
            // 
            this.textBox_LAN4_Ret.BackColor = System.Drawing.Color.White;
            this.textBox_LAN4_Ret.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_LAN4_Ret.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN4_Ret.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_LAN4_Ret.Location = new System.Drawing.Point(472, 214);
            this.textBox_LAN4_Ret.Name = "textBox_LAN4_Ret";
            this.textBox_LAN4_Ret.Size = new System.Drawing.Size(048, 24);
            this.textBox_LAN4_Ret.TabIndex = 5;
            this.textBox_LAN4_Ret.Text = "--";
            this.textBox_LAN4_Ret.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LAN4_IP
            // 
            this.textBox_LAN4_IP.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_LAN4_IP.Location = new System.Drawing.Point(278, 214);
            this.textBox_LAN4_IP.Name = "textBox_LAN4_IP";
            this.textBox_LAN4_IP.Size = new System.Drawing.Size(162, 28);
            this.textBox_LAN4_IP.TabIndex = 30;
            this.textBox_LAN4_IP.TabStop = false;
            // 
            // label_IP
            // 
            this.label_IP.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IP.Location = new System.Drawing.Point(305, 036);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(108, 20);
            this.label_IP.TabIndex = 7;
            this.label_IP.Text = "IP Address";
            this.label_IP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Result
            // 
            this.label_Result.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Result.Location = new System.Drawing.Point(466, 036);
            this.label_Result.Name = "label_Result";
            this.label_Result.Size = new System.Drawing.Size(068, 20);
            this.label_Result.TabIndex = 7;
            this.label_Result.Text = "Result";
            this.label_Result.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_LAN_Msg1
            // 
            this.label_LAN_Msg1.AutoSize = true;
            this.label_LAN_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN_Msg1.Location = new System.Drawing.Point(130, 280);
            this.label_LAN_Msg1.Name = "label_LAN_Msg1";
            this.label_LAN_Msg1.Size = new System.Drawing.Size(478, 23);
            this.label_LAN_Msg1.TabIndex = 9;
            this.label_LAN_Msg1.Text = "LAN Test (Ping) begins when Rotokey button is pushed.";
            // 
            // label_LAN_Msg2
            // 
            this.label_LAN_Msg2.AutoSize = true;
            this.label_LAN_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LAN_Msg2.Location = new System.Drawing.Point(130, 310);
            this.label_LAN_Msg2.Name = "label_LAN_Msg2";
            this.label_LAN_Msg2.Size = new System.Drawing.Size(393, 23);
            this.label_LAN_Msg2.TabIndex = 9;
            this.label_LAN_Msg2.Text = "LAN Test ends when HOME button is pushed.";
            // 
            // tabPage_LCD
            // 
            this.tabPage_LCD.Controls.Add(this.label_LCD_Msg1);
            this.tabPage_LCD.Controls.Add(this.label_LCD_Msg2);
            this.tabPage_LCD.Location = new System.Drawing.Point(4, 39);
            this.tabPage_LCD.Name = "tabPage_LCD";
            this.tabPage_LCD.Size = new System.Drawing.Size(778, 387);
            this.tabPage_LCD.TabIndex = 16;
            this.tabPage_LCD.Text = "LCDTest";
            // 
            // label_LCD_Msg1
            // 
            this.label_LCD_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LCD_Msg1.Location = new System.Drawing.Point(73, 032);
            this.label_LCD_Msg1.Name = "label_LCD_Msg1";
            this.label_LCD_Msg1.Size = new System.Drawing.Size(637, 143);
            this.label_LCD_Msg1.TabIndex = 1;
            this.label_LCD_Msg1.Text = "LCD Test begins when Rotokey button is pushed or touched here.";
            this.label_LCD_Msg1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_LCD_Msg2
            // 
            this.label_LCD_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LCD_Msg2.Location = new System.Drawing.Point(73, 178);
            this.label_LCD_Msg2.Name = "label_LCD_Msg2";
            this.label_LCD_Msg2.Size = new System.Drawing.Size(633, 148);
            this.label_LCD_Msg2.TabIndex = 0;
            this.label_LCD_Msg2.Text = "LCD Test ends if the HOME button is pushed.";
            // 
            // tabPage_Audio
            // 
            this.tabPage_Audio.Controls.Add(this.label_Audio_Msg1);
            this.tabPage_Audio.Controls.Add(this.label_Audio_Msg2);
            this.tabPage_Audio.Location = new System.Drawing.Point(4, 39);
            this.tabPage_Audio.Name = "tabPage_Audio";
            this.tabPage_Audio.Size = new System.Drawing.Size(778, 387);
            this.tabPage_Audio.TabIndex = 15;
            this.tabPage_Audio.Text = "AudioTest";
            // 
            // label_Audio_Msg1
            // 
            this.label_Audio_Msg1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_Audio_Msg1.Location = new System.Drawing.Point(62, 034);
            this.label_Audio_Msg1.Name = "label_Audio_Msg1";
            this.label_Audio_Msg1.Size = new System.Drawing.Size(654, 139);
            this.label_Audio_Msg1.TabIndex = 1;
            this.label_Audio_Msg1.Text = "Audio Test begins when Rotokey button is pushed or touched here.";
            this.label_Audio_Msg1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_Audio_Msg2
            // 
            this.label_Audio_Msg2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_Audio_Msg2.Location = new System.Drawing.Point(62, 177);
            this.label_Audio_Msg2.Name = "label_Audio_Msg2";
            this.label_Audio_Msg2.Size = new System.Drawing.Size(654, 159);
            this.label_Audio_Msg2.TabIndex = 0;
            this.label_Audio_Msg2.Text = "Audio Test ends if the HOME button is pushed.";
            // 
            // tabPage_PinP
            // 
            this.tabPage_PinP.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_PinP.Controls.Add(this.label_PinP_Msg1);
            this.tabPage_PinP.Controls.Add(this.label_PinP_Msg2);
            this.tabPage_PinP.Location = new System.Drawing.Point(4, 39);
            this.tabPage_PinP.Name = "tabPage_PinP";
            this.tabPage_PinP.Size = new System.Drawing.Size(778, 387);
            this.tabPage_PinP.TabIndex = 14;
            this.tabPage_PinP.Text = "PinPTest";
            // 
            // label_PinP_Msg1
            // 
            this.label_PinP_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PinP_Msg1.Location = new System.Drawing.Point(060, 029);
            this.label_PinP_Msg1.Name = "label_PinP_Msg1";
            this.label_PinP_Msg1.Size = new System.Drawing.Size(641, 144);
            this.label_PinP_Msg1.TabIndex = 3;
            this.label_PinP_Msg1.Text = "PinP Test begins when Rotokey button is pushed or touched here.";
            this.label_PinP_Msg1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_PinP_Msg2
            // 
            this.label_PinP_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PinP_Msg2.Location = new System.Drawing.Point(060, 175);
            this.label_PinP_Msg2.Name = "label_PinP_Msg2";
            this.label_PinP_Msg2.Size = new System.Drawing.Size(641, 166);
            this.label_PinP_Msg2.TabIndex = 2;
            this.label_PinP_Msg2.Text = "PinP Test ends if the HOME button is pushed.";
            // 
            // tabPage_Beep
            // 
            this.tabPage_Beep.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Beep.Controls.Add(this.button_IntBeep);
            this.tabPage_Beep.Controls.Add(this.label_Beep_Msg1);
            this.tabPage_Beep.Controls.Add(this.label_Beep_Msg2);
            this.tabPage_Beep.Location = new System.Drawing.Point(4, 39);
            this.tabPage_Beep.Name = "tabPage_Beep";
            this.tabPage_Beep.Size = new System.Drawing.Size(778, 387);
            this.tabPage_Beep.TabIndex = 20;
            this.tabPage_Beep.Text = "BeepTest";
            // 
            // button_IntBeep
            // 
            this.button_IntBeep.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button_IntBeep.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_IntBeep.Location = new System.Drawing.Point(260, 107);
            this.button_IntBeep.Name = "button_IntBeep";
            this.button_IntBeep.Size = new System.Drawing.Size(220, 65);
            this.button_IntBeep.TabIndex = 24;
            this.button_IntBeep.TabStop = false;
            this.button_IntBeep.Text = "Internal Beep";
            this.button_IntBeep.UseVisualStyleBackColor = false;
            // 
            // label_Beep_Msg1
            // 
            this.label_Beep_Msg1.AutoSize = true;
            this.label_Beep_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Beep_Msg1.Location = new System.Drawing.Point(130, 200);
            this.label_Beep_Msg1.Name = "label_Beep_Msg1";
            this.label_Beep_Msg1.Size = new System.Drawing.Size(464, 23);
            this.label_Beep_Msg1.TabIndex = 30;
            this.label_Beep_Msg1.Text = "Beep ON/OFF changes when button is touched.";
            // 
            // label_Beep_Msg2
            // 
            this.label_Beep_Msg2.AutoSize = true;
            this.label_Beep_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Beep_Msg2.Location = new System.Drawing.Point(130, 230);
            this.label_Beep_Msg2.Name = "label_Beep_Msg2";
            this.label_Beep_Msg2.Size = new System.Drawing.Size(563, 23);
            this.label_Beep_Msg2.TabIndex = 30;
            this.label_Beep_Msg2.Text = "Beep Test ends if the HOME button is pushed. (Beep OFF)";
            // 
            // tabPage_Key
            // 
            this.tabPage_Key.Controls.Add(this.label_KEY_Msg1);
            this.tabPage_Key.Controls.Add(this.label_KEY_Msg2);
            this.tabPage_Key.Location = new System.Drawing.Point(4, 39);
            this.tabPage_Key.Name = "tabPage_Key";
            this.tabPage_Key.Size = new System.Drawing.Size(778, 387);
            this.tabPage_Key.TabIndex = 13;
            this.tabPage_Key.Text = "KeyTest";
            // 
            // label_KEY_Msg1
            // 
            this.label_KEY_Msg1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_KEY_Msg1.Location = new System.Drawing.Point(72, 057);
            this.label_KEY_Msg1.Name = "label_KEY_Msg1";
            this.label_KEY_Msg1.Size = new System.Drawing.Size(634, 116);
            this.label_KEY_Msg1.TabIndex = 1;
            this.label_KEY_Msg1.Text = "Key Test begins when Rotokey button is pushed or touched here.";
            this.label_KEY_Msg1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_KEY_Msg2
            // 
            this.label_KEY_Msg2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_KEY_Msg2.Location = new System.Drawing.Point(72, 175);
            this.label_KEY_Msg2.Name = "label_KEY_Msg2";
            this.label_KEY_Msg2.Size = new System.Drawing.Size(634, 149);
            this.label_KEY_Msg2.TabIndex = 0;
            this.label_KEY_Msg2.Text = "Key Test ends if the HOME button is pushed.";
            // 
            // tabPage_TZT
            // 
            this.tabPage_TZT.Controls.Add(this.button_ExtFan);
            this.tabPage_TZT.Controls.Add(this.label_TZT0);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT0);
            this.tabPage_TZT.Controls.Add(this.label_TZT1);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT1);
            this.tabPage_TZT.Controls.Add(this.label_TZT2);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT2);
            this.tabPage_TZT.Controls.Add(this.label_TZT3);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT3);
            this.tabPage_TZT.Controls.Add(this.label_TZT4);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT4);
            this.tabPage_TZT.Controls.Add(this.label_TZT5);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT5);
            this.tabPage_TZT.Controls.Add(this.label_TZT6);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT6);
            this.tabPage_TZT.Controls.Add(this.label_TZT7);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT7);
            this.tabPage_TZT.Controls.Add(this.label_TZT8);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT8);
            this.tabPage_TZT.Controls.Add(this.label_TZT9);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT9);
            this.tabPage_TZT.Controls.Add(this.label_TZT10);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT10);
            this.tabPage_TZT.Controls.Add(this.label_TZT11);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT11);
            this.tabPage_TZT.Controls.Add(this.label_TZT12);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT12);
            this.tabPage_TZT.Controls.Add(this.label_TZT13);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT13);
            this.tabPage_TZT.Controls.Add(this.label_TZT14);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT14);
            this.tabPage_TZT.Controls.Add(this.label_TZT15);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT15);
            this.tabPage_TZT.Controls.Add(this.label_TZT16);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT16);
            this.tabPage_TZT.Controls.Add(this.label_TZT17);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT17);
            this.tabPage_TZT.Controls.Add(this.label_TZT18);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT18);
            this.tabPage_TZT.Controls.Add(this.label_TZT19);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT19);
            this.tabPage_TZT.Controls.Add(this.label_TZT20);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT20);
            this.tabPage_TZT.Controls.Add(this.label_TZT21);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT21);
            this.tabPage_TZT.Controls.Add(this.label_TZT22);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT22);
            this.tabPage_TZT.Controls.Add(this.label_TZT23);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT23);
            this.tabPage_TZT.Controls.Add(this.label_TZT24);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT24);
            this.tabPage_TZT.Controls.Add(this.label_TZT25);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT25);
            this.tabPage_TZT.Controls.Add(this.label_TZT26);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT26);
            this.tabPage_TZT.Controls.Add(this.label_TZT27);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT27);
            this.tabPage_TZT.Controls.Add(this.label_TZT28);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT28);
            this.tabPage_TZT.Controls.Add(this.label_TZT29);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT29);
            this.tabPage_TZT.Controls.Add(this.label_TZT30);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT30);
            this.tabPage_TZT.Controls.Add(this.label_TZT31);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT31);
            this.tabPage_TZT.Controls.Add(this.label_TZT32);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT32);
            this.tabPage_TZT.Controls.Add(this.label_TZT33);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT33);
            this.tabPage_TZT.Controls.Add(this.label_TZT34);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT34);
            this.tabPage_TZT.Controls.Add(this.label_TZT35);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT35);
            this.tabPage_TZT.Controls.Add(this.label_TZT36);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT36);
            this.tabPage_TZT.Controls.Add(this.label_TZT37);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT37);
            this.tabPage_TZT.Controls.Add(this.textBox_TZT38);
            this.tabPage_TZT.Controls.Add(this.label_TZT38);
            this.tabPage_TZT.Controls.Add(this.label_EventSw);
            this.tabPage_TZT.Controls.Add(this.textBox_EventSw);
            this.tabPage_TZT.Controls.Add(this.label_RunningTime);
            this.tabPage_TZT.Controls.Add(this.textBox_RunningTime);
            this.tabPage_TZT.Controls.Add(this.Cycle);
            this.tabPage_TZT.Controls.Add(this.button_TouchVer);
            this.tabPage_TZT.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.tabPage_TZT.Location = new System.Drawing.Point(4, 39);
            this.tabPage_TZT.Name = "tabPage_TZT";
            this.tabPage_TZT.Size = new System.Drawing.Size(778, 387);
            this.tabPage_TZT.TabIndex = 0;
            this.tabPage_TZT.Text = "   TZT   ";
            // 
            // button_ExtFan
            // 
            this.button_ExtFan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button_ExtFan.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ExtFan.Location = new System.Drawing.Point(393, 364);
            this.button_ExtFan.Name = "button_ExtFan";
            this.button_ExtFan.Size = new System.Drawing.Size(110, 23);
            this.button_ExtFan.TabIndex = 112;
            this.button_ExtFan.TabStop = false;
            this.button_ExtFan.Text = "ExtFan On/Off";
            this.button_ExtFan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_ExtFan.UseVisualStyleBackColor = false;
            this.button_ExtFan.Click += new System.EventHandler(this.button_ExtFan_Click);
            // 
            // label_TZT0
            // 
            this.label_TZT0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT0.Location = new System.Drawing.Point(18, 008);
            this.label_TZT0.Name = "label_TZT0";
            this.label_TZT0.Size = new System.Drawing.Size(180, 16);
            this.label_TZT0.TabIndex = 1;
            this.label_TZT0.Text = "[TZT] OS Version";
            this.label_TZT0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT0
            // 
            this.textBox_TZT0.BackColor = System.Drawing.Color.White;
            this.textBox_TZT0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT0.Location = new System.Drawing.Point(198, 008);
            this.textBox_TZT0.Name = "textBox_TZT0";
            this.textBox_TZT0.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT0.TabIndex = 23;
            this.textBox_TZT0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT1
            // 
            this.label_TZT1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT1.Location = new System.Drawing.Point(18, 028);
            this.label_TZT1.Name = "label_TZT1";
            this.label_TZT1.Size = new System.Drawing.Size(180, 16);
            this.label_TZT1.TabIndex = 19;
            this.label_TZT1.Text = "[TZT] Bios Version";
            this.label_TZT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT1
            // 
            this.textBox_TZT1.BackColor = System.Drawing.Color.White;
            this.textBox_TZT1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT1.Location = new System.Drawing.Point(198, 028);
            this.textBox_TZT1.Name = "textBox_TZT1";
            this.textBox_TZT1.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT1.TabIndex = 41;
            this.textBox_TZT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT2
            // 
            this.label_TZT2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT2.Location = new System.Drawing.Point(18, 048);
            this.label_TZT2.Name = "label_TZT2";
            this.label_TZT2.Size = new System.Drawing.Size(180, 16);
            this.label_TZT2.TabIndex = 2;
            this.label_TZT2.Text = "[TZT] App Program No.";
            this.label_TZT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT2
            // 
            this.textBox_TZT2.BackColor = System.Drawing.Color.White;
            this.textBox_TZT2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT2.Location = new System.Drawing.Point(198, 048);
            this.textBox_TZT2.Name = "textBox_TZT2";
            this.textBox_TZT2.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT2.TabIndex = 24;
            this.textBox_TZT2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT3
            // 
            this.label_TZT3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT3.Location = new System.Drawing.Point(18, 068);
            this.label_TZT3.Name = "label_TZT3";
            this.label_TZT3.Size = new System.Drawing.Size(180, 16);
            this.label_TZT3.TabIndex = 91;
            this.label_TZT3.Text = "[TZT] Touch Farm Version";
            this.label_TZT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT3
            // 
            this.textBox_TZT3.BackColor = System.Drawing.Color.White;
            this.textBox_TZT3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT3.Location = new System.Drawing.Point(198, 068);
            this.textBox_TZT3.Name = "textBox_TZT3";
            this.textBox_TZT3.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT3.TabIndex = 92;
            this.textBox_TZT3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT4
            // 
            this.label_TZT4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT4.Location = new System.Drawing.Point(18, 088);
            this.label_TZT4.Name = "label_TZT4";
            this.label_TZT4.Size = new System.Drawing.Size(180, 16);
            this.label_TZT4.TabIndex = 109;
            this.label_TZT4.Text = "[TZT] Board Serial No.";
            this.label_TZT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT4
            // 
            this.textBox_TZT4.BackColor = System.Drawing.Color.White;
            this.textBox_TZT4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT4.Location = new System.Drawing.Point(198, 088);
            this.textBox_TZT4.Name = "textBox_TZT4";
            this.textBox_TZT4.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT4.TabIndex = 94;
            this.textBox_TZT4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT5
            // 
            this.label_TZT5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT5.Location = new System.Drawing.Point(18, 108);
            this.label_TZT5.Name = "label_TZT5";
            this.label_TZT5.Size = new System.Drawing.Size(180, 16);
            this.label_TZT5.TabIndex = 107;
            this.label_TZT5.Text = "[TZT] EWF Status";
            this.label_TZT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT5
            // 
            this.textBox_TZT5.BackColor = System.Drawing.Color.White;
            this.textBox_TZT5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT5.Location = new System.Drawing.Point(198, 108);
            this.textBox_TZT5.Name = "textBox_TZT5";
            this.textBox_TZT5.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT5.TabIndex = 108;
            this.textBox_TZT5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT6
            // 
            this.label_TZT6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT6.Location = new System.Drawing.Point(18, 128);
            this.label_TZT6.Name = "label_TZT6";
            this.label_TZT6.Size = new System.Drawing.Size(180, 16);
            this.label_TZT6.TabIndex = 93;
            this.label_TZT6.Text = "[TZT] LAN MAC address";
            this.label_TZT6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT6
            // 
            this.textBox_TZT6.BackColor = System.Drawing.Color.White;
            this.textBox_TZT6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT6.Location = new System.Drawing.Point(198, 128);
            this.textBox_TZT6.Name = "textBox_TZT6";
            this.textBox_TZT6.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT6.TabIndex = 94;
            this.textBox_TZT6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT7
            // 
            this.label_TZT7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT7.Location = new System.Drawing.Point(18, 148);
            this.label_TZT7.Name = "label_TZT7";
            this.label_TZT7.Size = new System.Drawing.Size(180, 16);
            this.label_TZT7.TabIndex = 3;
            this.label_TZT7.Text = "[TZT] IP address";
            this.label_TZT7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT7
            // 
            this.textBox_TZT7.BackColor = System.Drawing.Color.White;
            this.textBox_TZT7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT7.Location = new System.Drawing.Point(198, 148);
            this.textBox_TZT7.Name = "textBox_TZT7";
            this.textBox_TZT7.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT7.TabIndex = 25;
            this.textBox_TZT7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT8
            // 
            this.label_TZT8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT8.Location = new System.Drawing.Point(18, 168);
            this.label_TZT8.Name = "label_TZT8";
            this.label_TZT8.Size = new System.Drawing.Size(180, 16);
            this.label_TZT8.TabIndex = 7;
            this.label_TZT8.Text = "[TZT] NMEA2000";
            this.label_TZT8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT8
            // 
            this.textBox_TZT8.BackColor = System.Drawing.Color.White;
            this.textBox_TZT8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT8.Location = new System.Drawing.Point(198, 168);
            this.textBox_TZT8.Name = "textBox_TZT8";
            this.textBox_TZT8.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT8.TabIndex = 29;
            this.textBox_TZT8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT9
            // 
            this.label_TZT9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT9.Location = new System.Drawing.Point(18, 188);
            this.label_TZT9.Name = "label_TZT9";
            this.label_TZT9.Size = new System.Drawing.Size(180, 16);
            this.label_TZT9.TabIndex = 11;
            this.label_TZT9.Text = "[TZT] CAN Unique Number";
            this.label_TZT9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT9
            // 
            this.textBox_TZT9.BackColor = System.Drawing.Color.White;
            this.textBox_TZT9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT9.Location = new System.Drawing.Point(198, 188);
            this.textBox_TZT9.Name = "textBox_TZT9";
            this.textBox_TZT9.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT9.TabIndex = 33;
            this.textBox_TZT9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT10
            // 
            this.label_TZT10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT10.Location = new System.Drawing.Point(18, 208);
            this.label_TZT10.Name = "label_TZT10";
            this.label_TZT10.Size = new System.Drawing.Size(180, 16);
            this.label_TZT10.TabIndex = 12;
            this.label_TZT10.Text = "[TZT] Battery";
            this.label_TZT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT10
            // 
            this.textBox_TZT10.BackColor = System.Drawing.Color.White;
            this.textBox_TZT10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT10.Location = new System.Drawing.Point(198, 208);
            this.textBox_TZT10.Name = "textBox_TZT10";
            this.textBox_TZT10.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT10.TabIndex = 34;
            this.textBox_TZT10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT11
            // 
            this.label_TZT11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT11.Location = new System.Drawing.Point(18, 228);
            this.label_TZT11.Name = "label_TZT11";
            this.label_TZT11.Size = new System.Drawing.Size(180, 16);
            this.label_TZT11.TabIndex = 13;
            this.label_TZT11.Text = "[TZT] LCD Temperature";
            this.label_TZT11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT11
            // 
            this.textBox_TZT11.BackColor = System.Drawing.Color.White;
            this.textBox_TZT11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT11.Location = new System.Drawing.Point(198, 228);
            this.textBox_TZT11.Name = "textBox_TZT11";
            this.textBox_TZT11.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT11.TabIndex = 35;
            this.textBox_TZT11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT12
            // 
            this.label_TZT12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT12.Location = new System.Drawing.Point(18, 248);
            this.label_TZT12.Name = "label_TZT12";
            this.label_TZT12.Size = new System.Drawing.Size(180, 16);
            this.label_TZT12.TabIndex = 14;
            this.label_TZT12.Text = "[TZT] CPU Temperature";
            this.label_TZT12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT12
            // 
            this.textBox_TZT12.BackColor = System.Drawing.Color.White;
            this.textBox_TZT12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT12.Location = new System.Drawing.Point(198, 248);
            this.textBox_TZT12.Name = "textBox_TZT12";
            this.textBox_TZT12.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT12.TabIndex = 36;
            this.textBox_TZT12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT13
            // 
            this.label_TZT13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT13.Location = new System.Drawing.Point(18, 268);
            this.label_TZT13.Name = "label_TZT13";
            this.label_TZT13.Size = new System.Drawing.Size(180, 16);
            this.label_TZT13.TabIndex = 15;
            this.label_TZT13.Text = "[TZT] SYS Temperature";
            this.label_TZT13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT13
            // 
            this.textBox_TZT13.BackColor = System.Drawing.Color.White;
            this.textBox_TZT13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT13.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textBox_TZT13.Location = new System.Drawing.Point(198, 268);
            this.textBox_TZT13.Name = "textBox_TZT13";
            this.textBox_TZT13.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT13.TabIndex = 37;
            this.textBox_TZT13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT14
            // 
            this.label_TZT14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT14.Location = new System.Drawing.Point(18, 288);
            this.label_TZT14.Name = "label_TZT14";
            this.label_TZT14.Size = new System.Drawing.Size(180, 16);
            this.label_TZT14.TabIndex = 96;
            this.label_TZT14.Text = "[TZT] ExtFan(FAN2) Speed";
            this.label_TZT14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT14
            // 
            this.textBox_TZT14.BackColor = System.Drawing.Color.White;
            this.textBox_TZT14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT14.Location = new System.Drawing.Point(198, 288);
            this.textBox_TZT14.Name = "textBox_TZT14";
            this.textBox_TZT14.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT14.TabIndex = 97;
            this.textBox_TZT14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT15
            // 
            this.label_TZT15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT15.Location = new System.Drawing.Point(18, 308);
            this.label_TZT15.Name = "label_TZT15";
            this.label_TZT15.Size = new System.Drawing.Size(180, 16);
            this.label_TZT15.TabIndex = 16;
            this.label_TZT15.Text = "[TZT] IntFan(SYSFAN) Speed";
            this.label_TZT15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT15
            // 
            this.textBox_TZT15.BackColor = System.Drawing.Color.White;
            this.textBox_TZT15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT15.Location = new System.Drawing.Point(198, 308);
            this.textBox_TZT15.Name = "textBox_TZT15";
            this.textBox_TZT15.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT15.TabIndex = 38;
            this.textBox_TZT15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT16
            // 
            this.label_TZT16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT16.Location = new System.Drawing.Point(18, 328);
            this.label_TZT16.Name = "label_TZT16";
            this.label_TZT16.Size = new System.Drawing.Size(180, 16);
            this.label_TZT16.TabIndex = 96;
            this.label_TZT16.Text = "[TZT] IntFan(FAN1) Speed";
            this.label_TZT16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT16
            // 
            this.textBox_TZT16.BackColor = System.Drawing.Color.White;
            this.textBox_TZT16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT16.Location = new System.Drawing.Point(198, 328);
            this.textBox_TZT16.Name = "textBox_TZT16";
            this.textBox_TZT16.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT16.TabIndex = 97;
            this.textBox_TZT16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT17
            // 
            this.label_TZT17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT17.Location = new System.Drawing.Point(18, 348);
            this.label_TZT17.Name = "label_TZT17";
            this.label_TZT17.Size = new System.Drawing.Size(180, 16);
            this.label_TZT17.TabIndex = 98;
            this.label_TZT17.Text = "[TZT] SD(E:/)";
            this.label_TZT17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT17
            // 
            this.textBox_TZT17.BackColor = System.Drawing.Color.White;
            this.textBox_TZT17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT17.Location = new System.Drawing.Point(198, 348);
            this.textBox_TZT17.Name = "textBox_TZT17";
            this.textBox_TZT17.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT17.TabIndex = 100;
            this.textBox_TZT17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT18
            // 
            this.label_TZT18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT18.Location = new System.Drawing.Point(18, 368);
            this.label_TZT18.Name = "label_TZT18";
            this.label_TZT18.Size = new System.Drawing.Size(180, 16);
            this.label_TZT18.TabIndex = 99;
            this.label_TZT18.Text = "[TZT] SD(F:/)";
            this.label_TZT18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT18
            // 
            this.textBox_TZT18.BackColor = System.Drawing.Color.White;
            this.textBox_TZT18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT18.Location = new System.Drawing.Point(198, 368);
            this.textBox_TZT18.Name = "textBox_TZT18";
            this.textBox_TZT18.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT18.TabIndex = 100;
            this.textBox_TZT18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT19
            // 
            this.label_TZT19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT19.Location = new System.Drawing.Point(390, 048);
            this.label_TZT19.Name = "label_TZT19";
            this.label_TZT19.Size = new System.Drawing.Size(190, 16);
            this.label_TZT19.TabIndex = 101;
            this.label_TZT19.Text = "[CAN-IF] Main Program No.";
            this.label_TZT19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT19
            // 
            this.textBox_TZT19.BackColor = System.Drawing.Color.White;
            this.textBox_TZT19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT19.Location = new System.Drawing.Point(584, 048);
            this.textBox_TZT19.Name = "textBox_TZT19";
            this.textBox_TZT19.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT19.TabIndex = 104;
            this.textBox_TZT19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT20
            // 
            this.label_TZT20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT20.Location = new System.Drawing.Point(390, 068);
            this.label_TZT20.Name = "label_TZT20";
            this.label_TZT20.Size = new System.Drawing.Size(190, 16);
            this.label_TZT20.TabIndex = 102;
            this.label_TZT20.Text = "[CAN-IF] ROM";
            this.label_TZT20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT20
            // 
            this.textBox_TZT20.BackColor = System.Drawing.Color.White;
            this.textBox_TZT20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT20.Location = new System.Drawing.Point(584, 068);
            this.textBox_TZT20.Name = "textBox_TZT20";
            this.textBox_TZT20.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT20.TabIndex = 105;
            this.textBox_TZT20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT21
            // 
            this.label_TZT21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT21.Location = new System.Drawing.Point(390, 088);
            this.label_TZT21.Name = "label_TZT21";
            this.label_TZT21.Size = new System.Drawing.Size(190, 16);
            this.label_TZT21.TabIndex = 103;
            this.label_TZT21.Text = "[CAN-IF] RAM";
            this.label_TZT21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT21
            // 
            this.textBox_TZT21.BackColor = System.Drawing.Color.White;
            this.textBox_TZT21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT21.Location = new System.Drawing.Point(584, 088);
            this.textBox_TZT21.Name = "textBox_TZT21";
            this.textBox_TZT21.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT21.TabIndex = 106;
            this.textBox_TZT21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT22
            // 
            this.label_TZT22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT22.Location = new System.Drawing.Point(390, 108);
            this.label_TZT22.Name = "label_TZT22";
            this.label_TZT22.Size = new System.Drawing.Size(190, 16);
            this.label_TZT22.TabIndex = 107;
            this.label_TZT22.Text = "[CAN-IF] DIPSW";
            this.label_TZT22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT22
            // 
            this.textBox_TZT22.BackColor = System.Drawing.Color.White;
            this.textBox_TZT22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT22.Location = new System.Drawing.Point(584, 108);
            this.textBox_TZT22.Name = "textBox_TZT22";
            this.textBox_TZT22.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT22.TabIndex = 108;
            this.textBox_TZT22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT23
            // 
            this.label_TZT23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT23.Location = new System.Drawing.Point(390, 258);
            this.label_TZT23.Name = "label_TZT23";
            this.label_TZT23.Size = new System.Drawing.Size(180, 16);
            this.label_TZT23.TabIndex = 1;
            this.label_TZT23.Text = "[TZT] Unit Serial No.";
            this.label_TZT23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_TZT23
            // 
            this.textBox_TZT23.BackColor = System.Drawing.Color.White;
            this.textBox_TZT23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT23.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT23.Location = new System.Drawing.Point(584, 258);
            this.textBox_TZT23.Name = "textBox_TZT23";
            this.textBox_TZT23.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT23.TabIndex = 23;
            this.textBox_TZT23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TZT24
            // 
            this.label_TZT24.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT24.Location = new System.Drawing.Point(18, 288);
            this.label_TZT24.Name = "label_TZT24";
            this.label_TZT24.Size = new System.Drawing.Size(180, 16);
            this.label_TZT24.TabIndex = 17;
            this.label_TZT24.Text = "[TZTBB] Cpu Fan Speed";
            this.label_TZT24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT24.Visible = false;
            // 
            // textBox_TZT24
            // 
            this.textBox_TZT24.BackColor = System.Drawing.Color.White;
            this.textBox_TZT24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT24.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT24.Location = new System.Drawing.Point(198, 288);
            this.textBox_TZT24.Name = "textBox_TZT24";
            this.textBox_TZT24.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT24.TabIndex = 37;
            this.textBox_TZT24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT24.Visible = false;
            // 
            // label_TZT25
            // 
            this.label_TZT25.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT25.Location = new System.Drawing.Point(18, 308);
            this.label_TZT25.Name = "label_TZT25";
            this.label_TZT25.Size = new System.Drawing.Size(180, 16);
            this.label_TZT25.TabIndex = 17;
            this.label_TZT25.Text = "[TZTBB] Internal Fan Speed";
            this.label_TZT25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT25.Visible = false;
            // 
            // textBox_TZT25
            // 
            this.textBox_TZT25.BackColor = System.Drawing.Color.White;
            this.textBox_TZT25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT25.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT25.Location = new System.Drawing.Point(198, 308);
            this.textBox_TZT25.Name = "textBox_TZT25";
            this.textBox_TZT25.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT25.TabIndex = 37;
            this.textBox_TZT25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT25.Visible = false;
            // 
            // label_TZT26
            // 
            this.label_TZT26.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT26.Location = new System.Drawing.Point(18, 328);
            this.label_TZT26.Name = "label_TZT26";
            this.label_TZT26.Size = new System.Drawing.Size(180, 16);
            this.label_TZT26.TabIndex = 17;
            this.label_TZT26.Text = "[TZTBB] Monitor Name1";
            this.label_TZT26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT26.Visible = false;
            // 
            // textBox_TZT26
            // 
            this.textBox_TZT26.BackColor = System.Drawing.Color.White;
            this.textBox_TZT26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT26.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT26.Location = new System.Drawing.Point(198, 328);
            this.textBox_TZT26.Name = "textBox_TZT26";
            this.textBox_TZT26.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT26.TabIndex = 39;
            this.textBox_TZT26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT26.Visible = false;
            // 
            // label_TZT27
            // 
            this.label_TZT27.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT27.Location = new System.Drawing.Point(18, 348);
            this.label_TZT27.Name = "label_TZT27";
            this.label_TZT27.Size = new System.Drawing.Size(180, 16);
            this.label_TZT27.TabIndex = 18;
            this.label_TZT27.Text = "[TZTBB] Monitor Name2";
            this.label_TZT27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT27.Visible = false;
            // 
            // textBox_TZT27
            // 
            this.textBox_TZT27.BackColor = System.Drawing.Color.White;
            this.textBox_TZT27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT27.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT27.Location = new System.Drawing.Point(198, 348);
            this.textBox_TZT27.Name = "textBox_TZT27";
            this.textBox_TZT27.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT27.TabIndex = 40;
            this.textBox_TZT27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT27.Visible = false;
            // 
            // label_TZT28
            // 
            this.label_TZT28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT28.Location = new System.Drawing.Point(390, 298);
            this.label_TZT28.Name = "label_TZT28";
            this.label_TZT28.Size = new System.Drawing.Size(190, 16);
            this.label_TZT28.TabIndex = 89;
            this.label_TZT28.Text = "[TZTBB] PCI";
            this.label_TZT28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT28.Visible = false;
            // 
            // textBox_TZT28
            // 
            this.textBox_TZT28.BackColor = System.Drawing.Color.White;
            this.textBox_TZT28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT28.Location = new System.Drawing.Point(393, 317);
            this.textBox_TZT28.Multiline = true;
            this.textBox_TZT28.Name = "textBox_TZT28";
            this.textBox_TZT28.ReadOnly = true;
            this.textBox_TZT28.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_TZT28.Size = new System.Drawing.Size(351, 40);
            this.textBox_TZT28.TabIndex = 23;
            this.textBox_TZT28.TabStop = false;
            this.textBox_TZT28.Visible = false;
            // 
            // label_TZT29
            // 
            this.label_TZT29.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT29.Location = new System.Drawing.Point(390, 048);
            this.label_TZT29.Name = "label_TZT29";
            this.label_TZT29.Size = new System.Drawing.Size(190, 16);
            this.label_TZT29.TabIndex = 20;
            this.label_TZT29.Text = "[USB-NMEA-IF] APP Program No.";
            this.label_TZT29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT29.Visible = false;
            // 
            // textBox_TZT29
            // 
            this.textBox_TZT29.BackColor = System.Drawing.Color.White;
            this.textBox_TZT29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT29.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT29.Location = new System.Drawing.Point(584, 048);
            this.textBox_TZT29.Name = "textBox_TZT29";
            this.textBox_TZT29.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT29.TabIndex = 42;
            this.textBox_TZT29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT29.Visible = false;
            // 
            // label_TZT30
            // 
            this.label_TZT30.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT30.Location = new System.Drawing.Point(390, 068);
            this.label_TZT30.Name = "label_TZT30";
            this.label_TZT30.Size = new System.Drawing.Size(190, 16);
            this.label_TZT30.TabIndex = 21;
            this.label_TZT30.Text = "[USB-NMEA-IF] ROM";
            this.label_TZT30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT30.Visible = false;
            // 
            // textBox_TZT30
            // 
            this.textBox_TZT30.BackColor = System.Drawing.Color.White;
            this.textBox_TZT30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT30.Location = new System.Drawing.Point(584, 128);
            this.textBox_TZT30.Name = "textBox_TZT30";
            this.textBox_TZT30.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT30.TabIndex = 76;
            this.textBox_TZT30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT30.Visible = false;
            // 
            // label_TZT31
            // 
            this.label_TZT31.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT31.Location = new System.Drawing.Point(390, 088);
            this.label_TZT31.Name = "label_TZT31";
            this.label_TZT31.Size = new System.Drawing.Size(190, 16);
            this.label_TZT31.TabIndex = 22;
            this.label_TZT31.Text = "[USB-NMEA-IF] RAM";
            this.label_TZT31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT31.Visible = false;
            // 
            // textBox_TZT31
            // 
            this.textBox_TZT31.BackColor = System.Drawing.Color.White;
            this.textBox_TZT31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT31.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT31.Location = new System.Drawing.Point(584, 068);
            this.textBox_TZT31.Name = "textBox_TZT31";
            this.textBox_TZT31.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT31.TabIndex = 43;
            this.textBox_TZT31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT31.Visible = false;
            // 
            // label_TZT32
            // 
            this.label_TZT32.Font = new System.Drawing.Font("MS UI Gothic", 9.5F);
            this.label_TZT32.Location = new System.Drawing.Point(390, 108);
            this.label_TZT32.Name = "label_TZT32";
            this.label_TZT32.Size = new System.Drawing.Size(190, 16);
            this.label_TZT32.TabIndex = 68;
            this.label_TZT32.Text = "[MCU-002] Boot Program No.";
            this.label_TZT32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT32.Visible = false;
            // 
            // textBox_TZT32
            // 
            this.textBox_TZT32.BackColor = System.Drawing.Color.White;
            this.textBox_TZT32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT32.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT32.Location = new System.Drawing.Point(584, 148);
            this.textBox_TZT32.Name = "textBox_TZT32";
            this.textBox_TZT32.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT32.TabIndex = 82;
            this.textBox_TZT32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT32.Visible = false;
            // 
            // label_TZT33
            // 
            this.label_TZT33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT33.Location = new System.Drawing.Point(390, 128);
            this.label_TZT33.Name = "label_TZT33";
            this.label_TZT33.Size = new System.Drawing.Size(190, 16);
            this.label_TZT33.TabIndex = 71;
            this.label_TZT33.Text = "[MCU-002] App Program No.";
            this.label_TZT33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT33.Visible = false;
            // 
            // textBox_TZT33
            // 
            this.textBox_TZT33.BackColor = System.Drawing.Color.White;
            this.textBox_TZT33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT33.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT33.Location = new System.Drawing.Point(584, 088);
            this.textBox_TZT33.Name = "textBox_TZT33";
            this.textBox_TZT33.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT33.TabIndex = 44;
            this.textBox_TZT33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT33.Visible = false;
            // 
            // label_TZT34
            // 
            this.label_TZT34.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT34.Location = new System.Drawing.Point(390, 148);
            this.label_TZT34.Name = "label_TZT34";
            this.label_TZT34.Size = new System.Drawing.Size(190, 16);
            this.label_TZT34.TabIndex = 77;
            this.label_TZT34.Text = "[MCU-002] ROM";
            this.label_TZT34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT34.Visible = false;
            // 
            // textBox_TZT34
            // 
            this.textBox_TZT34.BackColor = System.Drawing.Color.White;
            this.textBox_TZT34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT34.Font = new System.Drawing.Font("MS UI Gothic", 9.5F, System.Drawing.FontStyle.Bold);
            this.textBox_TZT34.Location = new System.Drawing.Point(584, 108);
            this.textBox_TZT34.Name = "textBox_TZT34";
            this.textBox_TZT34.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT34.TabIndex = 73;
            this.textBox_TZT34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT34.Visible = false;
            // 
            // label_TZT35
            // 
            this.label_TZT35.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT35.Location = new System.Drawing.Point(390, 168);
            this.label_TZT35.Name = "label_TZT35";
            this.label_TZT35.Size = new System.Drawing.Size(190, 16);
            this.label_TZT35.TabIndex = 78;
            this.label_TZT35.Text = "[MCU-002] RAM";
            this.label_TZT35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT35.Visible = false;
            // 
            // textBox_TZT35
            // 
            this.textBox_TZT35.BackColor = System.Drawing.Color.White;
            this.textBox_TZT35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT35.Location = new System.Drawing.Point(584, 168);
            this.textBox_TZT35.Name = "textBox_TZT35";
            this.textBox_TZT35.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT35.TabIndex = 83;
            this.textBox_TZT35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT35.Visible = false;
            // 
            // label_TZT36
            // 
            this.label_TZT36.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT36.Location = new System.Drawing.Point(390, 188);
            this.label_TZT36.Name = "label_TZT36";
            this.label_TZT36.Size = new System.Drawing.Size(190, 16);
            this.label_TZT36.TabIndex = 79;
            this.label_TZT36.Text = "[MCU-002] DIPSW";
            this.label_TZT36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT36.Visible = false;
            // 
            // textBox_TZT36
            // 
            this.textBox_TZT36.BackColor = System.Drawing.Color.White;
            this.textBox_TZT36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT36.Location = new System.Drawing.Point(584, 188);
            this.textBox_TZT36.Name = "textBox_TZT36";
            this.textBox_TZT36.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT36.TabIndex = 84;
            this.textBox_TZT36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT36.Visible = false;
            // 
            // label_TZT37
            // 
            this.label_TZT37.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT37.Location = new System.Drawing.Point(390, 208);
            this.label_TZT37.Name = "label_TZT37";
            this.label_TZT37.Size = new System.Drawing.Size(190, 16);
            this.label_TZT37.TabIndex = 80;
            this.label_TZT37.Text = "[MCU-002] SD1";
            this.label_TZT37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT37.Visible = false;
            // 
            // textBox_TZT37
            // 
            this.textBox_TZT37.BackColor = System.Drawing.Color.White;
            this.textBox_TZT37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT37.Location = new System.Drawing.Point(584, 208);
            this.textBox_TZT37.Name = "textBox_TZT37";
            this.textBox_TZT37.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT37.TabIndex = 85;
            this.textBox_TZT37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT37.Visible = false;
            // 
            // textBox_TZT38
            // 
            this.textBox_TZT38.BackColor = System.Drawing.Color.White;
            this.textBox_TZT38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_TZT38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TZT38.Location = new System.Drawing.Point(584, 228);
            this.textBox_TZT38.Name = "textBox_TZT38";
            this.textBox_TZT38.Size = new System.Drawing.Size(160, 16);
            this.textBox_TZT38.TabIndex = 86;
            this.textBox_TZT38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.textBox_TZT38.Visible = false;
            // 
            // label_TZT38
            // 
            this.label_TZT38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TZT38.Location = new System.Drawing.Point(390, 228);
            this.label_TZT38.Name = "label_TZT38";
            this.label_TZT38.Size = new System.Drawing.Size(190, 16);
            this.label_TZT38.TabIndex = 81;
            this.label_TZT38.Text = "[MCU-002] SD2";
            this.label_TZT38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TZT38.Visible = false;
            // 
            // label_EventSw
            // 
            this.label_EventSw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EventSw.Location = new System.Drawing.Point(390, 278);
            this.label_EventSw.Name = "label_EventSw";
            this.label_EventSw.Size = new System.Drawing.Size(180, 16);
            this.label_EventSw.TabIndex = 1;
            this.label_EventSw.Text = "[TZT] Event Switch Input";
            this.label_EventSw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_EventSw
            // 
            this.textBox_EventSw.BackColor = System.Drawing.Color.White;
            this.textBox_EventSw.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_EventSw.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_EventSw.Location = new System.Drawing.Point(584, 278);
            this.textBox_EventSw.Name = "textBox_EventSw";
            this.textBox_EventSw.Size = new System.Drawing.Size(160, 16);
            this.textBox_EventSw.TabIndex = 23;
            this.textBox_EventSw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RunningTime
            // 
            this.label_RunningTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RunningTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_RunningTime.Location = new System.Drawing.Point(515, 364);
            this.label_RunningTime.Name = "label_RunningTime";
            this.label_RunningTime.Size = new System.Drawing.Size(124, 21);
            this.label_RunningTime.TabIndex = 110;
            this.label_RunningTime.Text = "RunningTime(min): ";
            this.label_RunningTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_RunningTime
            // 
            this.textBox_RunningTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_RunningTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBox_RunningTime.Location = new System.Drawing.Point(645, 364);
            this.textBox_RunningTime.Name = "textBox_RunningTime";
            this.textBox_RunningTime.Size = new System.Drawing.Size(81, 20);
            this.textBox_RunningTime.TabIndex = 111;
            this.textBox_RunningTime.Text = "--------";
            this.textBox_RunningTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cycle
            // 
            this.Cycle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cycle.ForeColor = System.Drawing.Color.Red;
            this.Cycle.Location = new System.Drawing.Point(605, 010);
            this.Cycle.Name = "Cycle";
            this.Cycle.Size = new System.Drawing.Size(124, 28);
            this.Cycle.TabIndex = 23;
            this.Cycle.Text = "00000000 cycle";
            this.Cycle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_TouchVer
            // 
            this.button_TouchVer.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button_TouchVer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TouchVer.Location = new System.Drawing.Point(393, 013);
            this.button_TouchVer.Name = "button_TouchVer";
            this.button_TouchVer.Size = new System.Drawing.Size(122, 23);
            this.button_TouchVer.TabIndex = 22;
            this.button_TouchVer.TabStop = false;
            this.button_TouchVer.Text = "GetTouchFarmVer";
            this.button_TouchVer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_TouchVer.UseVisualStyleBackColor = false;
            // 
            // tabControl_SelfTest
            // 
            this.tabControl_SelfTest.Controls.Add(this.tabPage_TZT);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_Key);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_Beep);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_PinP);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_Audio);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_LCD);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_WiFi);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_NMEA2KMoni);
            this.tabControl_SelfTest.Controls.Add(this.tabPage_USB);
            this.tabControl_SelfTest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_SelfTest.ItemSize = new System.Drawing.Size(80, 35);
            this.tabControl_SelfTest.Location = new System.Drawing.Point(7, 48);
            this.tabControl_SelfTest.Name = "tabControl_SelfTest";
            this.tabControl_SelfTest.SelectedIndex = 0;
            this.tabControl_SelfTest.Size = new System.Drawing.Size(786, 430);
            this.tabControl_SelfTest.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_SelfTest.TabIndex = 0;
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // trackBar1
            // 
            this.trackBar1.Enabled = false;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(340, 450);
            this.trackBar1.Maximum = 50;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(600, 42);
            this.trackBar1.TabIndex = 24;
            this.trackBar1.TabStop = false;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.Visible = false;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // SelfTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.ControlBox = false;
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.LcdCheckPictureBox);
            this.Controls.Add(this.LcdBasePictureBox);
            this.Controls.Add(this.LcdBoxPictureBox);
            this.Controls.Add(this.tabControl_SelfTest);
            this.Controls.Add(this.TestStart);
            this.Controls.Add(this.TestStop);
            this.Controls.Add(this.BackupClear);
            this.Controls.Add(this.button_SerialNo);
            this.Controls.Add(this.TestEnd);
            this.Controls.Add(this.ShutDown);
            this.Controls.Add(this.HomeDisable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelfTest";
            this.ShowIcon = false;
            this.Text = "SelfTest";
            ((System.ComponentModel.ISupportInitialize)(this.LcdBasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcdCheckPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcdBoxPictureBox)).EndInit();
            this.tabPage_USB.ResumeLayout(false);
            this.tabPage_USB.PerformLayout();
            this.groupBoxSD.ResumeLayout(false);
            this.tabPage_NMEA2KMoni.ResumeLayout(false);
            this.tabPage_Sounder.ResumeLayout(false);
            this.tabPage_Radar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Rdr_HDGAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetSea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Rdr_SetRain)).EndInit();
            this.tabPage_WiFi.ResumeLayout(false);
            this.tabPage_WiFi.PerformLayout();
            this.BoxWLAN.ResumeLayout(false);
            this.tabPage_LCD.ResumeLayout(false);
            this.tabPage_Audio.ResumeLayout(false);
            this.tabPage_PinP.ResumeLayout(false);
            this.tabPage_Beep.ResumeLayout(false);
            this.tabPage_Beep.PerformLayout();
            this.tabPage_Key.ResumeLayout(false);
            this.tabPage_TZT.ResumeLayout(false);
            this.tabPage_TZT.PerformLayout();
            this.tabControl_SelfTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
