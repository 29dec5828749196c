namespace AudioStreamerLibrary.AudioIo
{
    /// <summary>
    /// Threaded playback states.
    /// </summary>
   internal enum AudioStreamThreadStateType
    {
        /// <summary>
        /// Just sitting there.
        /// </summary>
        S_IDLE,

        /// <summary>
        /// In the process of initializing the stream.
        /// </summary>
        S_STREAM_INIT,

        /// <summary>
        /// Currently streaming.
        /// </summary>
        S_STREAMING,

        /// <summary>
        /// Waiting for the next descretional command.
        /// </summary>
        S_STREAM_WAIT,

        /// <summary>
        /// External command for stop. ;)
        /// </summary>
        S_WAIT_TO_STOP,

        /// <summary>
        /// Waiting to resume where we last left off.
        /// </summary>
        S_PAUSED,

        /// <summary>
        /// Transition state from streaming to idle.
        /// </summary>
        S_STOP,

        /// <summary>
        /// Transition state to flush the buffers. 
        /// </summary>
        S_FLUSH_BUFFERS,

        /// <summary>
        /// Transition to close the connection.
        /// </summary>
        S_CLOSE,

        /// <summary>
        /// Exit the Thread.
        /// </summary>
        S_SHUTDOWN
    }
}
