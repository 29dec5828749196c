/*
 * Builds a tabbed configuration dialog on top of the camera controller dialog, with Status, Zoom,
 * Focus and Advanced pages that each hold one or two camera user controls. The tab control is
 * docked to fill PanelMain, which the base dialog supplies. The Advanced control starts out
 * disabled.
 */
using CameraControllerLibrary.UserControls;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CommonLibrary;

namespace CameraControllerLibrary.Forms
{
    [ComVisible(false)]
    public class CameraControllerDeviceDialogConfigure : CameraControllerDeviceDialog
    {
        private const string CLASS_NAME = "CameraControllerDeviceDialogConfigure";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This control fills PanelMain; the tab-page branch of InitializeControlData can reach the
        /// user controls on its four pages.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPageStatus;
        private CameraControllerUserControlStatus cameraControllerUserControlStatus1;
        private TabPage tabPageZoom;
        private CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom viscaCameraUserControlDigitalZoom1;
        private ViscaCameraUserControlZoom viscaCameraUserControlZoom1;
        private TabPage tabPageFocus;
        private TabPage tabPageAdvanced;
        private ViscaCameraUserControlFocus viscaCameraUserControlFocus1;
        private CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced viscaCameraUserControlAdvanced1;


        // ********************************* Protected Methods ************************************* //
        #region ProtectedMethods
        
        protected override void Dispose(bool disposing)
        {
            // Disposes the components of this level before the base dialog disposes of its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion ProtectedMethods


        // ********************************* Private Methods **************************************** //
        #region PrivateMethods
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.cameraControllerUserControlStatus1 = new CameraControllerUserControlStatus();
            this.tabPageZoom = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlDigitalZoom1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlDigitalZoom();
            this.viscaCameraUserControlZoom1 = new ViscaCameraUserControlZoom();
            this.tabPageFocus = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlFocus1 = new ViscaCameraUserControlFocus();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.viscaCameraUserControlAdvanced1 = new CameraControllerLibrary.UserControls.ViscaCameraUserControlAdvanced();
            this.PanelMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tabPageFocus.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.tabControl1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageZoom);
            this.tabControl1.Controls.Add(this.tabPageFocus);
            this.tabControl1.Controls.Add(this.tabPageAdvanced);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(284, 262);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.Controls.Add(this.cameraControllerUserControlStatus1);
            this.tabPageStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatus.Size = new System.Drawing.Size(276, 236);
            this.tabPageStatus.TabIndex = 0;
            this.tabPageStatus.Text = "Status";
            this.tabPageStatus.UseVisualStyleBackColor = true;
            // 
            // cameraControllerUserControlStatus1
            // 
            this.cameraControllerUserControlStatus1.BackColor = System.Drawing.Color.Transparent;
            this.cameraControllerUserControlStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraControllerUserControlStatus1.Location = new System.Drawing.Point(3, 3);
            this.cameraControllerUserControlStatus1.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.cameraControllerUserControlStatus1.Name = "cameraControllerUserControlStatus1";
            this.cameraControllerUserControlStatus1.Size = new System.Drawing.Size(270, 230);
            this.cameraControllerUserControlStatus1.TabIndex = 0;
            // 
            // tabPageZoom
            // 
            this.tabPageZoom.Controls.Add(this.viscaCameraUserControlDigitalZoom1);
            this.tabPageZoom.Controls.Add(this.viscaCameraUserControlZoom1);
            this.tabPageZoom.Location = new System.Drawing.Point(4, 22);
            this.tabPageZoom.Name = "tabPageZoom";
            this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZoom.Size = new System.Drawing.Size(276, 236);
            this.tabPageZoom.TabIndex = 1;
            this.tabPageZoom.Text = "Zoom";
            this.tabPageZoom.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlDigitalZoom1
            // 
            this.viscaCameraUserControlDigitalZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlDigitalZoom1.Location = new System.Drawing.Point(115, 7);
            this.viscaCameraUserControlDigitalZoom1.Name = "viscaCameraUserControlDigitalZoom1";
            this.viscaCameraUserControlDigitalZoom1.Size = new System.Drawing.Size(161, 168);
            this.viscaCameraUserControlDigitalZoom1.TabIndex = 1;
            // 
            // viscaCameraUserControlZoom1
            // 
            this.viscaCameraUserControlZoom1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlZoom1.Location = new System.Drawing.Point(4, 7);
            this.viscaCameraUserControlZoom1.Name = "viscaCameraUserControlZoom1";
            this.viscaCameraUserControlZoom1.Size = new System.Drawing.Size(117, 109);
            this.viscaCameraUserControlZoom1.TabIndex = 0;
            // 
            // tabPageFocus
            // 
            this.tabPageFocus.Controls.Add(this.viscaCameraUserControlFocus1);
            this.tabPageFocus.Location = new System.Drawing.Point(4, 22);
            this.tabPageFocus.Name = "tabPageFocus";
            this.tabPageFocus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFocus.Size = new System.Drawing.Size(276, 236);
            this.tabPageFocus.TabIndex = 2;
            this.tabPageFocus.Text = "Focus";
            this.tabPageFocus.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlFocus1
            // 
            this.viscaCameraUserControlFocus1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlFocus1.Location = new System.Drawing.Point(9, 7);
            this.viscaCameraUserControlFocus1.Name = "viscaCameraUserControlFocus1";
            this.viscaCameraUserControlFocus1.Size = new System.Drawing.Size(184, 170);
            this.viscaCameraUserControlFocus1.TabIndex = 0;
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.viscaCameraUserControlAdvanced1);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(276, 236);
            this.tabPageAdvanced.TabIndex = 3;
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // viscaCameraUserControlAdvanced1
            // 
            this.viscaCameraUserControlAdvanced1.BackColor = System.Drawing.Color.Transparent;
            this.viscaCameraUserControlAdvanced1.Enabled = false;
            this.viscaCameraUserControlAdvanced1.Location = new System.Drawing.Point(9, 7);
            this.viscaCameraUserControlAdvanced1.Margin = new System.Windows.Forms.Padding(1);
            this.viscaCameraUserControlAdvanced1.Name = "viscaCameraUserControlAdvanced1";
            this.viscaCameraUserControlAdvanced1.Size = new System.Drawing.Size(243, 212);
            this.viscaCameraUserControlAdvanced1.TabIndex = 0;
            // 
            // CameraControllerDeviceDialogConfigure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = CLASS_NAME;
            this.Text = "Configure Camera Controller";
            this.PanelMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatus.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tabPageFocus.ResumeLayout(false);
            this.tabPageAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion ProtectedMethods

        // ********************************* Public Methods **************************************** //
        #region PublicMethods
        public CameraControllerDeviceDialogConfigure()
        {
            string signature = "::CameraControllerDeviceDialogConfigure";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            // The base constructor has already run at this point, so PanelMain exists and
            // InitializeComponent can add the tab control to it.
            InitializeComponent();
        }
        #endregion PublicMethods
    }

}
