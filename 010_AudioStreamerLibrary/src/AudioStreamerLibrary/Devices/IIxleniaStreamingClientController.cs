using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// The device interface definitions for Exstreamers that use the Ixlenia Streaming Client Firmware Only, such as the Ixlenia Barionet, Edge, Exstreamer P5, and TELVOTEC OAS-AC01.           
    /// </summary>
    [ComVisible(false)]
    public interface IIxleniaStreamingClientController : IAudioControllerDevice
    {
        #region Properties

        /// <summary>
        /// Gets the configuration info from the device.
        /// </summary>
        ConfigType Config { get; }

        /// <summary>
        /// Gets the TELVOTEC Extensions info from the device.   Read-only.  
        /// </summary>
        TelvotecExtensionsType Extensions { get; }

        /// <summary>
        ///  Gets the came info from the device.
        /// </summary>
        DeviceInfoType DeviceInfo { get; }

        #endregion

        #region Methods

        /// <summary>
        /// This method queries the device for its device info.
        /// </summary>
        void QueryDeviceInfo();

        /// <summary>
        /// This method queries the device for its configuration.
        /// </summary>
        void QueryConfig();

        #endregion
    }
}
