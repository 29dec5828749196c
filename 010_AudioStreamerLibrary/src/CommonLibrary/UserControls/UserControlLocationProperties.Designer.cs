namespace CommonLibrary.UserControls
{
    partial class UserControlLocationProperties
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.userControlCoordinateFormat = new CommonLibrary.UserControls.UserControlCoordinateFormat();
            this.textBoxNumericInputHeadingDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLongitudeDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLatitudeDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputHeadingMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLongitudeMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLatitudeMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputHeadingSeconds = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLongitudeSeconds = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLatitudeSeconds = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputHeadingFractionalMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLongitudeFractionalMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLatitudeFractionalMinutes = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.textBoxNumericInputLatitudeFractionalDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.textBoxNumericInputLongitudeFractionalDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.textBoxNumericInputHeadingFractionalDegrees = new CommonLibrary.Components.TextBoxNumericInput();
            this.labelHeading = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.userControlCoordinateFormat);
            this.PanelMain.Controls.Add(this.textBoxNumericInputHeadingDegrees);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLongitudeDegrees);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLatitudeDegrees);
            this.PanelMain.Controls.Add(this.textBoxNumericInputHeadingMinutes);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLongitudeMinutes);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLatitudeMinutes);
            this.PanelMain.Controls.Add(this.textBoxNumericInputHeadingSeconds);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLongitudeSeconds);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLatitudeSeconds);
            this.PanelMain.Controls.Add(this.textBoxNumericInputHeadingFractionalMinutes);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLongitudeFractionalMinutes);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLatitudeFractionalMinutes);
            this.PanelMain.Controls.Add(this.labelLatitude);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLatitudeFractionalDegrees);
            this.PanelMain.Controls.Add(this.textBoxNumericInputLongitudeFractionalDegrees);
            this.PanelMain.Controls.Add(this.labelLongitude);
            this.PanelMain.Controls.Add(this.textBoxNumericInputHeadingFractionalDegrees);
            this.PanelMain.Controls.Add(this.labelHeading);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Margin = new System.Windows.Forms.Padding(5);
            this.PanelMain.Size = new System.Drawing.Size(251, 190);
            // 
            // userControlCoordinateFormat
            // 
            this.userControlCoordinateFormat.BackColor = System.Drawing.Color.Transparent;
            this.userControlCoordinateFormat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlCoordinateFormat.Location = new System.Drawing.Point(0, 100);
            this.userControlCoordinateFormat.Margin = new System.Windows.Forms.Padding(1);
            this.userControlCoordinateFormat.Name = "userControlCoordinateFormat";
            this.userControlCoordinateFormat.Size = new System.Drawing.Size(251, 90);
            this.userControlCoordinateFormat.TabIndex = 122;
            this.userControlCoordinateFormat.CoordinateFormatChanged += new System.EventHandler(this.coordinateFormatUserControl_CoordinateFormatChanged);
            // 
            // textBoxNumericInputHeadingDegrees
            // 
            this.textBoxNumericInputHeadingDegrees.DecimalPlaces = 0;
            this.textBoxNumericInputHeadingDegrees.Location = new System.Drawing.Point(83, 65);
            this.textBoxNumericInputHeadingDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputHeadingDegrees.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingDegrees.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputHeadingDegrees.Name = "textBoxNumericInputHeadingDegrees";
            this.textBoxNumericInputHeadingDegrees.Size = new System.Drawing.Size(45, 22);
            this.textBoxNumericInputHeadingDegrees.TabIndex = 116;
            this.textBoxNumericInputHeadingDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputHeadingDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLongitudeDegrees
            // 
            this.textBoxNumericInputLongitudeDegrees.DecimalPlaces = 0;
            this.textBoxNumericInputLongitudeDegrees.Location = new System.Drawing.Point(83, 33);
            this.textBoxNumericInputLongitudeDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLongitudeDegrees.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeDegrees.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputLongitudeDegrees.Name = "textBoxNumericInputLongitudeDegrees";
            this.textBoxNumericInputLongitudeDegrees.Size = new System.Drawing.Size(45, 22);
            this.textBoxNumericInputLongitudeDegrees.TabIndex = 111;
            this.textBoxNumericInputLongitudeDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLongitudeDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLatitudeDegrees
            // 
            this.textBoxNumericInputLatitudeDegrees.DecimalPlaces = 0;
            this.textBoxNumericInputLatitudeDegrees.Location = new System.Drawing.Point(84, 1);
            this.textBoxNumericInputLatitudeDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLatitudeDegrees.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeDegrees.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputLatitudeDegrees.Name = "textBoxNumericInputLatitudeDegrees";
            this.textBoxNumericInputLatitudeDegrees.Size = new System.Drawing.Size(45, 22);
            this.textBoxNumericInputLatitudeDegrees.TabIndex = 105;
            this.textBoxNumericInputLatitudeDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLatitudeDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputHeadingMinutes
            // 
            this.textBoxNumericInputHeadingMinutes.DecimalPlaces = 0;
            this.textBoxNumericInputHeadingMinutes.Location = new System.Drawing.Point(139, 65);
            this.textBoxNumericInputHeadingMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputHeadingMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingMinutes.Name = "textBoxNumericInputHeadingMinutes";
            this.textBoxNumericInputHeadingMinutes.Size = new System.Drawing.Size(35, 22);
            this.textBoxNumericInputHeadingMinutes.TabIndex = 118;
            this.textBoxNumericInputHeadingMinutes.Units = "\'";
            this.textBoxNumericInputHeadingMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputHeadingMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLongitudeMinutes
            // 
            this.textBoxNumericInputLongitudeMinutes.DecimalPlaces = 0;
            this.textBoxNumericInputLongitudeMinutes.Location = new System.Drawing.Point(139, 33);
            this.textBoxNumericInputLongitudeMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLongitudeMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeMinutes.Name = "textBoxNumericInputLongitudeMinutes";
            this.textBoxNumericInputLongitudeMinutes.Size = new System.Drawing.Size(35, 22);
            this.textBoxNumericInputLongitudeMinutes.TabIndex = 112;
            this.textBoxNumericInputLongitudeMinutes.Units = "\'";
            this.textBoxNumericInputLongitudeMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLongitudeMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLatitudeMinutes
            // 
            this.textBoxNumericInputLatitudeMinutes.DecimalPlaces = 0;
            this.textBoxNumericInputLatitudeMinutes.Location = new System.Drawing.Point(139, 1);
            this.textBoxNumericInputLatitudeMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLatitudeMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeMinutes.Name = "textBoxNumericInputLatitudeMinutes";
            this.textBoxNumericInputLatitudeMinutes.Size = new System.Drawing.Size(35, 22);
            this.textBoxNumericInputLatitudeMinutes.TabIndex = 107;
            this.textBoxNumericInputLatitudeMinutes.Units = "\'";
            this.textBoxNumericInputLatitudeMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLatitudeMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputHeadingSeconds
            // 
            this.textBoxNumericInputHeadingSeconds.DecimalPlaces = 2;
            this.textBoxNumericInputHeadingSeconds.Location = new System.Drawing.Point(183, 65);
            this.textBoxNumericInputHeadingSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputHeadingSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingSeconds.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingSeconds.Name = "textBoxNumericInputHeadingSeconds";
            this.textBoxNumericInputHeadingSeconds.Size = new System.Drawing.Size(59, 22);
            this.textBoxNumericInputHeadingSeconds.TabIndex = 119;
            this.textBoxNumericInputHeadingSeconds.Units = "\"";
            this.textBoxNumericInputHeadingSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputHeadingSeconds.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLongitudeSeconds
            // 
            this.textBoxNumericInputLongitudeSeconds.DecimalPlaces = 2;
            this.textBoxNumericInputLongitudeSeconds.Location = new System.Drawing.Point(184, 33);
            this.textBoxNumericInputLongitudeSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLongitudeSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeSeconds.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeSeconds.Name = "textBoxNumericInputLongitudeSeconds";
            this.textBoxNumericInputLongitudeSeconds.Size = new System.Drawing.Size(59, 22);
            this.textBoxNumericInputLongitudeSeconds.TabIndex = 114;
            this.textBoxNumericInputLongitudeSeconds.Units = "\"";
            this.textBoxNumericInputLongitudeSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLongitudeSeconds.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLatitudeSeconds
            // 
            this.textBoxNumericInputLatitudeSeconds.DecimalPlaces = 2;
            this.textBoxNumericInputLatitudeSeconds.Location = new System.Drawing.Point(183, 1);
            this.textBoxNumericInputLatitudeSeconds.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLatitudeSeconds.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeSeconds.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeSeconds.Name = "textBoxNumericInputLatitudeSeconds";
            this.textBoxNumericInputLatitudeSeconds.Size = new System.Drawing.Size(59, 22);
            this.textBoxNumericInputLatitudeSeconds.TabIndex = 108;
            this.textBoxNumericInputLatitudeSeconds.Units = "\"";
            this.textBoxNumericInputLatitudeSeconds.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLatitudeSeconds.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputHeadingFractionalMinutes
            // 
            this.textBoxNumericInputHeadingFractionalMinutes.DecimalPlaces = 4;
            this.textBoxNumericInputHeadingFractionalMinutes.Location = new System.Drawing.Point(139, 65);
            this.textBoxNumericInputHeadingFractionalMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputHeadingFractionalMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingFractionalMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingFractionalMinutes.Name = "textBoxNumericInputHeadingFractionalMinutes";
            this.textBoxNumericInputHeadingFractionalMinutes.Size = new System.Drawing.Size(103, 22);
            this.textBoxNumericInputHeadingFractionalMinutes.TabIndex = 117;
            this.textBoxNumericInputHeadingFractionalMinutes.Units = "\'";
            this.textBoxNumericInputHeadingFractionalMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingFractionalMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputHeadingFractionalMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLongitudeFractionalMinutes
            // 
            this.textBoxNumericInputLongitudeFractionalMinutes.DecimalPlaces = 4;
            this.textBoxNumericInputLongitudeFractionalMinutes.Location = new System.Drawing.Point(139, 33);
            this.textBoxNumericInputLongitudeFractionalMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLongitudeFractionalMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeFractionalMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeFractionalMinutes.Name = "textBoxNumericInputLongitudeFractionalMinutes";
            this.textBoxNumericInputLongitudeFractionalMinutes.Size = new System.Drawing.Size(103, 22);
            this.textBoxNumericInputLongitudeFractionalMinutes.TabIndex = 113;
            this.textBoxNumericInputLongitudeFractionalMinutes.Units = "\'";
            this.textBoxNumericInputLongitudeFractionalMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeFractionalMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLongitudeFractionalMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLatitudeFractionalMinutes
            // 
            this.textBoxNumericInputLatitudeFractionalMinutes.DecimalPlaces = 4;
            this.textBoxNumericInputLatitudeFractionalMinutes.Location = new System.Drawing.Point(139, 1);
            this.textBoxNumericInputLatitudeFractionalMinutes.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLatitudeFractionalMinutes.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeFractionalMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeFractionalMinutes.Name = "textBoxNumericInputLatitudeFractionalMinutes";
            this.textBoxNumericInputLatitudeFractionalMinutes.Size = new System.Drawing.Size(104, 22);
            this.textBoxNumericInputLatitudeFractionalMinutes.TabIndex = 106;
            this.textBoxNumericInputLatitudeFractionalMinutes.Units = "\'";
            this.textBoxNumericInputLatitudeFractionalMinutes.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeFractionalMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLatitudeFractionalMinutes.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(15, 5);
            this.labelLatitude.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Size = new System.Drawing.Size(59, 17);
            this.labelLatitude.TabIndex = 120;
            this.labelLatitude.Text = "Latitude";
            // 
            // textBoxNumericInputLatitudeFractionalDegrees
            // 
            this.textBoxNumericInputLatitudeFractionalDegrees.DecimalPlaces = 6;
            this.textBoxNumericInputLatitudeFractionalDegrees.Location = new System.Drawing.Point(83, 1);
            this.textBoxNumericInputLatitudeFractionalDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLatitudeFractionalDegrees.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeFractionalDegrees.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputLatitudeFractionalDegrees.Name = "textBoxNumericInputLatitudeFractionalDegrees";
            this.textBoxNumericInputLatitudeFractionalDegrees.Size = new System.Drawing.Size(160, 22);
            this.textBoxNumericInputLatitudeFractionalDegrees.TabIndex = 104;
            this.textBoxNumericInputLatitudeFractionalDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLatitudeFractionalDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLatitudeFractionalDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // textBoxNumericInputLongitudeFractionalDegrees
            // 
            this.textBoxNumericInputLongitudeFractionalDegrees.DecimalPlaces = 6;
            this.textBoxNumericInputLongitudeFractionalDegrees.Location = new System.Drawing.Point(83, 33);
            this.textBoxNumericInputLongitudeFractionalDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputLongitudeFractionalDegrees.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeFractionalDegrees.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputLongitudeFractionalDegrees.Name = "textBoxNumericInputLongitudeFractionalDegrees";
            this.textBoxNumericInputLongitudeFractionalDegrees.Size = new System.Drawing.Size(160, 22);
            this.textBoxNumericInputLongitudeFractionalDegrees.TabIndex = 109;
            this.textBoxNumericInputLongitudeFractionalDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputLongitudeFractionalDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputLongitudeFractionalDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(3, 37);
            this.labelLongitude.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(71, 17);
            this.labelLongitude.TabIndex = 121;
            this.labelLongitude.Text = "Longitude";
            // 
            // textBoxNumericInputHeadingFractionalDegrees
            // 
            this.textBoxNumericInputHeadingFractionalDegrees.DecimalPlaces = 6;
            this.textBoxNumericInputHeadingFractionalDegrees.Location = new System.Drawing.Point(83, 65);
            this.textBoxNumericInputHeadingFractionalDegrees.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumericInputHeadingFractionalDegrees.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingFractionalDegrees.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.textBoxNumericInputHeadingFractionalDegrees.Name = "textBoxNumericInputHeadingFractionalDegrees";
            this.textBoxNumericInputHeadingFractionalDegrees.Size = new System.Drawing.Size(160, 22);
            this.textBoxNumericInputHeadingFractionalDegrees.TabIndex = 115;
            this.textBoxNumericInputHeadingFractionalDegrees.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBoxNumericInputHeadingFractionalDegrees.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNumericInput_KeyPress);
            this.textBoxNumericInputHeadingFractionalDegrees.Leave += new System.EventHandler(this.textBoxNumericInput_Leave);
            // 
            // labelHeading
            // 
            this.labelHeading.AutoSize = true;
            this.labelHeading.Location = new System.Drawing.Point(12, 69);
            this.labelHeading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(61, 17);
            this.labelHeading.TabIndex = 110;
            this.labelHeading.Text = "Heading";
            // 
            // UserControlLocationProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Name = "UserControlLocationProperties";
            this.Size = new System.Drawing.Size(251, 190);
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private CommonLibrary.UserControls.UserControlCoordinateFormat userControlCoordinateFormat;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputHeadingDegrees;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLongitudeDegrees;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLatitudeDegrees;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputHeadingMinutes;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLongitudeMinutes;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLatitudeMinutes;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputHeadingSeconds;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLongitudeSeconds;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLatitudeSeconds;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputHeadingFractionalMinutes;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLongitudeFractionalMinutes;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLatitudeFractionalMinutes;
        private System.Windows.Forms.Label labelLatitude;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLatitudeFractionalDegrees;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputLongitudeFractionalDegrees;
        private System.Windows.Forms.Label labelLongitude;
        private CommonLibrary.Components.TextBoxNumericInput textBoxNumericInputHeadingFractionalDegrees;
        private System.Windows.Forms.Label labelHeading;
    }
}
