/*
 * A dialog for editing a video streamer device, built on NetworkDeviceDialog. The device lives in
 * the base NetworkDevice property and is exposed typed as VideoStreamer. InitializeControlData
 * walks a control tree and gives that device to each IVideoStreamerUserControl it finds, while
 * other network-device controls and tool strips get a null device and a warning. The dialog is
 * enabled only while a device is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.ToolStrips;
using CommonLibrary.UserControls;
using VideoStreamerLibrary.Devices;
using VideoStreamerLibrary.UserControls;

namespace VideoStreamerLibrary.Forms
{
    /// <summary>
    /// This dialog provides the means of editing video streamer devices.
    /// </summary>
    [
        ComVisible(false),
    ]
    public class VideoStreamerDeviceDialog : NetworkDeviceDialog
    {
        private const String className = "VideoStreamerDeviceDialog";

        /// <summary>
        /// The video streamer device being edited.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden),
            EditorBrowsable(
                EditorBrowsableState.Advanced)
        ]
        public IVideoStreamerDevice VideoStreamer
        {
            // The as cast yields null when the base holds a device that is not an
            // IVideoStreamerDevice, so video streamer controls can receive null even while
            // NetworkDevice is set.
            get { return NetworkDevice as IVideoStreamerDevice; }
            // Writing goes straight to the base property, so both properties share one stored
            // device.
            set { NetworkDevice = value; }
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="VideoStreamerDeviceDialog"/> class.
        /// </summary>
        public VideoStreamerDeviceDialog()
        {
            #region Trace

            String methodName = "::VideoStreamerDeviceDialog";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // Only creates the components container and sets the title; derived dialogs add their
            // own controls in their own InitializeComponent.
            InitializeComponent();
        }

        /// <summary>
        /// Tries to set the data source to the control.  If supported, all child
        /// controls are also initialized.
        /// </summary>
        protected override void InitializeControlData(Control control)
        {
            #region Trace

            String methodName = "::InitializeControlData";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            Boolean handled = false;

            // This test runs first, so a control that is both a video streamer control and a
            // NetworkDeviceUserControl gets the device rather than null; once a control is handled
            // here, its children are not visited.
            if (control is IVideoStreamerUserControl)
            {
                ((IVideoStreamerUserControl)control).VideoStreamer = VideoStreamer;
                handled = true;
            }

            if (!handled)
            {
                // A network-device control that is not video-streamer aware is cleared to null and
                // logged as a warning, and the walk does not descend into it.
                if (control is NetworkDeviceUserControl)
                {
                    #region Trace

                    CommonLibrary.Debugging.TRACE_EVENT(
                        System.Diagnostics.TraceEventType.Warning, 4,
                        className + methodName + ": unknown NetworkDeviceUserControl");

                    #endregion

                    INetworkDevice emptyRecord = null;
                    ((NetworkDeviceUserControl)control).NetworkDevice = emptyRecord;
                    return;
                }

                if (control is NetworkDeviceToolStrip)
                {
                    #region Trace

                    CommonLibrary.Debugging.TRACE_EVENT(
                        System.Diagnostics.TraceEventType.Warning, 4,
                        className + methodName + ": unknown NetworkDeviceToolStrip");

                    #endregion

                    INetworkDevice emptyRecord = null;
                    ((NetworkDeviceToolStrip)control).NetworkDevice = emptyRecord;
                    return;
                }

                // Each tab page's controls are passed on one by one, but the TabPage objects
                // themselves are never passed to this method.
                if (control is TabControl)
                {
                    TabControl tabControl = control as TabControl;

                    foreach (TabPage tabPage in tabControl.TabPages)
                    {
                        foreach (Control childControl in tabPage.Controls)
                        {
                            InitializeControlData(childControl);
                        }
                    }
                    return;
                }

                // Any other control is treated as a container; a control with no children ends the
                // walk on that branch.
                foreach (Control childControl in control.Controls)
                {
                    InitializeControlData(childControl);
                }
            }
        }

        /// <summary>
        /// Enables the dialog when a network device is set, otherwise disables it.
        /// </summary>
        protected override void OnNetworkDevicePropertyChanged()
        {
            #region Trace

            String methodName = "::OnNetworkDevicePropertyChanged";
            CommonLibrary.Debugging.TRACE_EVENT(
                System.Diagnostics.TraceEventType.Verbose, 16,
                className + methodName);

            #endregion

            // A null device disables the dialog; any device, even one that VideoStreamer would
            // return as null, enables it.
            if (NetworkDevice == null)
            {
                Disable();
                return;
            }

            Enable();
        }

        #region IDisposable

        /// <summary>
        /// Performs required application-defined tasks associated with freeing,
        /// releasing, or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // The container is disposed only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support -- do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;

            this.Text = className;
        }

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
