/*
 * Shows a connected camera's status as a two-column grid of named fields, together with a connect
 * button and a link that launches an external control panel program. Rows are built from the
 * CameraControllerStatusFieldType enum, and the VenderId, ModelId and RomVersion properties read
 * and write rows by that enum's value, so enum order and row order stay tied. When the base
 * reports a device change, this control fills the address, port and version rows, but only for a
 * connected camera whose parent is visible. Grid state changes set the connect button's text and
 * enabled state, and rebuild or clear the rows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CameraControllerLibrary.Devices;
using CameraControllerLibrary.ViscaProtocol;
using CommonLibrary;
using CommonLibrary.Devices;

namespace CameraControllerLibrary.UserControls
{
    [ComVisible(false)]
    public class CameraControllerUserControlStatus : CommonLibrary.UserControls.NetworkDeviceUserControlStatus, ICameraControllerUserControl
    {
        private const string CLASS_NAME = "ViscaCameraUserControlStatus";

        private IContainer components;
        private LinkLabel linkLabelControlPanel;


        // *************************************** enums *************************************** //

        private enum CameraControllerStatusFieldType { Connection_State, IP_Address, Port, Vender_ID, Model_ID, ROM_Version };


        // ******************************** Protected Methods ********************************** //
        #region ProtectedMethods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call below moves a control to index 0, the front of the z-order.
        /// After the sequence, LabelNotConnected is frontmost, followed by DataGridViewMain,
        /// LinkLabelWebPage, linkLabelControlPanel and ButtonConnect.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabelControlPanel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(173, 200);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 391);
            this.LinkLabelWebPage.Size = new System.Drawing.Size(174, 13);
            this.LinkLabelWebPage.Text = "Open Axis Configuration Web Page";
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(346, 386);
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Size = new System.Drawing.Size(424, 130);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.linkLabelControlPanel);
            this.PanelMain.Size = new System.Drawing.Size(424, 412);
            this.PanelMain.Controls.SetChildIndex(this.ButtonConnect, 0);
            this.PanelMain.Controls.SetChildIndex(this.linkLabelControlPanel, 0);
            this.PanelMain.Controls.SetChildIndex(this.LinkLabelWebPage, 0);
            this.PanelMain.Controls.SetChildIndex(this.DataGridViewMain, 0);
            this.PanelMain.Controls.SetChildIndex(this.LabelNotConnected, 0);
            // 
            // linkLabelControlPanel
            // 
            this.linkLabelControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelControlPanel.AutoSize = true;
            this.linkLabelControlPanel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelControlPanel.Location = new System.Drawing.Point(3, 366);
            this.linkLabelControlPanel.Name = "linkLabelControlPanel";
            this.linkLabelControlPanel.Size = new System.Drawing.Size(121, 13);
            this.linkLabelControlPanel.TabIndex = 34;
            this.linkLabelControlPanel.TabStop = true;
            this.linkLabelControlPanel.Text = "Open Axis Control Panel";
            this.linkLabelControlPanel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelControlPanel_LinkClicked);
            // 
            // CameraControllerUserControlStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CameraControllerUserControlStatus";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion ProtectedMethods


        // *************************************** Properties ************************************** //
        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ViscaCameraDevice CameraController
        {
            // The as-cast returns null for a missing device or for a device that is not a
            // ViscaCameraDevice.
            get { return NetworkDevice as ViscaCameraDevice; }
            set { NetworkDevice = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public string VenderId
        {
            // The row index is the enum value 3, which matches the row InitializeDataGridView adds
            // for Vender_ID; the private setter means only this control writes it.
            get { return GetDataGridViewRowValue((int)CameraControllerStatusFieldType.Vender_ID); }
            private set { SetDataGridViewRowValue((int)CameraControllerStatusFieldType.Vender_ID, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(false)]
        public string ModelId
        {
            // Reads and writes row 4, the Model_ID row.
            get { return GetDataGridViewRowValue((int)CameraControllerStatusFieldType.Model_ID); }
            private set { SetDataGridViewRowValue((int)CameraControllerStatusFieldType.Model_ID, value); }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RomVersion
        {
            // Reads and writes row 5, the ROM_Version row.
            get { return GetDataGridViewRowValue((int)CameraControllerStatusFieldType.ROM_Version); }
            private set { SetDataGridViewRowValue((int)CameraControllerStatusFieldType.ROM_Version, value); }
        }

        #endregion Properties


        // ********************************* Public Methods **************************************** //
        #region PublicMethods
        public CameraControllerUserControlStatus()
        {
            string signature = "::ViscaCameraUserControlStatus";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);
            InitializeComponent();

            // Turns on the base control's web page link and gives it a fixed port of 8061.
            WebPageEnabled = true;
            WebPagePort = 8061;
        }

        #endregion PublicMethods


        // ********************************* ProtectedMethods ************************************* //
        #region ProtectedMethods
        protected override void OnNetworkDevicePropertyChanged()
        {
            string signature = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // The base update runs first and is not affected by the checks below.
            base.OnNetworkDevicePropertyChanged();

            // below actions should only be performed if the panel is visible and the camera is connected
            if (CameraController == null || Parent == null || !Parent.Visible || CameraController.ConnectionState != ConnectionStateType.Connected)
            {
                // Returning early leaves the address, port and version rows holding whatever they
                // last held.
                return;
            }
            // The control panel link is made visible only here, once a camera is connected;
            // nothing in this control hides it again.
            SetControlVisibleState((Control)linkLabelControlPanel, true);

            // camera is connected
            IpAddress = CameraController.RemoteIpAddress;
            Port = CameraController.RemotePort;

            // Each version string goes into its own row through the private setters.
            ViscaVersion version = CameraController.CameraVersion;
            VenderId = version.VenderId;
            ModelId = version.ModelId;
            RomVersion = version.RomVersion;
        }

        protected override void InitializeDataGridView()
        {
            string signature = "::InitializeDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            DataGridViewMain.Rows.Clear();

            string[] fields;

            // Enum.GetNames orders the names by value, 0 to 5, so row i matches field i.
            // Underscores become spaces, so Vender_ID shows as "Vender ID" and ROM_Version as "ROM
            // Version", each with an empty value column.
            fields = Enum.GetNames(typeof(CameraControllerStatusFieldType));
            for (int i = 0; i < fields.Length; i++)
            {
                DataGridViewMain.Rows.Add(new object[] { fields[i].Replace('_', ' '), string.Empty });
            }

            // Recomputes the grid height after the rows change.
            AutoSizeDataGridViewHeight();
        }

        protected override void OnDataGridViewStateChanged()
        {
            string signature = "::OnDataGridViewStateChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            switch (DataGridViewState)
            {
                // On connection, the button offers Disconnect and the six camera rows are rebuilt
                // empty, ready for OnNetworkDevicePropertyChanged to fill.
                case CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView.DataGridViewStateType.Connected:
                    SetControlText(ButtonConnect, "Disconnect");
                    SetControlEnableState(ButtonConnect, true);

                    InitializeDataGridView();

                    break;
                case CommonLibrary.UserControls.NetworkDeviceUserControlDataGridView.DataGridViewStateType.Not_Connected:

                    // While a connection attempt is in progress the button already reads
                    // Disconnect. NetworkDevice is read here without a null check, so it must be
                    // set whenever this state is reached.
                    if (NetworkDevice.ConnectionState == ConnectionStateType.Connecting)
                    {
                        SetControlText(ButtonConnect, "Disconnect");
                    }
                    else
                    {
                        SetControlText(ButtonConnect, "Connect");
                    }

                    SetControlEnableState(ButtonConnect, true);

                    // This calls the base implementation rather than this override, so the
                    // camera-specific rows are not built while disconnected.
                    base.InitializeDataGridView();

                    break;

                default:
                    
                    // Any other state disables the button, empties the grid and resizes it.
                    SetControlEnableState(ButtonConnect, false);
                    DataGridViewMain.Rows.Clear();
                    AutoSizeDataGridViewHeight();

                    break;
            }
        }
        #endregion ProtectedMethods


        // ********************************* Private Methods **************************************** //
        #region PrivateMethods
        private void linkLabelControlPanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string signature = "::linkLabelControlPanel_LinkClicked";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, CLASS_NAME + signature);

            // The loop runs once and repeats only when a start attempt throws and the user answers
            // Yes.
            bool startProcessAgain = false;

            do
            {
                try
                {
                    Process actionProcess = new Process();
                    // The launcher is started from a fixed absolute path with fixed arguments; if
                    // the file cannot be started, Start throws and the retry prompt below appears.
                    string safePath = @"C:\Program Files (x86)\AXIS Communications\Components\AxisControlPanelLauncher.exe";

                    actionProcess.StartInfo.FileName = safePath;
                    actionProcess.StartInfo.Arguments = "{745395C8-D0E1-4227-8586-624CA9A10A8D} Control Panel Launcher";
                    actionProcess.Start();
                    startProcessAgain = false;
                }
                catch (Exception ex)
                {
                    string title = "Process Failed";
                    string message = "The process failed to start. Would you like to try it again?" + Environment.NewLine + ex.ToString();
                    MessageBoxIcon icon = MessageBoxIcon.Error;
                    MessageBoxButtons button = MessageBoxButtons.YesNo;

                    CommonLibrary.Forms.MessageDialog dialog = new CommonLibrary.Forms.MessageDialog(message, title, button, icon);

                    // The prompt is owned by the form that contains this control and is placed at
                    // the location GetChildFormCenterLocation computes from the owner and the
                    // prompt's size.
                    dialog.Owner = FindForm();
                    dialog.StartPosition = FormStartPosition.Manual;
                    dialog.Location = GetChildFormCenterLocation(dialog.Owner, dialog.Size);
                    
                    DialogResult dialogResult = dialog.ShowDialog();
                    
                    // Only Yes retries; any other result ends the loop.
                    if (dialogResult == DialogResult.Yes)
                    {
                        startProcessAgain = true;
                    }
                    else
                    {
                        startProcessAgain = false;
                    }
                }
            } while (startProcessAgain == true);
        }
        #endregion PrivateMethods
    }

}
