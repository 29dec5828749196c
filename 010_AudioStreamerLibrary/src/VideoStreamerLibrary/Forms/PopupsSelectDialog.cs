/*
 * Dialog for editing a popup-preference bit mask held in Popups, with one option button per flag.
 * Setting Popups copies its bits onto the buttons. Pressing OK rebuilds the mask from the buttons,
 * while Cancel leaves the stored value as it was. The four radio buttons have AutoCheck turned off
 * and toggle themselves in their Click handlers, so any number of them can be on at once, like
 * check boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VideoStreamerLibrary.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PopupsSelectDialog : CommonLibrary.Forms.BaseDialog
    {
        // Constants

        private const string className = "PopupsSelectDialog";

        // Constructors

        public PopupsSelectDialog()
        {
            const string methodName = "::PopupsSelectDialog";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            InitializeComponent();
        }

        // Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int Popups
        {
            get
            {
                return popups;
            }
            // Storing the mask immediately pushes it into the buttons; the buttons show a value
            // only after it has been set through this property.
            set
            {
                popups = value;
                initializeProperties();
            }
        }

        // Methods

        private void initializeProperties()
        {
            const string methodName = "::initializeProperties";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // Each flag is tested by masking, and a button is checked only when all bits of its
            // flag are present in popups. An absent flag leaves its button as it was, which on a
            // new dialog means unchecked.
            if ((popups & (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_LoginDialog) == (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_LoginDialog)
            {
                radioButtonLoginDialog.Checked = true;
            }
            if ((popups & (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_Messages) == (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_Messages)
            {
                radioButtonMessages.Checked = true;
            }
            if ((popups & (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_NoVideo) == (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_NoVideo)
            {
                radioButtonNoVideo.Checked = true;
            }
            if ((popups & (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_SuppressUntrustedCertificateAlert) == (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_SuppressUntrustedCertificateAlert)
            {
                radioButtonSuppressUntrustedCertificateAlert.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose and only if the container
            // exists; the base dialog then disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside the inherited PanelMain. Cancel and OK carry DialogResult
        /// values, so either one closes the dialog. OK's Click handler runs before ShowDialog
        /// returns and stores the new mask. Each radio button has AutoCheck false and a Click
        /// handler that flips it.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.radioButtonLoginDialog = new System.Windows.Forms.RadioButton();
            this.radioButtonMessages = new System.Windows.Forms.RadioButton();
            this.radioButtonNoVideo = new System.Windows.Forms.RadioButton();
            this.radioButtonSuppressUntrustedCertificateAlert = new System.Windows.Forms.RadioButton();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            //
            // PanelMain
            //
            this.PanelMain.Controls.Add(this.radioButtonSuppressUntrustedCertificateAlert);
            this.PanelMain.Controls.Add(this.radioButtonLoginDialog);
            this.PanelMain.Controls.Add(this.buttonCancel);
            this.PanelMain.Controls.Add(this.radioButtonNoVideo);
            this.PanelMain.Controls.Add(this.buttonOK);
            this.PanelMain.Controls.Add(this.radioButtonMessages);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Size = new System.Drawing.Size(250, 102);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(154, 68);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = CommonLibrary.Properties.Resources.StringCancel;
            this.buttonCancel.UseVisualStyleBackColor = true;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(73, 68);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = CommonLibrary.Properties.Resources.StringOK;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // radioButtonLoginDialog
            //
            this.radioButtonLoginDialog.AutoCheck = false;
            this.radioButtonLoginDialog.AutoSize = true;
            this.radioButtonLoginDialog.Location = new System.Drawing.Point(8, 10);
            this.radioButtonLoginDialog.Name = "radioButtonLoginDialog";
            this.radioButtonLoginDialog.Size = new System.Drawing.Size(84, 17);
            this.radioButtonLoginDialog.TabIndex = 2;
            this.radioButtonLoginDialog.TabStop = true;
            this.radioButtonLoginDialog.Text = CommonLibrary.Properties.Resources.StringLogin;
            this.radioButtonLoginDialog.UseVisualStyleBackColor = true;
            this.radioButtonLoginDialog.Click += new System.EventHandler(this.radioButtonLoginDialog_Click);
            //
            // radioButtonMessages
            //
            this.radioButtonMessages.AutoCheck = false;
            this.radioButtonMessages.AutoSize = true;
            this.radioButtonMessages.Location = new System.Drawing.Point(98, 10);
            this.radioButtonMessages.Name = "radioButtonMessages";
            this.radioButtonMessages.Size = new System.Drawing.Size(73, 17);
            this.radioButtonMessages.TabIndex = 3;
            this.radioButtonMessages.TabStop = true;
            this.radioButtonMessages.Text = CommonLibrary.Properties.Resources.StringMessages;
            this.radioButtonMessages.UseVisualStyleBackColor = true;
            this.radioButtonMessages.Click += new System.EventHandler(this.radioButtonMessages_Click);
            //
            // radioButtonNoVideo
            //
            this.radioButtonNoVideo.AutoCheck = false;
            this.radioButtonNoVideo.AutoSize = true;
            this.radioButtonNoVideo.Location = new System.Drawing.Point(177, 10);
            this.radioButtonNoVideo.Name = "radioButtonNoVideo";
            this.radioButtonNoVideo.Size = new System.Drawing.Size(69, 17);
            this.radioButtonNoVideo.TabIndex = 4;
            this.radioButtonNoVideo.TabStop = true;
            this.radioButtonNoVideo.Text = CommonLibrary.Properties.Resources.StringNoVideo;
            this.radioButtonNoVideo.UseVisualStyleBackColor = true;
            this.radioButtonNoVideo.Click += new System.EventHandler(this.radioButtonNoVideo_Click);
            //
            // radioButtonSuppressUntrustedCertificateAlert
            //
            this.radioButtonSuppressUntrustedCertificateAlert.AutoCheck = false;
            this.radioButtonSuppressUntrustedCertificateAlert.AutoSize = true;
            this.radioButtonSuppressUntrustedCertificateAlert.Location = new System.Drawing.Point(8, 33);
            this.radioButtonSuppressUntrustedCertificateAlert.Name = "radioButtonSuppressUntrustedCertificateAlert";
            this.radioButtonSuppressUntrustedCertificateAlert.Size = new System.Drawing.Size(192, 17);
            this.radioButtonSuppressUntrustedCertificateAlert.TabIndex = 5;
            this.radioButtonSuppressUntrustedCertificateAlert.TabStop = true;
            this.radioButtonSuppressUntrustedCertificateAlert.Text = CommonLibrary.Properties.Resources.StringSuppressUntrustedCertificateAlert;
            this.radioButtonSuppressUntrustedCertificateAlert.UseVisualStyleBackColor = true;
            this.radioButtonSuppressUntrustedCertificateAlert.Click += new System.EventHandler(this.radioButtonSuppressUntrustedCertificateAlert_Click);
            //
            // PopupsSelectDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 102);
            this.Name = className;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = CommonLibrary.Properties.Resources.StringSelectPopups;
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the mask from zero, so an unchecked button clears its flag. For example, with
        /// Login and No Video checked, popups becomes the OR of just those two flag values.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            const string methodName = "::buttonOK_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            popups = 0;
            if (radioButtonLoginDialog.Checked)
            {
                popups |= (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_LoginDialog;
            }
            if (radioButtonMessages.Checked)
            {
                popups |= (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_Messages;
            }
            if (radioButtonNoVideo.Checked)
            {
                popups |= (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_NoVideo;
            }
            if (radioButtonSuppressUntrustedCertificateAlert.Checked)
            {
                popups |= (int)VideoStreamerLibrary.Devices.VideoStreamerDevicePopupsPreferencesType.VSDPPT_SuppressUntrustedCertificateAlert;
            }
        }

        private void radioButtonSuppressUntrustedCertificateAlert_Click(object sender, EventArgs e)
        {
            const string methodName = "::radioButtonSuppressUntrustedCertificateAlert_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // With AutoCheck off, a click does nothing to the button by itself; this inversion is
            // what turns it on or off, and the other three buttons are not affected.
            radioButtonSuppressUntrustedCertificateAlert.Checked = !radioButtonSuppressUntrustedCertificateAlert.Checked;
        }

        private void radioButtonNoVideo_Click(object sender, EventArgs e)
        {
            const string methodName = "::radioButtonNoVideo_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // Same independent toggle, for the No Video option.
            radioButtonNoVideo.Checked = !radioButtonNoVideo.Checked;
        }

        private void radioButtonMessages_Click(object sender, EventArgs e)
        {
            const string methodName = "::radioButtonMessages_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // Same independent toggle, for the Messages option.
            radioButtonMessages.Checked = !radioButtonMessages.Checked;
        }

        private void radioButtonLoginDialog_Click(object sender, EventArgs e)
        {
            const string methodName = "::radioButtonLoginDialog_Click";

            CommonLibrary.Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Warning, 4, className + methodName);

            // Same independent toggle, for the Login option.
            radioButtonLoginDialog.Checked = !radioButtonLoginDialog.Checked;
        }

        // Components

        private IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonLoginDialog;
        private System.Windows.Forms.RadioButton radioButtonMessages;
        private System.Windows.Forms.RadioButton radioButtonNoVideo;
        private System.Windows.Forms.RadioButton radioButtonSuppressUntrustedCertificateAlert;

        // Variables

        private int popups;
    }
}
