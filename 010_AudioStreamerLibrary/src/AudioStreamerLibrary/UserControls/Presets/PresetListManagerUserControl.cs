/*
 * Edits the audio preset list. LoadAudioPresets parses the flat string collection in the
 * application settings into AudioPresetType objects in the inherited AudioPresetList, then builds
 * one IxleniaUserControlPreset per preset in PanelMain. From then on, the child controls are the
 * working copy. collectPresets rebuilds AudioPresetList from them, numbering Index by position,
 * and it runs before Modified calls CheckForPresetChange and before SaveAudioPresets flattens the
 * list back into the settings. Add and Remove change PanelMain's children and lay the control out
 * again, through a custom layout engine once one has been built.
 */
namespace AudioStreamerLibrary.UserControls.Presets
{
    using System;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;
    using CommonLibrary;
    using AudioStreamerLibrary.AudioIo;

    /// <summary>
    /// Editor of the audio preset list kept in SettingAudioPresets: one IxleniaUserControlPreset
    /// per preset in PanelMain, with Add and Remove buttons and OK and Cancel for the dialog that
    /// holds it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PresetListManagerUserControl : IxleniaUserControlPresetBase
    {
        const string className = "PresetListManagerUserControl";

        private Button buttonAddPreset;
        private Button buttonRemovePreset;
        private Button buttonOK;
        private Button buttonCancel;
        /// <summary>
        /// Holds the four buttons; it is built only at the end of the constructor.
        /// </summary>
        private PresetListManagerLayoutEngine layoutEngine;

        public override LayoutEngine LayoutEngine
        {
            // layoutEngine is null until the constructor has finished, so any layout before then,
            // including the one caused by adding the buttons, uses the inherited engine.
            get { return layoutEngine ?? base.LayoutEngine; }
        }

        /// <summary>
        /// True when the presets in the editor differ from the saved ones.
        /// </summary>
        public bool Modified
        {
            get
            {
                // Reads the editor's controls first, so unsaved edits count; as a side effect,
                // AudioPresetList and every preset's Index are rewritten.
                collectPresets();
                return CheckForPresetChange();
            }
        }

        public PresetListManagerUserControl()
        {
            const string methodName = "::" + className;
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            buttonAddPreset = new Button { Name = "buttonAddPreset", Text = "Add", UseVisualStyleBackColor = true };
            buttonRemovePreset = new Button { Name = "buttonRemovePreset", Text = "Remove", UseVisualStyleBackColor = true };
            // Setting DialogResult on OK and Cancel lets a click close a modal form that hosts
            // this control with that result, without any handler here.
            buttonOK = new Button { Name = "buttonOK", Text = CommonLibrary.Properties.Resources.StringOK, DialogResult = DialogResult.OK, UseVisualStyleBackColor = true };
            buttonCancel = new Button { Name = "buttonCancel", Text = CommonLibrary.Properties.Resources.StringCancel, DialogResult = DialogResult.Cancel, UseVisualStyleBackColor = true };
            buttonAddPreset.Click += buttonAddPreset_Click;
            buttonRemovePreset.Click += buttonRemovePreset_Click;

            // Docking is turned off so the panel's bounds are set by layout rather than filling
            // the control; AutoScroll lets a long list scroll.
            PanelMain.Dock = DockStyle.None;
            PanelMain.AutoScroll = true;
            Controls.AddRange(new Control[] { buttonAddPreset, buttonRemovePreset, buttonOK, buttonCancel });

            layoutEngine = new PresetListManagerLayoutEngine
            {
                ButtonAddPreset = buttonAddPreset,
                ButtonRemovePreset = buttonRemovePreset,
                ButtonOK = buttonOK,
                ButtonCancel = buttonCancel,
                UseIxleniaUserControlPresets = false
            };
        }

        /// <summary>
        /// Replaces the editor's presets with the saved list, six strings a preset.
        /// </summary>
        public void LoadAudioPresets()
        {
            const string methodName = "::LoadAudioPresets";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            // Cleared first so that a reload replaces the presets rather than appending to them.
            AudioPresetList.Clear();
            StringCollection audioPresets = Properties.Settings.Default.SettingAudioPresets;
            try
            {
                // Reads whole groups of TO_STRING_ARRAY_SIZE strings, with i advanced inside the
                // body; the condition stops before a short trailing group, so with groups of six
                // and 14 strings, two presets are read and the last two strings are ignored.
                for (int i = 0; audioPresets != null && i + AudioPresetType.TO_STRING_ARRAY_SIZE <= audioPresets.Count; )
                {
                    string name = audioPresets[i++];
                    string filePath = audioPresets[i++];
                    int volume = int.Parse(audioPresets[i++]);
                    bool repeat = bool.Parse(audioPresets[i++]);
                    bool showButton = bool.Parse(audioPresets[i++]);
                    int index = int.Parse(audioPresets[i++]);
                    AddPresetToList(new AudioPresetType(name, filePath, volume, repeat, showButton, index));
                }
            }
            catch (FormatException e)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + methodName + ": " + e.ToString());
            }

            // Layout is suspended while the children are replaced, so it runs once at
            // ResumeLayout(true) instead of after each added control.
            SuspendLayout();
            PanelMain.Controls.Clear();
            foreach (AudioPresetType preset in AudioPresetList)
            {
                addPresetControl(preset);
            }
            ResumeLayout(true);
        }

        /// <summary>
        /// Writes the editor's presets to SettingAudioPresets and saves the settings.
        /// </summary>
        public void SaveAudioPresets()
        {
            const string methodName = "::SaveAudioPresets";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            collectPresets();
            StringCollection audioPresets = new StringCollection();
            foreach (AudioPresetType preset in AudioPresetList)
            {
                audioPresets.AddRange(preset.ToStringArray());
            }
            Properties.Settings.Default.SettingAudioPresets = audioPresets;
            Properties.Settings.Default.Save();
        }

        private void collectPresets()
        {
            AudioPresetList.Clear();
            // Index follows the order of PanelMain's children: after the second of four presets is
            // removed, the remaining three are numbered 0, 1 and 2.
            foreach (Control control in PanelMain.Controls)
            {
                // Children that are not preset controls are skipped.
                IxleniaUserControlPreset presetControl = control as IxleniaUserControlPreset;
                if (presetControl != null)
                {
                    presetControl.Preset.Index = AudioPresetList.Count;
                    AudioPresetList.Add(presetControl.Preset);
                }
            }
        }

        private IxleniaUserControlPreset addPresetControl(AudioPresetType preset)
        {
            IxleniaUserControlPreset presetControl = new IxleniaUserControlPreset();
            presetControl.Name = "ixleniaUserControlPreset" + PanelMain.Controls.Count;
            presetControl.Preset = preset;
            PanelMain.Controls.Add(presetControl);
            return presetControl;
        }

        private void buttonAddPreset_Click(object sender, EventArgs e)
        {
            const string methodName = "::buttonAddPreset_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            AudioPresetType preset = new AudioPresetType();
            // The count before the new control is added is its position at the end of the list;
            // collectPresets renumbers in any case.
            preset.Index = PanelMain.Controls.Count;
            // Focusing the new preset means that a Remove click straight afterwards removes it.
            addPresetControl(preset).Focus();
            PerformLayout();
        }

        /// <summary>
        /// Removes the preset that holds the focus, else the last one.
        /// </summary>
        private void buttonRemovePreset_Click(object sender, EventArgs e)
        {
            const string methodName = "::buttonRemovePreset_Click";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + methodName);

            if (PanelMain.Controls.Count == 0)
                return;
            // Starts from the last preset; the loop then switches to the child that holds the
            // focus, if there is one.
            Control remove = PanelMain.Controls[PanelMain.Controls.Count - 1];
            foreach (Control control in PanelMain.Controls)
            {
                // ContainsFocus is also true when the focus is on a control inside the child, so
                // focus in any field of a preset selects that preset.
                if (control.ContainsFocus)
                    remove = control;
            }
            PanelMain.Controls.Remove(remove);
            // The removed control no longer has a parent, so it is disposed here to free its
            // resources.
            remove.Dispose();
            // Renumbers the remaining presets and drops the removed one from AudioPresetList.
            collectPresets();
            PerformLayout();
        }
    }
}
