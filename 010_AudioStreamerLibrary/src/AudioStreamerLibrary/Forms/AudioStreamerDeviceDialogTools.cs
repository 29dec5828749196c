/*
 * Extends the audio streamer device dialog with a tab control holding three pages: Audio, Options
 * and Presets. InitializeComponent wires the Enter and Leave events of these pages. Entering the
 * Presets page loads the preset list into the preset manager, and leaving that page saves it.
 * Entering the Audio page makes the player reload its presets, so the player's presets are
 * reloaded each time the user returns to the Audio page. Each handler writes a verbose trace entry
 * first and then makes its single call.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonLibrary;
using AudioStreamerLibrary.Forms;

namespace AudioStreamerLibrary.Forms
{
    [ComVisible(false)]
    public partial class AudioStreamerDeviceDialogTools : AudioStreamerDeviceDialog
    {
        private const string className = "AudioStreamerDeviceDialogTools";

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Constructors
        public AudioStreamerDeviceDialogTools()
        {
            string methodName = "::AudioStreamerDeviceDialogTools";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // This builds the tab pages and attaches the three handlers below, so none of them can
            // fire before this call finishes.
            InitializeComponent();
        }
        #endregion

        /*//////////////////////////////////////////////////////////////////////////////*/
        #region Event Handlers
        private void tabPagePresets_Leave(object sender, EventArgs e)
        {
            string methodName = "::tabPagePresets_Leave: ";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // Saving on every Leave means edits made on the Presets page are stored without a
            // separate save action.
            presetListManagerUserControl.SaveAudioPresets();
        }

        private void tabPagePresets_Enter(object sender, EventArgs e)
        {
            string methodName = "::tabPagePresets_Enter: ";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // The preset list is reloaded on each entry, not only once at construction.
            presetListManagerUserControl.LoadAudioPresets();
        }

        private void tabPageAudio_Enter(object sender, EventArgs e)
        {
            string methodName = "::tabPageAudio_Enter: ";
            Debugging.TRACE_EVENT(
                TraceEventType.Verbose,
                Debugging.TraceEventIdType.METHOD,
                className + methodName        // Source Message
                );

            // The Audio page gets no Leave handler, because it only reads presets and never saves
            // them.
            ixleniaUserControlAudioPlayer1.LoadAudioPresets();
        }
        #endregion
    }
}
