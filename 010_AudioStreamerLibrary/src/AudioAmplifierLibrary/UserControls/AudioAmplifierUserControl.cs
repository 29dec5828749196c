/*
 * Base amplifier control that exposes the NetworkDevice held by its base class as an
 * AudioAmplifierDevice and starts out disabled. Derived controls, such as the level-limit control,
 * enable themselves once a connected amplifier is assigned. Dispose releases the designer
 * container and then hands off to the base class.
 */
#region Using Directives
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.UserControls;
using AudioAmplifierLibrary.Devices;
#endregion

namespace AudioAmplifierLibrary.UserControls
{
    /// <summary>
    /// ComVisible false to hide form from Windows XP TabletPC Edition's ClickOnce .NET Loader.
    /// </summary>
    [ComVisible(false)]
    public partial class AudioAmplifierUserControl : NetworkDeviceUserControl, IAudioAmplifierUserControl
    {
        #region Constructors and Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public AudioAmplifierUserControl()
            : base()
        {
            const string methodName = "::AudioAmplifierUserControl";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            InitializeComponent();
            // The control is disabled right after the layout is built, so no input reaches a
            // device before one is set and connected.
            this.Disable();
        }
        #endregion Constructors and Destructors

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
        // For debugging purposes, should be "ClassName".
        private const string className = "AudioAmplifierUserControl";
    }
}
