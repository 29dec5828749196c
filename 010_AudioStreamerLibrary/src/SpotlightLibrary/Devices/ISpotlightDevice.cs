/*
 * Declares the spotlight operations on top of INetworkControlDevice: beam level, strobe state and
 * zoom position as read-write properties, zoom and strobe commands, and a factory reset.
 */
using CommonLibrary.Devices;
using SpotlightLibrary.MaxaBeamProtocol;

namespace SpotlightLibrary.Devices
{
    /// <summary>
    /// The spotlight operations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface ISpotlightDevice : INetworkControlDevice
    {
        BeamLevelType BeamLevel { get; set; }
        StrobeStateType StrobeState { get; set; }
        int ZoomPosition { get; set; }
        void ZoomIn();
        void ZoomOut();
        void ZoomStop();
        void StrobeOff();
        void RestoreFactorySettings();
    }
}
