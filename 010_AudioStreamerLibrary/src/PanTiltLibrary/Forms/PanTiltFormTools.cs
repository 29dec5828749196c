/*
 * Builds the pan-tilt tools dialog. The constructor writes a verbose trace entry, then
 * InitializeComponent lays out the Status, Pan-Tilt, Limits and Advanced tabs.
 */
using CommonLibrary;

namespace PanTiltLibrary.Forms
{
    public partial class PanTiltFormTools
    {
        /// <summary>
        /// Also assigned to the form's Name inside InitializeComponent, so changing this string
        /// changes the control name as well as the trace text.
        /// </summary>
        private const string className = "PanTiltFormTools";

        public PanTiltFormTools()
        {
            string method = "::PanTiltFormTools";
            Debugging.TRACE_EVENT(System.Diagnostics.TraceEventType.Verbose,
                TraceEventId.PanTilt_NotUsed16, className + method);

            InitializeComponent();
        }
    }
}
