/*
 * Provides a base control that keeps an in-memory list of audio presets and can tell whether that
 * list differs from the presets saved in the application settings. AddPresetToList appends presets
 * but skips any equal to one already listed. CheckForPresetChange compares the list with the
 * SettingAudioPresets string collection. In that collection each preset takes TO_STRING_ARRAY_SIZE
 * consecutive strings, in list order.
 */
namespace AudioStreamerLibrary.UserControls.Presets
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonLibrary;
    using CommonLibrary.UserControls;
    using CommonLibrary.Forms;
    using AudioStreamerLibrary;
    using AudioStreamerLibrary.AudioIo;
    using CommonLibrary.Devices;
    using ConnectionStateType = CommonLibrary.Devices.ConnectionStateType;
    using AudioStreamerLibrary.Devices;
    using System.Linq;

    [System.Runtime.InteropServices.ComVisible(false)]
    public class IxleniaUserControlPresetBase : AudioStreamerUserControl
    {
        const string className = "IxleniaUserControlPresetBase";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // method

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Size = new System.Drawing.Size(448, 412);
            // 
            // This
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = className;
            this.Size = new System.Drawing.Size(448, 412);
            this.ResumeLayout(false);
        } // method

        #endregion

        #region Component Properties

        [
         Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
         EditorBrowsable(EditorBrowsableState.Advanced)
        ]
        public List<AudioPresetType> AudioPresetList
        {
            // Starts as an empty list from the constructor; subclasses can replace it through the
            // protected setter.
            get;
            protected set;
        } // property

        #endregion

        #region Constructors

        public IxleniaUserControlPresetBase() :
            base()
        {
            const string methodName = "::" + "IxleniaUserControlPresetBase";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            InitializeComponent();

            AudioPresetList = new List<AudioPresetType>();
        } // constructor

        #endregion // constructors

        #region Protected Methods

        protected void AddPresetToList(AudioPresetType preset)
        {
            const string methodName = "::" + "AddPresetToList";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            // Search for this preset, and only add it if it doesn't exist.
            foreach (AudioPresetType listedPreset in AudioPresetList)
            {
                // A duplicate is any preset for which AudioPresetType.Equals reports equality with
                // a listed one; duplicates are dropped without notice, and list order is kept.
                if (listedPreset.Equals(preset))
                {
                    return;
                } // end if
            } // end for

            AudioPresetList.Add(preset);
        } // method

        protected bool CheckForPresetChange()
        {
            const string methodName = "::" + "CheckForPresetChange";

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName);

            StringCollection presetsOld = Properties.Settings.Default.SettingAudioPresets;

            // Empty or missing saved settings always count as a change, even when the list itself
            // is empty.
            if ((presetsOld == null) || (presetsOld.Count == 0))
            {
                Debugging.TRACE_EVENT(TraceEventType.Information,
                8,
                className + methodName +
                ": global::AudioStreamerLibrary.Properties.Settings.Default.SettingAudioPresets is empty.");

                return true;
            }

            // Saved settings are flat, with N strings per preset where N is TO_STRING_ARRAY_SIZE,
            // so three presets need 3N entries; any other count counts as a change.
            int countOld = AudioPresetList.Count*AudioPresetType.TO_STRING_ARRAY_SIZE;

            if (countOld != presetsOld.Count)
            {
                Debugging.TRACE_EVENT(TraceEventType.Information,
                8,
                className + methodName +
                ": Audio presets changed.");

                return true;
            }

            for (int index = 0; index < AudioPresetList.Count; ++index)
            {
                int j = 0;

                // The preset at index i is compared with entries i*N through i*N+N-1; for example,
                // index 2 is compared with entries 2N through 3N-1.
                int k = index*AudioPresetType.TO_STRING_ARRAY_SIZE;
                int stop = k+AudioPresetType.TO_STRING_ARRAY_SIZE;

                // ToStringArray must return at least N strings, or values[j] throws.
                string[] values = AudioPresetList[index].ToStringArray();

                // j and k advance together, so the loop runs at most N times per preset.
                while ((j < AudioPresetType.TO_STRING_ARRAY_SIZE) && (k < stop))
                {
                    // The first differing string ends the comparison with true. Position matters,
                    // so the same presets in a different order count as changed.
                    if (values[j++] != presetsOld[k++])
                    {
                        Debugging.TRACE_EVENT(TraceEventType.Information,
                        8,
                        className + methodName +
                        ": Audio presets changed.");

                        return true;
                    }
                }
            }

            Debugging.TRACE_EVENT(TraceEventType.Verbose,
                16,
                className + methodName +
                ": Audio presets unchanged.");

            // Reached only when the count and every compared string match the saved settings.
            return false;
        } // method

        #endregion // protected methods

    } // class
} // namespace
