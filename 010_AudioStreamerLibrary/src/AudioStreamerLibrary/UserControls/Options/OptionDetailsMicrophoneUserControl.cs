/*
 * Shows the host's input devices in a drop-down list and, on save, has the shared
 * MicrophoneDeviceManager instance acquire the chosen one and save its settings.
 * LoadOptionSettings asks the manager to refresh its list before filling the combo box, so each
 * load shows the devices found at that moment. SaveOptionSettings reads back only the selected
 * item. With no devices, the box holds a single placeholder string and is disabled, and saving
 * then does nothing because that item is not a MicrophoneProperties.
 */
namespace AudioStreamerLibrary.UserControls.Options
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using AudioStreamerLibrary.AudioIo;
    using CommonLibrary;
    using CommonLibrary.UserControls.Options;

    /// <summary>
    /// "Microphone" page of the audio options: the microphone to record from, out of the input
    /// devices the host has; with none it says so.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OptionDetailsMicrophoneUserControl : OptionDetailsUserControl
    {
        const string className = "OptionDetailsMicrophoneUserControl";
        public const string DEFAULT_TITLE = "Microphone";
        public const string NO_MICROPHONE = "No microphone found";

        private Label labelMicrophone;
        private ComboBox comboBoxMicrophone;

        public OptionDetailsMicrophoneUserControl() :
            base()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::" + className);
            labelMicrophone = new Label { Name = "labelMicrophone", Text = "Microphone:", AutoSize = true, Location = new System.Drawing.Point(8, 12) };
            // DropDownList keeps the user to the listed items, so SelectedItem is either a
            // MicrophoneProperties or the placeholder string.
            comboBoxMicrophone = new ComboBox { Name = "comboBoxMicrophone", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(90, 8), Width = 320 };
            PanelMain.Controls.Add(labelMicrophone);
            PanelMain.Controls.Add(comboBoxMicrophone);
            Name = className;
        }

        /// <summary>Fills the list from the host's input devices and selects the acquired one.</summary>
        public override void LoadOptionSettings()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::LoadOptionSettings");
            base.LoadOptionSettings();

            MicrophoneDeviceManager manager = MicrophoneDeviceManager.Instance;
            // The list is refreshed before it is read, so devices added or removed since the last
            // load are shown.
            manager.UpdateMicrophoneList();
            // Cleared first so that a repeated load does not append a second copy of every device.
            comboBoxMicrophone.Items.Clear();
            // The list stays null while the host has never had an input device.
            if (manager.MicrophoneList != null)
            {
                foreach (MicrophoneProperties microphone in manager.MicrophoneList)
                {
                    comboBoxMicrophone.Items.Add(microphone);
                }
            }
            if (comboBoxMicrophone.Items.Count == 0)
            {
                // The placeholder is a plain string, not a MicrophoneProperties, so
                // SaveOptionSettings returns without acquiring anything while it is selected.
                comboBoxMicrophone.Items.Add(NO_MICROPHONE);
                comboBoxMicrophone.Enabled = false;
                comboBoxMicrophone.SelectedIndex = 0;
                return;
            }
            comboBoxMicrophone.Enabled = true;
            // Clamps the manager's acquired index into the list's range: with three items, an
            // index of -1 selects item 0 and an index of 5 selects item 2.
            comboBoxMicrophone.SelectedIndex = Math.Max(0, Math.Min(manager.MicrophoneAcquiredIndex, comboBoxMicrophone.Items.Count - 1));
        }

        /// <summary>Acquires the selected microphone and saves the choice.</summary>
        public override void SaveOptionSettings()
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::SaveOptionSettings");

            // The as cast yields null for the placeholder string or for no selection, and the
            // check below turns that into a no-op.
            MicrophoneProperties microphone = comboBoxMicrophone.SelectedItem as MicrophoneProperties;
            if (microphone == null)
            {
                return;
            }
            MicrophoneDeviceManager.Instance.AcquireMicrophone(microphone);
            MicrophoneDeviceManager.Instance.SaveOptionSettings();
        }

        protected override void InitializeTreeNode()
        {
            TreeNodeDetails = new TreeNode(DEFAULT_TITLE);
            TreeNodeDetails.Name = "treeNodeMicrophone";
            TreeNodeDetails.Text = DEFAULT_TITLE;
            Title = DEFAULT_TITLE;
        }
    }
}
