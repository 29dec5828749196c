using System.Runtime.InteropServices;

namespace CommonLibrary
{
    /// <summary>
    /// Style of an FTP directory listing, used to choose how each listing line is parsed.
    /// </summary>
    [ComVisible(false)] public enum FileListStyle {UnixStyle = 0, WindowsStyle = 1, Unknown = 2}
 
    // These values are used in our independent client protocol.
    // They are not necessarily the same as the defined Telnet Protocl constants
    enum Options {SGA = 3}
    /// <summary>
    /// Byte values of the Telnet command verbs; IAC (255) must precede each WILL, WONT, DO or DONT
    /// byte.
    /// </summary>
    enum Verbs
    {
        WILL    =  251,
        WONT    =  252,
        DO      =  253,
        DONT    =  254,
        IAC     =  255
    }
}
