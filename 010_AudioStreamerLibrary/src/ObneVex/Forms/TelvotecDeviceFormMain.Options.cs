/*
 * Shows the TELVOTEC options dialog centred on the main window and modal to it. A true result from
 * the connected-status check stops this before the dialog opens. After OK, the device manager
 * rereads its option settings so the new values take effect.
 */
using System.Diagnostics;
using System.Windows.Forms;

using CommonLibrary;

namespace ObneVex.Forms
{
    /// <summary>
    /// The TELVOTEC options dialog behind View, Options.
    /// </summary>
    public partial class TelvotecDeviceFormMain
    {
        protected override void ShowOptionsAndSettingsDialog()
        {
            string MethodTag = "::ShowOptionsAndSettingsDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            if (GetNetworkDeviceManagerConnectedStatus("view the options and settings") == true)
            {
                return;
            }

            FormTelvotecDeviceOptions dialog = new FormTelvotecDeviceOptions();
            dialog.Owner = this;
            dialog.StartPosition = FormStartPosition.Manual;
            dialog.Location = GetChildFormCenterLocation(dialog.Size);
            DialogResult dialogResult = dialog.ShowDialog();
            // The result is already held in dialogResult, so disposing here does not affect the
            // check below.
            dialog.Dispose();

            if (dialogResult == DialogResult.OK && NetworkDeviceManager != null)
            {
                NetworkDeviceManager.LoadOptionSettings();
            }
        }
    }
}
