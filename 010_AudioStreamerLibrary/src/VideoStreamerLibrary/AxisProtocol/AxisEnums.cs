using System;
using System.Runtime.InteropServices;

namespace VideoStreamerLibrary.AxisProtocol
{
    /// <summary>
    /// Values are single bits, but without [Flags] a combination such as 3 prints as a number.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum ClientOverlayType
    {
        overlay_crosshair = 1,
        overlay_vector = 2,
        overlay_zoom = 4
    }

    /// <summary>
    /// Backed by uint so codes with the top bit set, such as 0x80040200, and unknown = 0xffffffff
    /// fit without unchecked casts.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum ErrorFlagsType : uint
    {
        none = 0,

        //       Relaterad till nätverkssynkronisering */
        AMC_E_NET_PROBLEMS = 0x80040200,
        /// <summary>
        /// Members without an initializer count up from the previous one: 0x80040201 to 0x80040205;
        /// then DECODER_MISSING jumps to 0x80040208.
        /// </summary>
        AMC_E_NO_MORE_STREAM,
        AMC_E_NO_UDP_VIDEO_STREAM_STARTED,
        AMC_E_HTTP_NOT_FOUND,
        AMC_E_CONNECT_SOURCE,
        AMC_E_CONNECT_SOURCE_ALL,
        AMC_E_DECODER_MISSING = 0x80040208,

        /* Relaterad till nätverksmetod och meta-data bearbetning och rendering */
        AXIS_E_MEDIA_FAIL = 0x80040210,
        /// <summary>
        /// These are 0x80040211 and 0x80040212.
        /// </summary>
        AXIS_E_NO_AUDIO_HW,
        AXIS_E_MEDIA_ABORT,

        /* Relaterad till PTZ */
        AMC_E_NO_PTZ_CONTROL_URL = 0x80040230,
        /// <summary>
        /// These are 0x80040231 and 0x80040232.
        /// </summary>
        AMC_E_PTZ_FAIL,
        AMC_E_AACDMO_NOT_FOUND,

        /* Relaterad till säkerhet */
        AXIS_E_UNTRUSTED_CA = 0x80040241,

        /*       Relaterad till plattform och hårdvara */
        AMC_E_INIT_UNEXPECTED = 0x80040300,
        /// <summary>
        /// These are 0x80040301 to 0x80040303, before the explicit 0x80040305.
        /// </summary>
        AMC_E_INIT_ACCESSDENIED,
        AMC_E_INIT_COMPONENT_MISSING,
        AMC_E_INIT_COMPONENT_OLD,
        AMC_E_MISSING_SNAPSHOT_FOLDER = 0x80040305,
        AMC_E_MISSING_RECORDING_FOLDER = 0x80040308,
        /// <summary>
        /// Follows the explicit 0x80040308, so this is 0x80040309.
        /// </summary>
        AMC_E_WRONG_MEDIA_TYPE,
        AMC_E_NO_PROTOCOL = 0x80040310,
        /// <summary>
        /// These are 0x80040311 and 0x80040312.
        /// </summary>
        AMC_E_DIRECTX_VERSION,
        AXIS_E_SNAPSHOT,

        /* Relaterad till Ljudpush och Ljudsynkronisering */
        AMC_E_AUDIO_NET_PROBLEMS = 0x80040400,
        /// <summary>
        /// These are 0x80040401 to 0x80040408; AUDIO_NO_MORE_STREAM is set explicitly to
        /// 0x80040450.
        /// </summary>
        AMC_E_AUDIO_MAX_CLIENTS,
        AMC_E_AUDIO_CLOSE_RECEIVE,
        AMC_E_AUDIO_CLOSE_TRANSMIT,
        AMC_E_AUDIO_CLIENT,
        AMC_E_AUDIO_PROXY,
        AMC_E_AUDIO_MAX_REC_CLIENTS,
        AMC_E_AUDIO_TRANSMIT,
        AMC_E_AUDIO_FILE,
        AMC_E_AUDIO_NO_MORE_STREAM = 0x80040450,

        /* Relaterad till inspelning och inspelningssynkronisering */
        AMC_E_RECORDING_COMPONENT_MISSING = 0x80040460,
        /// <summary>
        /// This is 0x80040461.
        /// </summary>
        AMC_E_RECORDING_NO_STREAM,

        /* Axis File Writer */
        AFW_E_WMF_MISSING = 0x80040501,
        /// <summary>
        /// All four values are explicit, so their declaration order (501, 506, 502, 507) does not
        /// change them.
        /// </summary>
        AFW_E_ACCESS_DENIED = 0x80040506,
        AFW_E_WRITER_FAILED = 0x80040502,
        AFW_E_OLD_VERSION = 0x80040507,

        /* Notifieringar */
        AXIS_N_VIDEO_RENDER_CHANGED = 0x80040602,
        /* unknown error */
        unknown = 0xffffffff
    }

    /// <summary>
    /// Frame selection (0, 3) sits in the low bits, quality (0x10 to 0x1C) and no_frame_dropping
    /// (0x20) higher up; without [Flags], a combination is not a named member.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum H264VideoDecodingModeType 
    {
        decode_only_key_frames = 0,
        decode_all_frames = 3,
        decoding_quality_low = 0x10,
        decoding_quality_medium = 0x14,
        decoding_quality_high = 0x18,
        decoding_quality_dynamic = 0x1C,
        no_frame_dropping = 0x20,
    }

    [ComVisibleAttribute(false)]
    public interface IAudioFieldsType
    {
        string AudioConfigURL
        {
            get;
            set;
        }
        string AudioReceiveURL
        {
            get;
            set;
        }
        string AudioTransmitURL
        {
            get;
            set;
        }
        bool AudioTransmitMute
        {
            get;
            set;
        }
        int AudioTransmitVolume
        {
            get;
            set;
        }
    }

    [ComVisibleAttribute(false)]
    public interface IDisplayFieldsType
    {
        UInt32 ButtonColor
        {
            get;
            set;
        }
        ClientOverlayType ClientOverlay
        {
            get;
            set;
        }
        bool EnableContextMenu
        {
            get;
            set;
        }
        bool EnableOverlays
        {
            get;
            set;
        }
        bool FullScreen
        {
            get;
            set;
        }
        bool MaintainAspectRatio
        {
            get;
            set;
        }
        /// <summary>
        /// Plain int; PopupsType members are single bits, e.g. login_dialog | messages = 3.
        /// </summary>
        int Popups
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
        bool StretchToFit
        {
            get;
            set;
        }
        /// <summary>
        /// A string, not ToolbarConfigurationStringType.
        /// </summary>
        string ToolbarConfiguration
        {
            get;
            set;
        }
        UiModeStringType UIMode
        {
            get;
            set;
        }
    }

    [ComVisibleAttribute(false)]
    public interface IMediaFieldsType
    {
        int AudioOnlyRTPDelay
        {
            get;
            set;
        }
        bool AutoStart
        {
            get;
            set;

        }
        UInt64 CurrentPosition64
        {
            get;
            set;
        }
        int FramesDrawn
        {
            get;
        }
        int FramesPerSecond
        {
            get;
        }
        int H264RTPDelay
        {
            get;
            set;
        }
        int H264RTPDelayAudio
        {
            get;
            set;
        }
        H264VideoDecodingModeType H264VideoDecodingMode
        {
            get;
            set;
        }
        string MediaFile
        {
            get;
            set;
        }
        string MediaPassword
        {
            get;
            set;
        }
        MediaTypeStringType MediaType
        {
            get;
            set;
        }
        /// <summary>
        /// Read-only here, unlike the other media strings.
        /// </summary>
        string MediaURL
        {
            get;
        }
        string MediaUsername
        {
            get;
            set;
        }
        int MPEG4RTPDelay
        {
            get;
            set;
        }
        int MPEG4RTPDelayAudio
        {
            get;
            set;
        }
        MPEG2VideoDecodingModeType MPEG2VideoDecodingMode
        {
            get;
            set;
        }
        MPEG4VideoDecodingModeType MPEG4VideoDecodingMode
        {
            get;
            set;
        }
        double PlaybackRate
        {
            get;
            set;
        }
        UInt64 StartPosition64
        {
            get;
            set;
        }
        UInt64 StopPosition64
        {
            get;
            set;

        }
        bool SynchronizeUsingRTCP
        {
            get;
            set;
        }

        bool Mute
        {
            get;
            set;
        }
        int Volume
        {
            get;
            set;
        }
    }

    [ComVisibleAttribute(false)]
    public interface IMotionDetectionFieldsType
    {
        string MotionConfigURL
        {
            get;
            set;
        }
        string MotionDataURL
        {
            get;
            set;
        }
    }

    [ComVisibleAttribute(false)]
    public interface INetworkFieldsType
    {
        int NetworkTimeout
        {
            get;
            set;
        }
        bool EnableReconnect
        {
            get;
            set;
        }
    }

    [ComVisibleAttribute(false)]
    public interface IPtzFieldsType
    {
        string PTZControlURL
        {
            get;
            set;
        }

        bool EnableJoystick 
        {
            get;
            set;
        }
        bool EnableAreaZoom
        {
            get;
            set;
        }
        bool OneClickZoom
        {
            get;
            set;
        }
    }
    [ComVisibleAttribute(false)]
    public interface IStatusFieldsType
    {
        /// <summary>
        /// StatusType members are single bits, so this int may hold several, e.g. initialized |
        /// playing = 3.
        /// </summary>
        int Status
        {
            get;
        }
    }

    /// <summary>
    /// Here 0 decodes all frames; in MPEG4VideoDecodingModeType 0 decodes only I-frames.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum MPEG2VideoDecodingModeType
    {
        // Decodes all frames. no frame dropping
        decode_all_frames = 0,

        // Decodes only I-frames
        decode_only_I = 1,

        //Decodes only I-frames and P-frames
        decode_only_I_and_P_frames = 3,

        /* Makes the renderer de-interlace the video */
        deinterlace = 0x10000
    }
    /// <summary>
    /// deinterlace (0x10000) and video_deblock (0x20000) are bits above the frame-selection values
    /// 0 to 3.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum MPEG4VideoDecodingModeType
    {
        // Decodes only I-frames
        decode_only_I_frames = 0,
        /* Decodes I-frames and P-frames */
        decode_only_I_and_P_frames = 1,
        /* Decodes all frames. no frame dropping */
        decode_all_frames = 3,
        /* No frame dropping. May be slower. Takes precedence over frame_dropping */
        no_frame_dropping = 0x20,
        /* Makes the renderer de-interlace the video */
        deinterlace = 0x10000,
        /* Use video deblock filter */
        video_deblock = 0x20000
    }

    [ComVisibleAttribute(false)]
    public enum MediaTypeStringType
    {
        mjpeg = 0,
        mpeg4 = 1,
        h264 = 2,
        mpeg2_unicast = 3,
        mpeg2_multicast = 4
    }

    /// <summary>
    /// Single-bit values without [Flags].
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum PopupsType
    {
        login_dialog = 0x1,
        messages = 0x2,
        no_video = 0x4,
        suppress_untrusted_certificate_alert = 0x8
    }

    /// <summary>
    /// Bits combine, e.g. VIDEO_AUDIO | RECEIVED_AUDIO = 0x11.
    /// </summary>
    [Flags]
    [ComVisibleAttribute(false)]
    public enum StartRecordMediaFlagsType
    {
        // Adds received audio to the recording.
        RECEIVED_AUDIO = 0x1,

        // Adds transmitted audio to the recording.
        TRANSMITTED_AUDIO = 0x2,

        // Enables the encoded audio.
        ENCODED_AUDIO = 0x4,

        // Enables recording of video without audio.
        VIDEO = 0x8,

        // Enables recording of video and audio into one file.
        VIDEO_AUDIO = 0x10
    }

    /// <summary>
    /// Single-bit values without [Flags]; bits 0x40 to 0x100 and 0x2000 to 0x8000 are unused.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum StatusType
    {
        /* This component has not been initialized.*/
        not_initialized = 0,

        /* This component has been initialized successfully */
        initialized = 0x1,

        /* The component is playing */
        playing = 0x2,

        /* The stream is paused. This is only valid in pt and sdm mode */
        paused = 0x4,

        /* The component is recording */
        recording = 0x8,
        /* the component is opening*/
        opening = 0x10,

        /* The component is reconnecting */
        reconnecting = 0x20,

        issuing_ptz_command = 0x200,
        extended_text = 0x400,

        ptz_uimode_abs = 0x800,
        ptz_uimode_rel = 0x1000,

        opening_receive_audio = 0x10000,
        opening_transmit_audio = 0x20000,
        receive_audio = 0x40000,
        transmit_audio = 0x80000,
        transmit_audio_file = 0x100000,
        recording_audio = 0x200000,
    }

    /// <summary>
    /// Members take 0 to 14 in order; lowercase default is a C# keyword, so that member is written
    /// Default.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum ToolbarConfigurationStringType
    {
        audiocontrol = 0,
        Default,
        mic,
        micvolume,
        mute,
        play,
        ptz,
        rec,
        fullscreen,
        snapshot,
        talk,
        talklisten,
        talklistenpush,
        talkpush,
        volume
    }

    /// <summary>
    /// Members take 0 to 5 in order, so MDConfig is 5.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum UiModeStringType
    {
        none = 0,
        ptz_absolute,
        ptz_relative,
        ptz_relative_no_cross,
        ptz_user_setting,
        MDConfig
    }
    /// <summary>
    /// Bits combine, e.g. RESIZEABLE | MOVABLE = 0x3.
    /// </summary>
    [Flags]
    [ComVisibleAttribute(false)]
    public enum UserWindowFlagsType
    {
        // Window can be resized.
        USER_WINDOW_PROPERTY_RESIZEABLE = 0x1,

        // Window can be moved arount on the video panel.
        USER_WINDOW_PROPERTY_MOVABLE = 0x2,

        // Filled window i.e. window have opaque
        USER_WINDOW_PROPERTY_FILLED = 0x4,

        // Window maintains aspect ratio when re-sized.
        USER_WINDOW_PROPERTY_MAINTAIN_ASPECT_RATIO = 0x8,

        // Window cannot be selected by clicking on it.
        USER_WINDOW_PROPERTY_NOT_SELECTABLE = 0x10,

        // Shows a counter that displays the size in pixels of the window.
        USER_WINDOW_PROPERTY_PIXEL_COUNTER = 0x20,

        //Hide Header
        USER_WINDOW_HIDE_HEADER = 0x40,
    }
    /// <summary>
    /// Values 0, 0x1000 and 0x10000 are not sequential, so do not compare them by order.
    /// </summary>
    [ComVisibleAttribute(false)]
    public enum VideoRendererType
    {
        // Video Mixing Renderer 7
        Video_Mixing_Renderer_7 = 0,
        // Video Mixing Renderer 9
        Video_Mixing_Renderer_9 = 0x1000, /* Requires DirectX 9 */
        // Enhanced Video Renderer
        Enhanced_Video_Renderer = 0x10000, /* Requires VM9 */
    }
}
