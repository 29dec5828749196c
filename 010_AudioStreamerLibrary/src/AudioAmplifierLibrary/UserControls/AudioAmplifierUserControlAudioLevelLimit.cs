/*
 * Spinner that shows and sets an amplifier's MaximumAttenuation. When the device property changes,
 * the control enables itself and loads the device value only if an amplifier is assigned and
 * connected; otherwise it disables itself. Spinner edits go straight to the device. The exception
 * is a raise above both the current limit and 85, which first needs a successful login in a dialog
 * kept for the life of the control.
 */
#region Using Directives
using System;
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Forms;
#endregion

namespace AudioAmplifierLibrary.UserControls
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class AudioAmplifierUserControlAudioLevelLimit : AudioAmplifierUserControl
    {
        #region Instance Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AudioAmplifierUserControlAudioLevelLimit()
            : base()
        {
            const string methodName = "::AudioAmplifierUserControlAudioLevelLimit";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
            
            // One dialog is reused for every prompt. ValidLogin starts false, so the first raise
            // past 85 asks for a login; once it reads true, later raises skip the prompt.
            this.loginForm = new FormLoginDialog();
            this.loginForm.ValidLogin = false;
        }
        #endregion Instance Constructors

        #region Dispose
        /// <summary>
        /// Release resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Event Handlers
        protected override void OnNetworkDevicePropertyChanged()
        {
            const string methodName = "::OnNetworkDevicePropertyChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            if (this.AudioAmplifier == null || 
                this.AudioAmplifier.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected)
            {
                this.Disable();
            }
            else
            {
                this.Enable();
                // Setting Value raises ValueChanged, so the handler below writes the same value
                // back to the device. The device value must lie within the spinner's default range
                // of 0 to 100, or the setter throws.
                this.numericUpDownLimit.Value = this.AudioAmplifier.MaximumAttenuation;
            }
        }
        #endregion Event Handlers

        #region Specific Event Handlers
        private void numericUpDownLimit_ValueChanged(object sender, EventArgs e)
        {
            const string methodName = "::numericUpDownLimit_ValueChanged";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);
            if(this.AudioAmplifier == null)
            {
                return;
            }
            int newValue = (int)this.numericUpDownLimit.Value;
            // Example: with the limit at 80, a change to 90 needs a login. A change to 85 does
            // not, because 85 is not greater than 85. Any lowering is written at once.
            if (newValue > this.AudioAmplifier.MaximumAttenuation
                && newValue > 85
                && this.loginForm.ValidLogin == false)
            {
                DialogResult result = this.loginForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (this.loginForm.ValidLogin)
                    {
                        string loginDetails = ": Login succeeded!";
                        Debugging.TRACE_EVENT(TraceEventType.Information, 8, className + methodName + loginDetails);
                        this.AudioAmplifier.MaximumAttenuation = (int)this.numericUpDownLimit.Value;
                    }
                    else
                    {
                        // Resetting the spinner re-enters this handler with the device's own
                        // value. That value falls to the else branch, which rewrites the unchanged
                        // limit.
                        this.numericUpDownLimit.Value = this.AudioAmplifier.MaximumAttenuation;
                    }
                }
                else
                {
                    this.numericUpDownLimit.Value = this.AudioAmplifier.MaximumAttenuation;
                }
            }
            else
            {
                this.AudioAmplifier.MaximumAttenuation = (int)this.numericUpDownLimit.Value;
            }
        }
        #endregion // Event Handlers

        #region Instance Fields
        private const string className = "AudioAmplifierUserControlAudioLevelLimit";
        private FormLoginDialog loginForm;
        #endregion Instance Fields
    }
}
