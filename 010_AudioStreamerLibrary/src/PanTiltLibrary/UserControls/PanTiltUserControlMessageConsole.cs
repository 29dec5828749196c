/*
 * Specializes the base message console for pan-tilt devices by adding a PanTiltController property
 * typed as MoxaDevice. That property sits over the base NetworkDevice: reads cast the stored
 * device and writes go straight into NetworkDevice, so the typed view adds no state of its own.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;			// Needed for the ComVisible attribute

using CommonLibrary;
using CommonLibrary.UserControls;

namespace PanTiltLibrary.UserControls
{
    [ComVisible(false)]
    public class PanTiltUserControlMessageConsole : NetworkControlDeviceUserControlMessageConsole, IPanTiltUserControl
    {
        const string className = "PanTiltUserControlMessageConsole";

        /*
         * Constructor / Destructor
         */
        public PanTiltUserControlMessageConsole() : base()
        {
            string functionName = "::PanTiltUserControlMessageConsole";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + functionName);

            // Required initialization call to design the window/form 
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creating the container keeps components non-null, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private System.ComponentModel.IContainer components = null;

        /*
        * Properties
        */
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false),
        EditorBrowsable(EditorBrowsableState.Advanced)]
        public Devices.MoxaDevice PanTiltController
        {
            // The as cast yields null when no device is set or the device is not a MoxaDevice, so
            // callers must handle null.
            get
            { return NetworkDevice as Devices.MoxaDevice; }

            set
            { NetworkDevice = value; }
        }
    }
}
