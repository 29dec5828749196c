/*
 * Holds the playback and stream settings for a video session as auto-properties that implement
 * IMediaFieldsType, and keeps their defaults as public constants. The parameterless constructor
 * assigns every property from its matching Default constant. The other constructor copies every
 * property from any IMediaFieldsType. A new property therefore needs a default constant and a line
 * in both constructors; without them it keeps its type's default value. FramesDrawn has a private
 * setter, so nothing outside this class can change it after construction.
 */
using System.Diagnostics;
using CommonLibrary;

namespace VideoStreamerLibrary.AxisProtocol
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class MediaFieldsType : IMediaFieldsType
  {
    #region Fields

    private const string className = "MediaFieldsType";

    #region Defaults

    /// <summary>
    /// The audio-related delays (audio only, H.264 audio and MPEG-4 audio) default to 150, while
    /// the two video delays default to 0.
    /// </summary>
    public const int DefaultAudioOnlyRTPDelay = 150;
    public const bool DefaultAutoStart = false;
    public const ulong DefaultCurrentPosition64 = 0x0;
    public const ulong DefaultDuration64 = 0x0;
    public const int DefaultFramesDrawn = 0;
    public const int DefaultFramesPerSecond = 0;
    public const int DefaultH264RTPDelay = 0;
    public const int DefaultH264RTPDelayAudio = 150;
    public const H264VideoDecodingModeType DefaultH264VideoDecodingMode =
        H264VideoDecodingModeType.decode_all_frames;
    public const string DefaultMediaFile = "";
    public const string DefaultMediaPassword = "";
    public const MediaTypeStringType DefaultMediaType =
        MediaTypeStringType.mjpeg;
    public const string DefaultMediaURL = "";
    public const string DefaultMediaUsername = "";
    public const int DefaultMPEG4RTPDelay = 0;
    public const int DefaultMPEG4RTPDelayAudio = 150;
    public const MPEG2VideoDecodingModeType DefaultMPEG2VideoDecodingMode =
        MPEG2VideoDecodingModeType.decode_all_frames;
    public const MPEG4VideoDecodingModeType DefaultMPEG4VideoDecodingMode =
        MPEG4VideoDecodingModeType.decode_all_frames;

    /// <summary>
    /// A rate of 1.0 is the default playback rate.
    /// </summary>
    public const double DefaultPlaybackRate = 1.0;

    public const ulong DefaultStartPosition64 = 0x0;
    /// <summary>
    /// Equals long.MaxValue, the largest ulong value that still fits in a signed 64-bit integer, so
    /// it can be converted to long without overflow.
    /// </summary>
    public const ulong DefaultStopPosition64 = 0x7FFFFFFFFFFFFFFF;
    public const bool DefaultSynchronizeUsingRTCP = true;

    public const bool DefaultMute = false;
    public const VideoRendererType DefaultVideoRenderer =
        VideoRendererType.Video_Mixing_Renderer_7;
    public const int DefaultVolume = 30;
    /// <summary>
    /// The Volume property does not apply these bounds; its setter accepts any int. Callers must
    /// keep it within -1 to 100 themselves.
    /// </summary>
    public const int MinVolume = -1;
    public const int MaxVolume = 100;

    #endregion Defaults

    #endregion Fields
    #region Public Properties

    public int AudioOnlyRTPDelay { get; set; }
    public bool AutoStart { get; set; }
    public ulong CurrentPosition64 { get; set; }
    /// <summary>
    /// The private setter means only the constructors assign this value.
    /// </summary>
    public int FramesDrawn { get; private set; }
    public int FramesPerSecond { get; set; }
    public int H264RTPDelay { get; set; }
    public int H264RTPDelayAudio { get; set; }
    public H264VideoDecodingModeType H264VideoDecodingMode { get; set; }
    public string MediaFile { get; set; }
    public string MediaPassword { get; set; }
    public MediaTypeStringType MediaType { get; set; }
    public string MediaURL { get; set; }
    public string MediaUsername { get; set; }
    public int MPEG4RTPDelay { get; set; }
    public int MPEG4RTPDelayAudio { get; set; }
    public MPEG2VideoDecodingModeType MPEG2VideoDecodingMode { get; set; }
    public MPEG4VideoDecodingModeType MPEG4VideoDecodingMode { get; set; }

    public double PlaybackRate { get; set; }
    public ulong StartPosition64 { get; set; }
    public ulong StopPosition64 { get; set; }
    public bool SynchronizeUsingRTCP { get; set; }
    public bool Mute { get; set; }
    public int Volume { get; set; }

    #endregion Public Properties

    #region Constructors

    /// <summary>
    /// Every property receives its Default constant, including FramesDrawn, which cannot be set
    /// from outside.
    /// </summary>
    public MediaFieldsType()
    {
      // Default constructor.
      string methodName = className + "::MediaFieldsType";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      AudioOnlyRTPDelay = DefaultAudioOnlyRTPDelay;
      AutoStart = DefaultAutoStart;
      CurrentPosition64 = DefaultCurrentPosition64;
      FramesDrawn = DefaultFramesDrawn;
      FramesPerSecond = DefaultFramesPerSecond;
      H264RTPDelay = DefaultH264RTPDelay;
      H264RTPDelayAudio = DefaultH264RTPDelayAudio;
      H264VideoDecodingMode = DefaultH264VideoDecodingMode;
      MediaFile = DefaultMediaFile;
      MediaPassword = DefaultMediaPassword;
      MediaType = DefaultMediaType;
      MediaURL = DefaultMediaURL;
      MediaUsername = DefaultMediaUsername;
      MPEG4RTPDelay = DefaultMPEG4RTPDelay;
      MPEG4RTPDelayAudio = DefaultMPEG4RTPDelayAudio;
      MPEG2VideoDecodingMode = DefaultMPEG2VideoDecodingMode;
      MPEG4VideoDecodingMode = DefaultMPEG4VideoDecodingMode;
      PlaybackRate = DefaultPlaybackRate;
      StartPosition64 = DefaultStartPosition64;
      StopPosition64 = DefaultStopPosition64;
      SynchronizeUsingRTCP = DefaultSynchronizeUsingRTCP;
      Mute = DefaultMute;
      Volume = DefaultVolume;
    }

    /// <summary>
    /// Copies each property from axis one by one, and a null axis throws NullReferenceException on
    /// the first read. The values are copied at construction, so later changes to axis's properties
    /// do not show up in this object.
    /// </summary>
    public MediaFieldsType( IMediaFieldsType axis )
    {
      string methodName = className + "::MediaFieldsType(IMediaFieldsType)";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, Debugging.TraceEventVerboseType.Exiting_Method, methodName);
      AudioOnlyRTPDelay = axis.AudioOnlyRTPDelay;
      AutoStart = axis.AutoStart;
      CurrentPosition64 = axis.CurrentPosition64;
      FramesDrawn = axis.FramesDrawn;
      FramesPerSecond = axis.FramesPerSecond;
      H264RTPDelay = axis.H264RTPDelay;
      H264RTPDelayAudio = axis.H264RTPDelayAudio;
      H264VideoDecodingMode = axis.H264VideoDecodingMode;
      MediaFile = axis.MediaFile;
      MediaPassword = axis.MediaPassword;
      MediaType = axis.MediaType;
      MediaURL = axis.MediaURL;
      MediaUsername = axis.MediaUsername;
      MPEG4RTPDelay = axis.MPEG4RTPDelay;
      MPEG4RTPDelayAudio = axis.MPEG4RTPDelayAudio;
      MPEG2VideoDecodingMode = axis.MPEG2VideoDecodingMode;
      MPEG4VideoDecodingMode = axis.MPEG4VideoDecodingMode;
      PlaybackRate = axis.PlaybackRate;
      StartPosition64 = axis.StartPosition64;
      StopPosition64 = axis.StopPosition64;
      SynchronizeUsingRTCP = axis.SynchronizeUsingRTCP;
      Mute = axis.Mute;
      Volume = axis.Volume;
    }
    #endregion Constructors
  }
}
