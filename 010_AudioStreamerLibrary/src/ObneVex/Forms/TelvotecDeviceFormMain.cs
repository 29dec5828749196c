/*
 * TELVOTEC main window built on the library's NetworkDeviceFormMain. OnLoad creates the menu, the
 * tool strip container with five tool strips and the thumbnail panel. It then hands the panel to
 * the base class as NetworkDeviceManager before the base load runs. Each menu action override
 * opens a TELVOTEC dialog, and the device dialogs get the selected device through
 * showDeviceDialog. The four device tool strips load and save their settings along with the frame
 * through deviceToolStrips. That list is empty until the window is built, so settings calls made
 * before OnLoad reach only the frame.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;
using CommonLibrary.Forms;

using ObneVex.Devices;
using ObneVex.MenuStrips;
using ObneVex.ToolStrips;
using ObneVex.UserControls;

namespace ObneVex.Forms
{
    /// <summary>
    /// The TELVOTEC main window: the library's frame with the TELVOTEC menu, the system and device
    /// tool strips and the device thumbnails, and the TELVOTEC dialogs behind its actions.
    /// </summary>
    [ComVisible(false)]
    public partial class TelvotecDeviceFormMain : NetworkDeviceFormMain
    {
        private const string className = "TelvotecDeviceFormMain";

        /// <summary>
        /// Protected so the other partial part and subclasses use the same ids. 16 is the same
        /// Verbose id the other classes pass to TRACE_EVENT.
        /// </summary>
        protected const int MethodEntryTraceEventID = 16;
        protected const int MethodStatusTraceEventID = 4;

        /// <summary>
        /// All of these stay null until initializeMainWindow runs from OnLoad.
        /// </summary>
        private TelvotecMenuStripMain telvotecMenuStripMain;
        private ToolStripContainer toolStripContainerMain;
        private TelvotecDeviceManagerThumbnailPanel telvotecDeviceManagerThumbnailPanel;
        private TelvotecToolStripSystem telvotecToolStripSystem;
        private TelvotecAudioToolStrip telvotecAudioToolStrip;
        private TelvotecPanTiltToolStrip telvotecPanTiltToolStrip;
        private TelvotecSpotlightToolStrip telvotecSpotlightToolStrip;
        private TelvotecLaserToolStrip telvotecLaserToolStrip;

        public TelvotecDeviceFormMain() : base()
        {
            string MethodTag = "::TelvotecDeviceFormMain";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // The content fills the window between the menu and the status strip.
            this.AutoSize = false;
            // Index 0 puts PanelMain first in z-order. WinForms docks the controls with the
            // highest index first, so the Fill panel is placed last and takes only the space left
            // by the docked strips.
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.SetChildIndex(this.PanelMain, 0);
        }

        /// <summary>
        /// The main window's menu, views and tool strips are built when it loads, ahead of the
        /// frame's own load (which binds the menu and starts the device manager). The device list
        /// dialog replaces OnLoad and so keeps only its list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            string MethodTag = "::OnLoad";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // Swapping these two calls would leave NetworkDeviceManager and MainMenuStrip unset
            // when the base load uses them.
            initializeMainWindow();

            base.OnLoad(e);
        }

        /// <summary>
        /// The frame loads its settings first, then each device tool strip loads its own. Before
        /// OnLoad the loop runs zero times.
        /// </summary>
        protected override void LoadSettings()
        {
            base.LoadSettings();

            foreach (CommonLibrary.ToolStrips.NetworkDeviceToolStrip toolStrip in deviceToolStrips())
            {
                toolStrip.LoadSettings();
            }
        }

        /// <summary>
        /// Saves in the same order as LoadSettings: the frame first, then the four device strips.
        /// </summary>
        protected override void SaveSettings()
        {
            base.SaveSettings();

            foreach (CommonLibrary.ToolStrips.NetworkDeviceToolStrip toolStrip in deviceToolStrips())
            {
                toolStrip.SaveSettings();
            }
        }

        protected override void ShowAboutBox()
        {
            string MethodTag = "::ShowAboutBox";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // The version comes from the executing assembly's metadata. Version.ToString gives
            // every defined part, for example 1.0.0.0.
            string message = "TELVOTEC Device Manager\nVersion " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            MessageDialog dialog = new MessageDialog(message, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
            dialog.Owner = this;
            dialog.StartPosition = FormStartPosition.Manual;
            // Location only takes effect because StartPosition is Manual. With any other value the
            // dialog would ignore the computed centre point.
            dialog.Location = GetChildFormCenterLocation(dialog.Size);
            dialog.ShowDialog();
            dialog.Dispose();
        }

        protected override void ShowConfigureDialog()
        {
            string MethodTag = "::ShowConfigureDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            showDeviceDialog(new TelvotecDeviceDialogAdvanced());
        }

        protected override void ShowManageDeviceListDialog()
        {
            string MethodTag = "::ShowManageDeviceListDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            // The list is edited on the saved settings, so the current list is saved first and
            // reloaded when the dialog has changed it.
            NetworkDeviceManager.SaveNetworkDeviceList();

            // The dialog is modal to this window but is not centred like the other dialogs.
            TelvotecDeviceFormListManager dialog = new TelvotecDeviceFormListManager();
            dialog.Owner = this;
            dialog.ShowDialog();

            // The saved list is reloaded only when the dialog reports a change. The flag is read
            // before Dispose.
            if (dialog.DeviceListModified)
            {
                NetworkDeviceManager.LoadNetworkDeviceList();
            }
            dialog.Dispose();
        }

        protected override void ShowStatusDialog()
        {
            string MethodTag = "::ShowStatusDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            TelvotecDeviceDialogStatus dialog = new TelvotecDeviceDialogStatus();
            // SelectedNetworkDevice is read when the toggle fires, not when the dialog opens. If
            // the selection changes while the status dialog is open, the newly selected device is
            // toggled.
            dialog.TelvotecConnectToggle += delegate { HandleSelectedNetworkDeviceConnectToggle(SelectedNetworkDevice); };
            showDeviceDialog(dialog);
        }

        protected override void ShowToolsDialog()
        {
            string MethodTag = "::ShowToolsDialog";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, MethodEntryTraceEventID, className + MethodTag);

            showDeviceDialog(new TelvotecDeviceDialogTools());
        }

        /// <summary>
        /// The cast gives null when nothing is selected or the selection is not a TelvotecDevice,
        /// and the dialog then receives null. ShowDialog blocks until the dialog closes, and the
        /// dialog is then disposed.
        /// </summary>
        private void showDeviceDialog(TelvotecDeviceDialog dialog)
        {
            dialog.Telvotec = SelectedNetworkDevice as TelvotecDevice;
            dialog.Owner = this;
            dialog.ShowDialog();
            dialog.Dispose();
        }

        /// <summary>
        /// Checking the audio strip stands for all four, because initializeMainWindow creates them
        /// together. The system strip is left out because the frame handles it through
        /// SystemToolStrip.
        /// </summary>
        private CommonLibrary.ToolStrips.NetworkDeviceToolStrip[] deviceToolStrips()
        {
            if (telvotecAudioToolStrip == null)
            {
                return new CommonLibrary.ToolStrips.NetworkDeviceToolStrip[0];
            }
            return new CommonLibrary.ToolStrips.NetworkDeviceToolStrip[]
            {
                telvotecAudioToolStrip, telvotecPanTiltToolStrip, telvotecSpotlightToolStrip, telvotecLaserToolStrip
            };
        }

        private void initializeMainWindow()
        {
            this.telvotecMenuStripMain = new ObneVex.MenuStrips.TelvotecMenuStripMain();
            this.toolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
            this.telvotecDeviceManagerThumbnailPanel = new ObneVex.UserControls.TelvotecDeviceManagerThumbnailPanel();
            this.telvotecToolStripSystem = new ObneVex.ToolStrips.TelvotecToolStripSystem();
            this.telvotecAudioToolStrip = new ObneVex.ToolStrips.TelvotecAudioToolStrip();
            this.telvotecPanTiltToolStrip = new ObneVex.ToolStrips.TelvotecPanTiltToolStrip();
            this.telvotecSpotlightToolStrip = new ObneVex.ToolStrips.TelvotecSpotlightToolStrip();
            this.telvotecLaserToolStrip = new ObneVex.ToolStrips.TelvotecLaserToolStrip();
            // Layout is suspended on every container while the controls are added and resumed
            // afterwards in reverse order, so the layout runs once instead of after each addition.
            this.toolStripContainerMain.ContentPanel.SuspendLayout();
            this.toolStripContainerMain.TopToolStripPanel.SuspendLayout();
            this.toolStripContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // telvotecMenuStripMain
            // 
            this.telvotecMenuStripMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.telvotecMenuStripMain.Name = "telvotecMenuStripMain";
            // 
            // telvotecDeviceManagerThumbnailPanel
            // 
            this.telvotecDeviceManagerThumbnailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.telvotecDeviceManagerThumbnailPanel.Name = "telvotecDeviceManagerThumbnailPanel";
            // 
            // toolStripContainerMain
            // 
            this.toolStripContainerMain.ContentPanel.Controls.Add(this.telvotecDeviceManagerThumbnailPanel);
            this.toolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainerMain.Name = "toolStripContainerMain";
            // The strips are added to the top panel in this order: system, audio, pan-tilt,
            // spotlight, laser.
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.telvotecToolStripSystem);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.telvotecAudioToolStrip);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.telvotecPanTiltToolStrip);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.telvotecSpotlightToolStrip);
            this.toolStripContainerMain.TopToolStripPanel.Controls.Add(this.telvotecLaserToolStrip);
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.toolStripContainerMain);
            // 
            // TelvotecDeviceFormMain
            // 
            this.Controls.Add(this.telvotecMenuStripMain);
            // Controls.Add gave the menu the highest index, so it docks first at the top. Moving
            // PanelMain back to index 0 keeps it docked last, filling the rest of the window.
            this.Controls.SetChildIndex(this.PanelMain, 0);
            // These two assignments tell the frame which menu and which system strip to bind.
            this.MainMenuStrip = this.telvotecMenuStripMain;
            this.SystemToolStrip = this.telvotecToolStripSystem;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Text = "TELVOTEC";
            this.toolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainerMain.TopToolStripPanel.PerformLayout();
            this.toolStripContainerMain.ResumeLayout(false);
            this.toolStripContainerMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            // Must run after the panel is created and before base.OnLoad, which starts the device
            // manager.
            NetworkDeviceManager = telvotecDeviceManagerThumbnailPanel;
        }
    }
}
