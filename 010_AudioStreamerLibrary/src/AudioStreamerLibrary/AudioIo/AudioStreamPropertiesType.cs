using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// What is playing: its name, duration in seconds, progress in milliseconds and state.
    /// </summary>
    [ComVisible(false)]
    public class AudioStreamPropertiesType
    {
        public string Name { get; set; }
        public int Duration { get; set; }
        public double Progress { get; set; }
        public AudioStateType State { get; set; }

        public AudioStreamPropertiesType()
        {
            Name = string.Empty;
            State = AudioStateType.Stopped;
        }
    }
}
