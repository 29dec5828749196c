using System;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Delegate methodology for audio stream errors.
    /// </summary>
    /// <param name="e">The Exception that was thrown in the process.</param>
    [ComVisible(false)]
    public delegate void AudioStreamProcessErrorHandler(Exception e);
}
