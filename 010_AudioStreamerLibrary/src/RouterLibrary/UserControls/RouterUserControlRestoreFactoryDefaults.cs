/*
 * Offers a panel that restores a router's factory defaults after a confirmation prompt. The
 * control is enabled only while its Router is set and connected. It re-checks this whenever the
 * device or one of its properties changes. On confirmation it calls Router.RestoreFactoryDefaults.
 * A missing defaults file is reported in an error dialog; otherwise a modal progress form is
 * shown.
 */
namespace RouterLibrary.UserControls
{
    #region Usings

    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.Forms;
    using RouterLibrary.Devices;

#endregion Usings

#region Namespaces
    #endregion Namespaces

    [System.Runtime.InteropServices.ComVisible(false)]
    public class RouterUserControlRestoreFactoryDefaults : RouterUserControl
    {
        #region Declarations

        /// <summary>
        /// This value is also assigned as the control's Name in InitializeComponent, and it
        /// prefixes every trace from this class.
        /// </summary>
        private const String className = "RouterUserControlAdvanced";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxFactoryDefaults;
        private System.Windows.Forms.Button buttonFactoryDefaultsRestore;
        private System.Windows.Forms.Label labelFactoryDefaults;
        
        #endregion Declarations

        #region Initialize Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label's text is loaded from the control's resource file, not set in this code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouterUserControlRestoreFactoryDefaults));
            this.groupBoxFactoryDefaults = new System.Windows.Forms.GroupBox();
            this.buttonFactoryDefaultsRestore = new System.Windows.Forms.Button();
            this.labelFactoryDefaults = new System.Windows.Forms.Label();
            this.PanelMain.SuspendLayout();
            this.groupBoxFactoryDefaults.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.groupBoxFactoryDefaults);
            this.PanelMain.Size = new System.Drawing.Size(246, 127);
            // 
            // groupBoxFactoryDefaults
            // 
            this.groupBoxFactoryDefaults.Controls.Add(this.buttonFactoryDefaultsRestore);
            this.groupBoxFactoryDefaults.Controls.Add(this.labelFactoryDefaults);
            this.groupBoxFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFactoryDefaults.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFactoryDefaults.Name = "groupBoxFactoryDefaults";
            this.groupBoxFactoryDefaults.Size = new System.Drawing.Size(246, 127);
            this.groupBoxFactoryDefaults.TabIndex = 24;
            this.groupBoxFactoryDefaults.TabStop = false;
            this.groupBoxFactoryDefaults.Text = "Factory Defaults";
            // 
            // buttonFactoryDefaultsRestore
            // 
            this.buttonFactoryDefaultsRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFactoryDefaultsRestore.Location = new System.Drawing.Point(168, 96);
            this.buttonFactoryDefaultsRestore.Name = "buttonFactoryDefaultsRestore";
            this.buttonFactoryDefaultsRestore.Size = new System.Drawing.Size(67, 23);
            this.buttonFactoryDefaultsRestore.TabIndex = 19;
            this.buttonFactoryDefaultsRestore.TabStop = false;
            this.buttonFactoryDefaultsRestore.Text = "Restore";
            this.buttonFactoryDefaultsRestore.UseVisualStyleBackColor = true;
            this.buttonFactoryDefaultsRestore.Click += new System.EventHandler(this.buttonFactoryDefaultsRestore_Click);
            // 
            // labelFactoryDefaults
            // 
            this.labelFactoryDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelFactoryDefaults.Location = new System.Drawing.Point(3, 16);
            this.labelFactoryDefaults.Name = "labelFactoryDefaults";
            this.labelFactoryDefaults.Size = new System.Drawing.Size(240, 78);
            this.labelFactoryDefaults.TabIndex = 21;
            this.labelFactoryDefaults.Text = resources.GetString("labelFactoryDefaults.Text");
            // 
            // RouterUserControlRestoreFactoryDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(246, 127);
            this.PanelMain.ResumeLayout(false);
            this.groupBoxFactoryDefaults.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Initialize Methods

        #region Constructors

        public RouterUserControlRestoreFactoryDefaults()
        {
            const String functionName = "::RouterUserControlAdvanced";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            InitializeComponent();
        }

        #endregion Constructors

        #region Event Handling

        /// <summary>
        /// Device changes and property changes both go through updateProperties, so switching to a
        /// new device and a change in connection state both re-evaluate Enabled.
        /// </summary>
        protected override void OnNetworkDeviceChanged()
        {
            const String functionName = "::OnNetworkDeviceChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            base.OnNetworkDeviceChanged();
            updateProperties();
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            const String functionName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            base.OnNetworkDevicePropertyChanged();
            updateProperties();
        }

        private void updateProperties()
        {
            const String functionName = "::updateProperties";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // The control is disabled when there is no router or the router reports NotConnected.
            // The checks before each assignment write Enabled only when its value actually
            // changes.
            if (Router == null || Router.NotConnected)
            {
                if (this.Enabled == true)
                {
                    this.Enabled = false;
                }
            }
            else
            {
                if (this.Enabled == false)
                {
                    this.Enabled = true;
                }
            }
        }

        private void buttonFactoryDefaultsRestore_Click(object sender, EventArgs e)
        {
            const String functionName = "::buttonFactoryDefaultsRestore_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);
            String caption = "Restore Factory Defaults";
            String text = "Are you sure you want to restore TELVOTEC router factory default settings." + Environment.NewLine +
                          "You may no longer be able to communicate with your TELVOTEC if you proceed." + Environment.NewLine +
                          "Do you wish to poceed?";
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Exclamation;
            MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;

            MessageDialog messageDialog;
            // The dialog is owned by the containing form and placed manually at the point
            // GetChildFormCenterLocation returns for that owner and the dialog's size.
            messageDialog = new MessageDialog(text, caption, messageBoxButtons, messageBoxIcon);
            messageDialog.Owner = this.FindForm();
            messageDialog.StartPosition = FormStartPosition.Manual;
            messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);
            DialogResult result = messageDialog.ShowDialog();

            // Process MikrTik factory defaults command
            if (result == DialogResult.Yes)
            {
                // Only a Yes answer gets here. Only FileNotFoundException is caught; any other
                // exception from RestoreFactoryDefaults leaves this handler.
                try
                {
                    Router.RestoreFactoryDefaults();
                }
                catch (System.IO.FileNotFoundException)
                {
                    caption = "File Not Found";
                    // The message names the file given by Router.FactoryDefaultsFileName. The
                    // return afterwards skips the progress form, because nothing was restored.
                    text = "The following file was not found on the MikroTik: " + Router.FactoryDefaultsFileName + Environment.NewLine + "Factory defaults were not restored.";
                    messageBoxIcon = MessageBoxIcon.Error;
                    messageBoxButtons = MessageBoxButtons.OK;

                    messageDialog = new MessageDialog(text, caption, messageBoxButtons, messageBoxIcon);
                    messageDialog.Owner = this.FindForm();
                    messageDialog.StartPosition = FormStartPosition.Manual;
                    messageDialog.Location = GetChildFormCenterLocation(messageDialog.Owner, messageDialog.Size);
                    messageDialog.ShowDialog();
                    return;
                }

                // Show progress form
                FormProgress formProgress = new FormProgress("Restoring Factory Defaults...", false, 45);
                // The progress timer is started before ShowDialog, which blocks until the form
                // closes; the form is then disposed.
                formProgress.TimerProgressStart();
                formProgress.ShowDialog();
                formProgress.Dispose();
                formProgress = null;
            }
        }
    }
        #endregion Event Handling
}
