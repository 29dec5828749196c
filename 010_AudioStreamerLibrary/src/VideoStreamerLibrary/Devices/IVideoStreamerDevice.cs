/*
 * Contract for a network video streamer: it extends INetworkDevice and carries the same seven
 * settings groups and display flags as the panel contract, but every property here is read-only.
 * Most of them are changed through a matching Set method, while Play, Stop and Record drive the
 * stream. SupportedMediaTypes lists media types as strings, whereas MediaType uses the
 * MediaTypeStringType enum.
 */
using System.Runtime.InteropServices;
using CommonLibrary.Devices;
using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.Devices
{
    [ComVisibleAttribute(false)]
    public interface IVideoStreamerDevice : INetworkDevice
    {
        MediaFieldsType MediaFields
        {
            get;
        }
        DisplayFieldsType DisplayFields
        {
            get;
        }
        NetworkFieldsType NetworkFields
        {
            get;
        }
        PtzFieldsType PtzFields
        {
            get;
        }
        MotionDetectionFieldsType MotionDetectionFields
        {
            get;
        }
        /// <summary>
        /// StatusFields is the only group with no matching setter below; the other six groups each
        /// have one.
        /// </summary>
        StatusFieldsType StatusFields
        {
            get;
        }
        AudioFieldsType AudioFields
        {
            get;
        }

        /// <summary>
        /// IsPlaying, VideoPanelIsPlaying, SupportedMediaTypes and Status have no Set method, so
        /// through this contract they can only be read.
        /// </summary>
        bool IsPlaying
        {
            get;
        }
        bool VideoPanelIsPlaying
        {
            get;
        }
        string[] SupportedMediaTypes
        {
            get;
        }
        MediaTypeStringType MediaType
        {
            get;
        }
        UiModeStringType UiMode
        {
            get;
        }
        bool MaintainAspectRatio
        {
            get;
        }
        bool StretchToFit
        {
            get;
        }
        bool ShowStatusBar
        {
            get;
        }
        bool ShowToolbar
        {
            get;
        }
        bool ShowDebugCoordinates
        {
            get;
        }
        bool EnableContextMenu
        {
            get;
        }
        bool RememberEachDeviceSettings
        {
            get;
        }
        bool EnableStatusUpdates
        {
            get;
        }
        string Status
        {
            get;
        }
        bool AudioEnabled
        {
            get;
        }

        /// <summary>
        /// These take no arguments, so the contract passes no per-call settings to play, stop or
        /// record.
        /// </summary>
        void Play();
        void Stop();
        void Record();

        /// <summary>
        /// Each group setter takes one whole fields object of the matching type, mirroring a
        /// read-only group property above.
        /// </summary>
        void SetMediaFields(MediaFieldsType fields);
        void SetDisplayFields(DisplayFieldsType fields);
        void SetNetworkFields(NetworkFieldsType fields);
        void SetPtzFields(PtzFieldsType fields);
        void SetMotionDetectionFields(MotionDetectionFieldsType fields);
        void SetAudioFields(AudioFieldsType fields);

        /// <summary>
        /// The single-value setters match the read-only flags above one to one; for example,
        /// SetShowToolbarState(true) is the only way to change ShowToolbar through this contract.
        /// </summary>
        void SetMediaType(MediaTypeStringType type);
        void SetUiMode(UiModeStringType mode);
        void SetMaintainAspectRatioState(bool state);
        void SetStretchToFitState(bool state);
        void SetShowStatusBarState(bool state);
        void SetShowToolbarState(bool state);
        void SetShowDebugCoordinatesState(bool state);
        void SetEnableContextMenuState(bool state);
        void SetRememberEachDeviceSettingsState(bool state);
        void SetEnableStatusUpdatesState(bool state);
        void SetAudioEnabledState(bool state);
    }
}
