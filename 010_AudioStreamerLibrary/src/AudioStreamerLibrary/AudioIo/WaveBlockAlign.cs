using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Block alignment for the wave subchunk.
    /// </summary>
    [ComVisible(false)]
    public enum WaveBlockAlign
    {
        /// <summary>
        /// Mu or A Law alignment.
        /// </summary>
        law = 1,

        /// <summary>
        ///  PCM TWO BYTES PER SAMPLE, MONO        
        /// </summary>
        PcmMono = 2,

        /// <summary>
        ///  PCM TWO BYTES PER SAMPLE, STEREO        
        /// </summary>
        PcmStereo = 4

    }
}
