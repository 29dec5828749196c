/*
 * Drives the library's WinForms forms and user controls in code. Controls are found by name,
 * buttons are clicked with PerformClick, and the results are read back from the controls and from
 * Properties.Settings.Default. The preset test clears SettingAudioPresets before and after it
 * runs, because those settings are shared with other tests. The browse test answers the modal
 * open-file dialog from a timer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Forms;
using AudioStreamerLibrary.UserControls.Presets;
using CommonLibrary.UserControls;
using Xunit;

namespace AudioStreamerLibrary.Tests
{
    /// <summary>The forms' jobs, run under Xvfb.</summary>
    public class FormTests
    {
        /// <summary>
        /// Controls.Find also searches nested controls, and Single throws unless exactly one
        /// control has the name, so a renamed or duplicated control fails the test here.
        /// </summary>
        private static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Yields every descendant depth-first, each control before its children, so the open-file
        /// dialog can be searched by type and text instead of by name.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> all(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));
        }

        [Fact]
        public void PresetsAreAddedEditedSavedAndRemoved()
        {
            // Starting from empty settings makes the two presets added below the only ones, named
            // ixleniaUserControlPreset0 and ixleniaUserControlPreset1.
            Properties.Settings.Default.SettingAudioPresets.Clear();
            string path = AudioFiles.Wav(8000, 1, 800);
            using (FormAudioPresetListManager form = new FormAudioPresetListManager())
            {
                form.Show();
                PresetListManagerUserControl manager = find<PresetListManagerUserControl>(form, "presetListManagerUserControl");
                find<Button>(form, "buttonAddPreset").PerformClick();
                find<Button>(form, "buttonAddPreset").PerformClick();
                IxleniaUserControlPreset[] presets = form.Controls.Find("ixleniaUserControlPreset0", true).Concat(form.Controls.Find("ixleniaUserControlPreset1", true)).Cast<IxleniaUserControlPreset>().ToArray();
                Assert.Equal(2, presets.Length);
                // Changing the preset's properties is enough to set manager.Modified, and
                // SaveAudioPresets clears it again.
                presets[1].Preset.FilePath = path;
                presets[1].Preset.Name = "Horn";
                Assert.True(manager.Modified);

                manager.SaveAudioPresets();
                string[] saved = Properties.Settings.Default.SettingAudioPresets.Cast<string>().ToArray();
                // Each preset is saved as six strings, so two presets give 12, and the second
                // preset fills indexes 6 to 11, starting with its name and file path.
                Assert.Equal(12, saved.Length);
                Assert.Equal(new[] { "Horn", path, "85", "False", "False", "1" }, saved.Skip(6).ToArray());
                Assert.False(manager.Modified);

                // After the removal and save, one preset's six strings remain; LoadAudioPresets
                // rebuilds the controls from them, leaving the one control named
                // ixleniaUserControlPreset0.
                find<Button>(form, "buttonRemovePreset").PerformClick();
                manager.SaveAudioPresets();
                Assert.Equal(6, Properties.Settings.Default.SettingAudioPresets.Count);

                manager.LoadAudioPresets();
                Assert.Single(form.Controls.Find("ixleniaUserControlPreset0", true));
            }
            Properties.Settings.Default.SettingAudioPresets.Clear();
            File.Delete(path);
        }

        [Fact]
        public void BrowsedFileIsTakenAndItsFolderIsTheNextStartFolder()
        {
            string path = AudioFiles.Wav(8000, 1, 800);
            using (Form form = new Form())
            {
                AudioStreamerLibrary.UserControls.AudioFileBrowserUserControl browser = new AudioStreamerLibrary.UserControls.AudioFileBrowserUserControl();
                form.Controls.Add(browser);
                form.Show();
                // the file name is typed into the dialog, which answers with forward slashes here
                Timer type = new Timer { Interval = 500 };
                type.Tick += (sender, e) =>
                {
                    // Stopping the timer first makes the tick act only once.
                    type.Stop();
                    // The dialog is the only open form apart from the test form.
                    Form dialog = Application.OpenForms.Cast<Form>().Single(f => f != form);
                    // The editable combo box is the file name field, and the path typed there is
                    // what Open takes.
                    all(dialog).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    all(dialog).OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                };
                type.Start();
                find<Button>(browser, "buttonBrowse").PerformClick();
                Assert.Equal(path, browser.FilePath);
                // Browsing also stores the chosen file's folder in SettingAudioDirectory.
                Assert.Equal(Path.GetDirectoryName(path), Properties.Settings.Default.SettingAudioDirectory);
            }
            File.Delete(path);
        }

        [Fact]
        public void NewStreamerTakesTheEnteredAddressAndRefusesAPartlyTypedOne()
        {
            using (FormAddNewAudioStreamer form = new FormAddNewAudioStreamer())
            {
                form.Show();
                TextBoxIPv4Address address = find<TextBoxIPv4Address>(form, "textBoxIpAddress");
                address.IpAddress = "127.0.0.1";
                // Clearing the fourth octet afterwards leaves IpAddress at its last complete
                // value, so the form still receives 127.0.0.1.
                find<TextBox>(address, "IpAddressOctet4").Text = "";
                Assert.Equal("127.0.0.1", address.IpAddress);

                // Closing with DialogResult.OK makes the form build NetworkDevice, with the
                // entered address and the default control and RTP ports.
                form.DialogResult = DialogResult.OK;
                form.Close();

                IxleniaStreamingDevice device = Assert.IsType<IxleniaStreamingDevice>(form.NetworkDevice);
                Assert.Equal("127.0.0.1", device.RemoteIpAddress);
                Assert.Equal(IxleniaStreamingDevice.DEFAULT_TCP_CONTROL_PORT, device.ControlPort);
                Assert.Equal(IxleniaStreamingDevice.IXLENIA_DEFAULT_RTP_STREAMING_PORT, device.RtpStreamPort);
                device.Dispose();
            }
        }

        [Fact]
        public void MicrophoneOptionsSayThereIsNoMicrophone()
        {
            using (AudioStreamerLibrary.UserControls.Options.OptionDetailsMicrophoneUserControl options = new AudioStreamerLibrary.UserControls.Options.OptionDetailsMicrophoneUserControl())
            {
                // With no input device, loading the settings disables the microphone box and
                // selects the NO_MICROPHONE entry.
                options.LoadOptionSettings();
                ComboBox microphones = find<ComboBox>(options, "comboBoxMicrophone");
                Assert.False(microphones.Enabled);
                Assert.Equal(AudioStreamerLibrary.UserControls.Options.OptionDetailsMicrophoneUserControl.NO_MICROPHONE, microphones.SelectedItem);
            }
        }
    }
}
