using System.Windows.Forms;
using AudioStreamerLibrary.Devices;
using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.UserControls
{
    /// <summary>
    /// Lets a host pass a standard-firmware Ixlenia controller to a control without depending on its
    /// concrete type.
    /// </summary>
    [ComVisible(false)]
    public interface IIxleniaStandardFirmwareControllerUserControl
    {
        IIxleniaStandardFirmwareController AudioController { get; set; }
    }
}
