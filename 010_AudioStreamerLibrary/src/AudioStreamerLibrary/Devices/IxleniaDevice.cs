using System.Runtime.InteropServices;

namespace AudioStreamerLibrary
{
    /// <summary>
    /// Trace event identifiers that the Ixlenia protocol classes log with.
    /// </summary>
    [ComVisible(false)]
    internal static class IxleniaDevice
    {
        /// <summary>Program flow (verbose) events.</summary>
        public const int DebugLevel = 16;
        /// <summary>Failed or incomplete exchanges.</summary>
        public const int ErrorLevel = 2;
    }
}
