using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Lets a host pass a streaming-client Ixlenia controller to a control without depending on its
    /// concrete type.
    /// </summary>
    [ComVisible(false)]
    public interface IIxleniaStreamingClientControllerUserControl
    {
        IIxleniaStreamingClientController AudioController { get; set; }
    }
}
