using System;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Delegate method for sending an audio packet.
    /// </summary>
    /// <param name="dataToSend">The data to send.</param>
    /// <param name="dataLength">Length of the data.</param>
    [ComVisible(false)]
    public delegate void SendAudioPacketHandler(byte[] dataToSend, int dataLength);
}
