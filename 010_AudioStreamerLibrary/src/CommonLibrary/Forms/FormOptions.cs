/*
 * Shows an Options dialog: a BaseDialog whose designer setup fills its main panel with an options
 * user control.
 */
namespace CommonLibrary.Forms
{
    using System.Diagnostics;

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class FormOptions : BaseDialog
    {
        /// <summary>
        /// InitializeComponent also assigns this as the form's Name.
        /// </summary>
        private const string className = "FormOptions";

        public FormOptions()
        {
            string classMethod = className + "::" + "FormOptions";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, classMethod);
            InitializeComponent();
        }
    }
}
