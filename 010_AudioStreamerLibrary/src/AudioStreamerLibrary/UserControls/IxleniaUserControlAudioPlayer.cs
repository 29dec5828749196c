/*
 * Stacks a file-playback control above a scrolling panel of preset buttons, and rebuilds those
 * buttons from the user settings. LoadAudioPresets removes and disposes the old preset buttons. It
 * then reads the flat SettingAudioPresets string list in fixed-size groups and adds one button per
 * group, bound to the current AudioStreamer. Placement inside the panel is left to
 * PresetAudioFilePlaybackLayoutEngine, which runs on every Layout event of the panel.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.UserControls.Presets;
using CommonLibrary;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Audio page of the tools dialog: file playback on top, and below it one button per saved
    /// preset that is set to show a button.
    /// </summary>
    [ComVisible(false)]
    public class IxleniaUserControlAudioPlayer : AudioStreamerUserControl
    {
        private const string className = "IxleniaUserControlAudioPlayer";

        private IxleniaUserControlAudioFilePlayback ixleniaUserControlAudioFilePlayback;
        private Panel panelPresets;
        private Label labelPresetAudioFilePlayback;
        private PresetAudioFilePlaybackLayoutEngine presetLayoutEngine;

        public IxleniaUserControlAudioPlayer()
        {
            string methodName = "::IxleniaUserControlAudioPlayer";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            ixleniaUserControlAudioFilePlayback = new IxleniaUserControlAudioFilePlayback { Name = "ixleniaUserControlAudioFilePlayback", Dock = DockStyle.Top };
            labelPresetAudioFilePlayback = new Label { Name = "labelPresetAudioFilePlayback", Text = "Presets:", AutoSize = true };
            panelPresets = new Panel { Name = "panelPresets", Dock = DockStyle.Fill, AutoScroll = true };
            panelPresets.Controls.Add(labelPresetAudioFilePlayback);
            presetLayoutEngine = new PresetAudioFilePlaybackLayoutEngine { LabelPresetAudioFilePlayback = labelPresetAudioFilePlayback, PanelMain = panelPresets };
            // The engine already holds the label and panel set just above. Every layout pass of
            // the panel, including the one forced by LoadAudioPresets, goes through it.
            panelPresets.Layout += (sender, e) => presetLayoutEngine.Layout(panelPresets, e);

            // The Fill panel is added first, so it sits at the front of the z-order. WinForms
            // docks from the back, so the Top playback control takes its strip before the panel
            // fills the rest. Swapping these two lines would let the panel cover the playback
            // control.
            PanelMain.Controls.Add(panelPresets);
            PanelMain.Controls.Add(ixleniaUserControlAudioFilePlayback);
            Name = className;
        }

        /// <summary>
        /// Rebuilds the preset buttons from SettingAudioPresets, six strings a preset.
        /// </summary>
        public void LoadAudioPresets()
        {
            string methodName = "::LoadAudioPresets";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            panelPresets.SuspendLayout();
            // Walks backward so that RemoveAt doesn't shift controls not yet visited. Only preset
            // buttons are removed; the "Presets:" label stays.
            for (int i = panelPresets.Controls.Count - 1; i >= 0; i--)
            {
                if (panelPresets.Controls[i] is IxleniaUserControlPresetButton)
                {
                    Control button = panelPresets.Controls[i];
                    panelPresets.Controls.RemoveAt(i);
                    // Removing a control from the collection doesn't release it, so each removed
                    // button is disposed here.
                    button.Dispose();
                }
            }

            StringCollection audioPresets = Properties.Settings.Default.SettingAudioPresets;
            try
            {
                // Loading stops when less than a full group remains, so a trailing partial group
                // is ignored. For example, with a group size of 6 and 14 entries, groups at 0 and
                // 6 load and entries 12 and 13 are skipped. A null collection adds nothing.
                for (int i = 0; audioPresets != null && i + AudioPresetType.TO_STRING_ARRAY_SIZE <= audioPresets.Count; )
                {
                    // Arguments are evaluated left to right, so i advances one string per argument
                    // in the stored order: two strings, an int, two bools, then an int.
                    AudioPresetType preset = new AudioPresetType(
                        audioPresets[i++], audioPresets[i++], int.Parse(audioPresets[i++]),
                        bool.Parse(audioPresets[i++]), bool.Parse(audioPresets[i++]), int.Parse(audioPresets[i++]));
                    IxleniaUserControlPresetButton button = new IxleniaUserControlPresetButton();
                    button.Name = "ixleniaUserControlPresetButton" + preset.Index;
                    button.Preset = preset;
                    button.AudioStreamer = AudioStreamer;
                    panelPresets.Controls.Add(button);
                }
            }
            catch (FormatException e)
            {
                // A malformed number or bool ends loading at that preset. Buttons added before it
                // stay, and later presets are not loaded.
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": " + e.ToString());
            }
            // Resuming with performLayout true forces a layout pass, so the engine places the new
            // set of buttons.
            panelPresets.ResumeLayout(true);
        }
    }
}
