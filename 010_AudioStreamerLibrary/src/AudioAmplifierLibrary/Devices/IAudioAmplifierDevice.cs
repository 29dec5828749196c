/*
 * Declares the commands an amplifier device adds to the network control device contract: version,
 * status and current queries, one-step gain changes, and writing one amplifier control register.
 */
using CommonLibrary.Devices;

namespace AudioAmplifierLibrary.Devices
{
    /// <summary>
    /// The audio amplifier operations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAudioAmplifierDevice : INetworkControlDevice
    {
        void QueryVersion();
        void QueryStatus();
        void QueryCurrent();
        void IncrementGain();
        void DecrementGain();
        void SetAmplifierControlRegister(AudioAmplifierNumberType amplifierNumber,
            AudioAmplifierRegisterNumberType registerNumber, uint value);
    }
}
