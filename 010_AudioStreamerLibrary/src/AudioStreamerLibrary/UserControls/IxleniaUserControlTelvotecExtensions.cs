/*
 * Lists a streaming client controller's extension data, a version followed by numbered
 * capabilities, as label/value rows in a read-only grid. On each device property change the grid
 * state is updated. The rows are rebuilt from AudioController.Extensions only while the parent is
 * visible and the controller is not reporting NotConnected. The web page link and connect button
 * are hidden, so the control only displays data.
 */
namespace AudioStreamerLibrary.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.UserControls;
    using AudioStreamerLibrary;
    using AudioStreamerLibrary.Devices;
    using AudioStreamerLibrary.UserControls;
    using AudioStreamerLibrary.IxleniaProtocol;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaUserControlTelvotecExtensions : NetworkDeviceUserControlStatus, IIxleniaStreamingClientControllerUserControl
    {
        const string className = "IxleniaUserControlTelvotecExtensions";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        } // method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelNotConnected
            // 
            this.LabelNotConnected.Location = new System.Drawing.Point(231, 146);
            // 
            // LinkLabelWebPage
            // 
            this.LinkLabelWebPage.Location = new System.Drawing.Point(3, 282);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(456, 277);
            // 
            // DataGridViewMain
            // 
            this.DataGridViewMain.Size = new System.Drawing.Size(534, 214);
            // 
            // PanelMain
            // 
            this.PanelMain.Enabled = true;
            this.PanelMain.Size = new System.Drawing.Size(534, 303);
            // 
            // This
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(534, 303);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.ResumeLayout(false);
        } // method

        #endregion

        #region Component Properties

        /// <summary>
        /// Gets the "device" associated with this IXLENIA Audio Streamer.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
            EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public IIxleniaStreamingClientController AudioController
        {
            get
            {
                // Null when no device is set or when the device does not implement
                // IIxleniaStreamingClientController.
                return NetworkDevice as IIxleniaStreamingClientController;
            }

            set
            {
                NetworkDevice = value;
            } // end set
        } // property

        #endregion

        #region Constructors

        public IxleniaUserControlTelvotecExtensions() :
            base()
        {
            const string methodName = "::" + "IxleniaUserControlTelvotecExtensions";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();

            // Turns off the web link and hides the connect button, so this control offers no
            // connection action.
            WebPageEnabled = false;
            SetControlVisibleState(LinkLabelWebPage, false);
            SetControlVisibleState(ButtonConnect, false);
        } // constructor

        #endregion

        #region Protected Methods

        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::" + "OnNetworkDevicePropertyChanged";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Called ahead of the early return, so it runs even when the rows are not rebuilt.
            UpdateDataGridViewState();

            // Connection is judged by NotConnected rather than by comparing ConnectionState; when
            // this returns early, the previous rows stay.
            if ((AudioController == null) ||
                (this.Parent == null) ||
                (this.Parent.Visible == false) ||
                (AudioController.NotConnected))
            {
                // the user control is NOT visible
                // the device is NOT connected
                return;
            } // end if

            TelvotecExtensionsType extensions = AudioController.Extensions;

            // Missing extensions are shown as a default TelvotecExtensionsType, so at least the
            // Version row appears.
            if (extensions == null)
            {
                extensions = new TelvotecExtensionsType();
            }

            // Clears before adding, so each notification produces one fresh list.
            DataGridViewMain.Rows.Clear();

            // The first row holds the version, and each capability follows with a label counted
            // from zero; for example, three capabilities give Capability 0, Capability 1 and
            // Capability 2.
            DataGridViewMain.Rows.Add(new object[] { "Version", extensions.Version, });
            for (int ndx = 0; ndx < extensions.CapabilitiesList.Count; ++ndx)
            {
                DataGridViewMain.Rows.Add(new object[] { "Capability " + ndx.ToString(), extensions.CapabilitiesList[ndx], });
            }
            // Sizes the grid to the final row count, which is one plus the number of capabilities.
            AutoSizeDataGridViewHeight();
        } // method

        protected override void InitializeDataGridView()
        {
            const string methodName = "::" + "InitializeDataGridView";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Only clears the rows; they come back on the next property change while the control
            // is connected and visible.
            DataGridViewMain.Rows.Clear();
        } // method

        #endregion
    } // class
} // namespace
