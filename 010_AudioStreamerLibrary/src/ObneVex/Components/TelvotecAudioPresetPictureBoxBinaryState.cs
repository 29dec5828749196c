/*
 * Ties a preset button to a device: setting Telvotec also points the inherited AudioStreamer at
 * that device's streamer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

using AudioStreamerLibrary.Components;
using ObneVex.Devices;

namespace ObneVex.Components
{
    /// <summary>
    /// A preset play/stop button of the unit's audio streamer.
    /// </summary>
    [ComVisible(false)]
    public class TelvotecAudioPresetPictureBoxBinaryState : AudioStreamerPictureBoxBinaryStatePreset
    {
        private TelvotecDevice telvotec;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TelvotecDevice Telvotec
        {
            get { return telvotec; }
            set
            {
                telvotec = value;
                // A null device clears AudioStreamer instead of reading from null.
                AudioStreamer = (value == null) ? null : value.AudioStreamer;
            }
        }
    }
}
