using System;
using System.Runtime.InteropServices;
using CommonLibrary;
using CommonLibrary.Devices;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.IxleniaProtocol;

namespace AudioStreamerLibrary.Devices
{
    /// <summary>
    /// The Audio  controller device interface.
    /// </summary>
    [ComVisible(false)]
    public interface IAudioControllerDevice : INetworkStreamControlDevice
    {
        #region Properties.

        /// <summary>
        /// Indicates wheter or not to the application should poll for the <c>DeviceInfo</c> and <c>Config</c> properties.
        /// </summary>
        bool DetailsSupported { get; }

        /// <summary>
        /// Gets the discovery type used to locate the device.
        /// </summary>
        DiscoverType Discovery { get; }

        /// <summary>
        /// The volume percetage setting of the device.
        /// </summary>
        int VolumePercentage { get; set; }

        /// <summary>
        /// Gets and sets the volume level limit of the device.
        /// </summary>
        int VolumePercentageLimit { get; set; }

        /// <summary>
        /// Gets amd sets the Mute state of the device.
        /// </summary>
        bool Mute { get; set; }

        #endregion

        #region Methods.

        /// <summary>
        /// Resets the device.
        /// </summary>
        void DeviceReset();
        /// <summary>
        /// Clears the transmit Buffer.
        /// </summary>
        void ClearTransmitBuffer();

        /// <summary>
        /// Stops the Audio stream on the device.
        /// </summary>
        void Stop();
        #endregion
    }
}
