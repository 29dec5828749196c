namespace ObneVex.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FormAddNewTelvotecDevice
        : CommonLibrary.Forms.FormAddNewDevice
    {
        #region Instance Variable Declarations

        private const string className = "FormAddNewTelvotecDevice";

        private const string defaultTelvotecAddress = "192.168.1.140";
        private const string defaultAxisAddress = "192.168.30.80";
        private const string defaultIxleniaAddress = "192.168.30.79";


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.RadioButton radioButtonIxlenia;
        private System.Windows.Forms.RadioButton radioButtonTelvotec;
        private System.Windows.Forms.RadioButton radioButtonAxis;
        private System.Windows.Forms.RadioButton radioButtonCustom;
        private ObneVex.UserControls.UserControlAddNewTelvotec userControlAddNewTelvotec;

        private System.Drawing.Size largeClientSize;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the view components.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.radioButtonCustom = new System.Windows.Forms.RadioButton();
            this.radioButtonIxlenia = new System.Windows.Forms.RadioButton();
            this.radioButtonAxis = new System.Windows.Forms.RadioButton();
            this.radioButtonTelvotec = new System.Windows.Forms.RadioButton();
            this.userControlAddNewTelvotec = new ObneVex.UserControls.UserControlAddNewTelvotec();
            this.PanelMain.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxIpAddress
            // 
            this.textBoxIpAddress.Location = new System.Drawing.Point(79, 10);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(89, 94);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(172, 94);
            // 
            // labelIpAddress
            // 
            this.labelIpAddress.Location = new System.Drawing.Point(10, 13);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxType);
            this.PanelMain.Controls.Add(this.userControlAddNewTelvotec);
            this.PanelMain.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.PanelMain.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.PanelMain.Size = new System.Drawing.Size(254, 124);
            this.PanelMain.Controls.SetChildIndex(this.userControlAddNewTelvotec, 0);
            this.PanelMain.Controls.SetChildIndex(this.textBoxIpAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.labelIpAddress, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonCancel, 0);
            this.PanelMain.Controls.SetChildIndex(this.buttonOk, 0);
            this.PanelMain.Controls.SetChildIndex(this.groupBoxType, 0);
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.radioButtonCustom);
            this.groupBoxType.Controls.Add(this.radioButtonIxlenia);
            this.groupBoxType.Controls.Add(this.radioButtonAxis);
            this.groupBoxType.Controls.Add(this.radioButtonTelvotec);
            this.groupBoxType.Location = new System.Drawing.Point(13, 42);
            this.groupBoxType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxType.Size = new System.Drawing.Size(233, 40);
            this.groupBoxType.TabIndex = 6;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "Type";
            // 
            // radioButtonCustom
            // 
            this.radioButtonCustom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonCustom.AutoSize = true;
            this.radioButtonCustom.Location = new System.Drawing.Point(170, 12);
            this.radioButtonCustom.Name = "radioButtonCustom";
            this.radioButtonCustom.Size = new System.Drawing.Size(60, 17);
            this.radioButtonCustom.TabIndex = 8;
            this.radioButtonCustom.TabStop = true;
            this.radioButtonCustom.Text = "Custom";
            this.radioButtonCustom.UseVisualStyleBackColor = true;
            this.radioButtonCustom.CheckedChanged += new System.EventHandler(this.radioButtonCustom_CheckedChanged);
            this.radioButtonCustom.Click += new System.EventHandler(this.radioButtonCustom_Click);
            // 
            // radioButtonIxlenia
            // 
            this.radioButtonIxlenia.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonIxlenia.AutoSize = true;
            this.radioButtonIxlenia.Location = new System.Drawing.Point(116, 12);
            this.radioButtonIxlenia.Name = "radioButtonIxlenia";
            this.radioButtonIxlenia.Size = new System.Drawing.Size(48, 17);
            this.radioButtonIxlenia.TabIndex = 2;
            this.radioButtonIxlenia.TabStop = true;
            this.radioButtonIxlenia.Text = "Ixlenia";
            this.radioButtonIxlenia.UseVisualStyleBackColor = true;
            this.radioButtonIxlenia.Click += new System.EventHandler(this.radioButtonIxlenia_Click);
            // 
            // radioButtonAxis
            // 
            this.radioButtonAxis.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonAxis.AutoSize = true;
            this.radioButtonAxis.Location = new System.Drawing.Point(66, 12);
            this.radioButtonAxis.Name = "radioButtonAxis";
            this.radioButtonAxis.Size = new System.Drawing.Size(44, 17);
            this.radioButtonAxis.TabIndex = 1;
            this.radioButtonAxis.TabStop = true;
            this.radioButtonAxis.Text = "Axis";
            this.radioButtonAxis.UseVisualStyleBackColor = true;
            this.radioButtonAxis.Click += new System.EventHandler(this.radioButtonAxis_Click);
            // 
            // radioButtonTelvotec
            // 
            this.radioButtonTelvotec.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonTelvotec.AutoSize = true;
            this.radioButtonTelvotec.Location = new System.Drawing.Point(6, 12);
            this.radioButtonTelvotec.Name = "radioButtonTelvotec";
            this.radioButtonTelvotec.Size = new System.Drawing.Size(54, 17);
            this.radioButtonTelvotec.TabIndex = 0;
            this.radioButtonTelvotec.TabStop = true;
            this.radioButtonTelvotec.Text = "TELVOTEC";
            this.radioButtonTelvotec.UseVisualStyleBackColor = true;
            this.radioButtonTelvotec.Click += new System.EventHandler(this.radioButtonTelvotec_Click);
            // 
            // userControlAddNewTelvotec
            // 
            this.userControlAddNewTelvotec.BackColor = System.Drawing.Color.Transparent;
            this.userControlAddNewTelvotec.Location = new System.Drawing.Point(13, 94);
            this.userControlAddNewTelvotec.Margin = new System.Windows.Forms.Padding(4, 4, 4, 8);
            this.userControlAddNewTelvotec.Name = "userControlAddNewTelvotec";
            this.userControlAddNewTelvotec.Size = new System.Drawing.Size(517, 222);
            this.userControlAddNewTelvotec.TabIndex = 7;
            // 
            // FormAddNewTelvotecDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(254, 124);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = className;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBoxType.ResumeLayout(false);
            this.groupBoxType.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Constructors

        public FormAddNewTelvotecDevice()
        {
            string methodName = "::FormAddNewTelvotecDevice";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();
            // Can not do this until after the last constructor is called.
            initializeProperties();
        }
        #endregion

        protected override void UpdateNetworkDevice()
        {
            string methodName = "::UpdateNetworkDevice";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (radioButtonAxis.Checked)
            {
                NetworkDevice = new ObneVex.Devices.TelvotecDevice(
                    ObneVex.Devices.TelvotecDeviceTypes.Axis);
            }
            else if (radioButtonIxlenia.Checked)
            {
                NetworkDevice = new ObneVex.Devices.TelvotecDevice(
                    ObneVex.Devices.TelvotecDeviceTypes.Ixlenia);
            }
            else if (radioButtonTelvotec.Checked)
            {
                NetworkDevice = new ObneVex.Devices.TelvotecDevice(
                    ObneVex.Devices.TelvotecDeviceTypes.TELVOTEC);
            }
            else if (radioButtonCustom.Checked)
            {
                NetworkDevice = userControlAddNewTelvotec.CustomTelvotec;
            }
            else
            {
                throw new System.Exception(className + methodName);
            }

            NetworkDevice.RemoteIpAddress =
                textBoxIpAddress.IpAddress;
        }

        protected override void TextBoxIpAddress_IpAddressTextChanged(
            object sender, System.EventArgs e)
        {
            string methodName = "::TextBoxIpAddress_IpAddressTextChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if ((textBoxIpAddress.IpAddress == string.Empty) ||
                (textBoxIpAddress.IpAddress == "..."))
            {
                if (buttonOk.Enabled)
                {
                    buttonOk.Enabled = false;
                }
            }
            else
            {
                if (!buttonOk.Enabled)
                {
                    buttonOk.Enabled = true;
                }
            }

            if (userControlAddNewTelvotec != null)
            {
                userControlAddNewTelvotec.IpAddress = 
                    textBoxIpAddress.IpAddress;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            string methodName = "::OnLoad";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            base.OnLoad(e);

            // Setup small and large client sizes.
            int cx = groupBoxType.Location.X + groupBoxType.Width +
                groupBoxType.Margin.Right + PanelMain.Padding.Right;
            int cy = groupBoxType.Location.Y + groupBoxType.Height +
                groupBoxType.Margin.Bottom + PanelMain.Padding.Bottom;
            cy += buttonCancel.Margin.Top + buttonCancel.Height + 
                buttonCancel.Margin.Bottom;
            smallClientSize = new System.Drawing.Size(cx, cy);

            cx = userControlAddNewTelvotec.Location.X +
                userControlAddNewTelvotec.Width + 
                userControlAddNewTelvotec.Margin.Right +
                PanelMain.Padding.Right;
            cy = userControlAddNewTelvotec.Location.Y +
                userControlAddNewTelvotec.Height +
                userControlAddNewTelvotec.Margin.Bottom +
                PanelMain.Padding.Bottom;
            cy += buttonCancel.Margin.Top + buttonCancel.Height +
                buttonCancel.Margin.Bottom;
            largeClientSize = new System.Drawing.Size(cx, cy);

            setControlState();
        }

        private void initializeProperties()
        {
            string methodName = "::initializeProperties";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            smallClientSize = new System.Drawing.Size(0, 0);
            largeClientSize = new System.Drawing.Size(0, 0);

            HelpTitle = "Add New TELVOTEC Help";
            HelpMessage = "Enter the IP Address of the TELVOTEC you would like to add.";
            HelpMessage += " The default TELVOTEC IP address is 192.168.1.140";

            // Setup default state.
            radioButtonAxis.Checked = false;
            radioButtonIxlenia.Checked = false;
            radioButtonTelvotec.Checked = true;

            radioButtonIxlenia.CheckedChanged +=
                new System.EventHandler(this.radioButtonIxlenia_CheckedChanged);

            radioButtonAxis.CheckedChanged +=
                new System.EventHandler(this.radioButtonAxis_CheckedChanged);

            radioButtonTelvotec.CheckedChanged +=
                new System.EventHandler(this.radioButtonTelvotec_CheckedChanged);

            setControlState();
        }

        private void setControlState()
        {
            string methodName = "::setControlState";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (radioButtonCustom.Checked)
            {
                this.ClientSize = largeClientSize;
                userControlAddNewTelvotec.IpAddress = textBoxIpAddress.IpAddress;
                userControlAddNewTelvotec.Visible = true;

                if ((textBoxIpAddress.IpAddress == defaultAxisAddress) ||
                    (textBoxIpAddress.IpAddress == defaultIxleniaAddress))
                {
                    textBoxIpAddress.IpAddress = defaultTelvotecAddress;

                    if (!buttonOk.Enabled)
                    {
                        buttonOk.Enabled = true;
                    }
                }
            }
            else
            {
                this.ClientSize = smallClientSize;
                userControlAddNewTelvotec.Visible = false;
            }
        }

        private void setRadioButtonCheckedState(
            System.Windows.Forms.RadioButton radioButton,
            bool checkedState)
        {
            string methodName = "::setRadioButtonCheckedState";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (radioButton.Checked != checkedState)
            {
                radioButton.Checked = checkedState;
            }
        }

        private void radioButtonAxis_Click(object sender, System.EventArgs e)
        {
            string methodName = "::textBoxDeviceName_MouseClick";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            setRadioButtonCheckedState(radioButtonAxis, true);
            setRadioButtonCheckedState(radioButtonIxlenia, false);
            setRadioButtonCheckedState(radioButtonTelvotec, false);
            setRadioButtonCheckedState(radioButtonCustom, false);
        }

        private void radioButtonIxlenia_Click(object sender, System.EventArgs e)
        {
            string methodName = "::textBoxDeviceName_MouseClick";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            setRadioButtonCheckedState(radioButtonAxis, false);
            setRadioButtonCheckedState(radioButtonIxlenia, true);
            setRadioButtonCheckedState(radioButtonTelvotec, false);
            setRadioButtonCheckedState(radioButtonCustom, false);
        }

        private void radioButtonTelvotec_Click(object sender, System.EventArgs e)
        {
            string methodName = "::textBoxDeviceName_MouseClick";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            setRadioButtonCheckedState(radioButtonAxis, false);
            setRadioButtonCheckedState(radioButtonIxlenia, false);
            setRadioButtonCheckedState(radioButtonTelvotec, true);
            setRadioButtonCheckedState(radioButtonCustom, false);
        }

        private void radioButtonCustom_Click(object sender, System.EventArgs e)
        {
            string methodName = "::radioButtonCustom_Click";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            setRadioButtonCheckedState(radioButtonAxis, false);
            setRadioButtonCheckedState(radioButtonIxlenia, false);
            setRadioButtonCheckedState(radioButtonTelvotec, false);
            setRadioButtonCheckedState(radioButtonCustom, true);
        }

        private void radioButtonAxis_CheckedChanged(object sender, System.EventArgs e)
        {
            string methodName = "::radioButtonAxis_CheckedChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (!radioButtonAxis.Checked)
            {
                return;
            }

            if ((textBoxIpAddress.IpAddress == defaultIxleniaAddress) ||
                (textBoxIpAddress.IpAddress == defaultTelvotecAddress))
            {
                textBoxIpAddress.IpAddress = defaultAxisAddress;

                if (!buttonOk.Enabled)
                {
                    buttonOk.Enabled = true;
                }
            }
        }

        private void radioButtonIxlenia_CheckedChanged(object sender, System.EventArgs e)
        {
            string methodName = "::radioButtonIxlenia_CheckedChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (!radioButtonIxlenia.Checked)
            {
                return;
            }

            if ((textBoxIpAddress.IpAddress == defaultAxisAddress) ||
                (textBoxIpAddress.IpAddress == defaultTelvotecAddress))
            {
                textBoxIpAddress.IpAddress = defaultIxleniaAddress;

                if (!buttonOk.Enabled)
                {
                    buttonOk.Enabled = true;
                }
            }
        }
        
        private void radioButtonTelvotec_CheckedChanged(object sender, System.EventArgs e)
        {
            string methodName = "::radioButtonTelvotec_CheckedChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            if (!radioButtonTelvotec.Checked)
            {
                return;
            }

            if ((textBoxIpAddress.IpAddress == defaultAxisAddress) ||
                (textBoxIpAddress.IpAddress == defaultIxleniaAddress))
            {
                textBoxIpAddress.IpAddress = defaultTelvotecAddress;

                if (!buttonOk.Enabled)
                {
                    buttonOk.Enabled = true;
                }
            }
        }

        private void radioButtonCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            string methodName = "::radioButtonCustom_CheckedChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose,
                16,
                className + methodName);

            setControlState();
        }

        #region Instance Variables

        private System.Drawing.Size smallClientSize;
        #endregion
    }
}
