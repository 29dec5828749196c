/*
 * Exposes the dialog's network device as an audio streamer and hands that device to the user
 * controls the dialog hosts. InitializeControlData walks the control tree recursively. An audio
 * streamer control receives AudioStreamer, and a NetworkDeviceUserControl receives NetworkDevice.
 * A control matched in either way is not searched further. Otherwise the walk goes into the pages
 * of a tab control or into a control's children. OnNetworkDevicePropertyChanged disables the
 * dialog whenever the device is not an audio streamer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.Forms;
using CommonLibrary.Properties;
using CommonLibrary.UserControls;
using AudioStreamerLibrary.Properties;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.UserControls;

namespace AudioStreamerLibrary.Forms
{
    [ComVisible(false)]
    public class AudioStreamerDeviceDialog : NetworkDeviceDialog
    {
        /// <summary>
        /// Used as the form's Name and Text and as the prefix of every trace message from this
        /// class.
        /// </summary>
        private const string className = "AudioStreamerDeviceDialog";
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();

            this.SuspendLayout();
            // 
            // AudioStreamerDeviceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = className;            
            this.Text = className;            
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hidden from the designer and not serialized. The value lives in the base NetworkDevice,
        /// so this property and NetworkDevice always refer to one object.
        /// </summary>
        [
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ] 
        public IAudioStreamerDevice AudioStreamer
        {
            get
            {
                // The "as" cast yields null when the device is not an IAudioStreamerDevice, so a
                // non-audio device reads the same as having no device.
                return NetworkDevice as IAudioStreamerDevice;
            }
            set
            {
                NetworkDevice = value;
            }
        }

        public AudioStreamerDeviceDialog()
        {
            string methodName = "::AudioStreamerDeviceDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            InitializeComponent();
        }

        /// <summary>
        /// Recursion stops at the first control in a branch that takes a device. For example, a
        /// panel holding an audio streamer control passes that control the device, and that
        /// control's own children are never visited.
        /// </summary>
        protected override void InitializeControlData(Control control)
        {
            string methodName = "::InitializeControlData";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            if (control == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Warning, EventIdentifier.API_FAILURE, className + methodName + ": control == null");
                return;
            }

            //handle the AudioStreamer user control
            if (InitializeAudioStreamerUserControl(control))
                return;
            
            //handle the NetworkDevice user control
            if (control is NetworkDeviceUserControl)
            {
                (control as NetworkDeviceUserControl).NetworkDevice = this.NetworkDevice;
                // Returning here means controls nested inside a NetworkDeviceUserControl are not
                // searched.
                return;
            }

            // For a tab control the TabPage objects themselves are never passed to this method;
            // only the controls directly on each page are.
            if (control is TabControl)
            {
                TabControl tabControl = control as TabControl;
                foreach (TabPage tabPage in tabControl.TabPages)
                {
                    foreach (Control subControl in tabPage.Controls)
                    {
                        InitializeControlData(subControl);
                    }
                }
            }
            else
            {
                foreach (Control subControl in control.Controls)
                    InitializeControlData(subControl);
            }            
        }

        /// <summary>
        /// The true result tells InitializeControlData not to descend into this control.
        /// </summary>
        protected bool InitializeAudioStreamerUserControl(Control control)
        {
            string methodName = "::InitializeAudioStreamerUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            bool foundUserControl = false;

            //handle the AudioStreamer user control
            if (control is IAudioStreamerUserControl)
            {
                (control as IAudioStreamerUserControl).AudioStreamer = this.AudioStreamer;
                foundUserControl = true;
            }
            
            return foundUserControl;
        }

        protected override void OnNetworkDevicePropertyChanged()
        {
            string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, EventIdentifier.API_CALL, className + methodName);

            // Null covers both a missing device and a device that is not an audio streamer.
            if (AudioStreamer == null)
            {
                Disable();
                return;
            }

            Enable();               //may have been disabled after the the errorless state
        }

    }

}
