/*
 * Contract for a video panel device: seven settings groups (media, display, network, PTZ, motion
 * detection, status, audio) plus flat display and state flags, all readable and writable except
 * Status. Four events share the DevicePropertyChangedHandler delegate. Unlike the streamer
 * contract, it extends no network-device interface and carries its connection details itself as
 * RemoteIpAddress and RemotePort.
 */
using CommonLibrary.Devices;
using VideoStreamerLibrary.AxisProtocol;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.Devices
{
    [ComVisibleAttribute(false)]
    public interface IVideoPanelDevice
    {
        /// <summary>
        /// Separate events for property changes, play, stop and a change of
        /// RememberEachDeviceSettings let a listener subscribe to one kind only.
        /// </summary>
        event DevicePropertyChangedHandler VideoPanelPropertyChangedEvent;
        event DevicePropertyChangedHandler VideoPanelPlayEvent;
        event DevicePropertyChangedHandler VideoPanelStopEvent;
        event DevicePropertyChangedHandler RememberEachDeviceSettingsChangedEvent;

        MediaFieldsType MediaFields
        {
            get;
            set;
        }

        DisplayFieldsType DisplayFields
        {
            get;
            set;
        }

        NetworkFieldsType NetworkFields
        {
            get;
            set;
        }

        PtzFieldsType PtzFields
        {
            get;
            set;
        }

        MotionDetectionFieldsType MotionDetectionFields
        {
            get;
            set;
        }

        StatusFieldsType StatusFields
        {
            get;
            set;
        }

        AudioFieldsType AudioFields
        {
            get;
            set;
        }

        string RemoteIpAddress
        {
            get; 
            set;
        }

        int RemotePort 
        {
            get;
            set;
        }

        string DeviceDescription 
        {
            get;
            set;
        }


        /// <summary>
        /// IsPlaying and VideoPanelIsPlaying are two independent settable flags; nothing in this
        /// contract ties one to the other.
        /// </summary>
        bool IsPlaying
        {
            get;
            set;
        }

        bool VideoPanelIsPlaying
        {
            get;
            set;
        }

        MediaTypeStringType MediaType
        {
            get;
            set;
        }

        UiModeStringType UiMode
        {
            get;
            set;
        }

        bool MaintainAspectRatio
        {
            get;
            set;
        }

        bool StretchToFit
        {
            get;
            set;
        }

        bool ShowStatusBar
        {
            get;
            set;
        }

        bool ShowToolbar
        {
            get;
            set;
        }

        bool ShowDebugCoordinates 
        {
            get;
            set;
        }

        bool EnableContextMenu
        {
            get;
            set;
        }

        /// <summary>
        /// This flag has its own change event, RememberEachDeviceSettingsChangedEvent, declared
        /// above.
        /// </summary>
        bool RememberEachDeviceSettings 
        {
            get;
            set;
        }

        bool EnableStatusUpdates 
        {
            get;
            set;
        }

        /// <summary>
        /// Status is write-only here, while the streamer contract exposes it read-only.
        /// </summary>
        string Status
        {
            set;
        }

        bool AudioEnabled
        {
            get;
            set;
        }
    }
}
