using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Gives a control access to the Ixlenia streaming device it shows.
    /// </summary>
    [ComVisible(false)]
    public interface IIxleniaUserControl
    {
        IxleniaStreamingDevice IxleniaDevice { get; set; }
    }
}
