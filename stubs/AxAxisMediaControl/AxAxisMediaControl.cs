// Stand-in for AxAXISMEDIACONTROLLib.AxAxisMediaControl, the Windows Forms wrapper of the Axis
// Media Control ActiveX (another vendor's video player). Mono hosts no ActiveX and no video is
// decoded or drawn here: this plain control keeps the player's properties, and Play/Stop change
// its status (initialized, playing) and raise OnStatusChange as the player does.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// The events that the ActiveX raises from its own input are declared for the callers; the stand-in raises only OnStatusChange.
#pragma warning disable 67

namespace AxAXISMEDIACONTROLLib
{
    public class AxAxisMediaControl : Control, ISupportInitialize
    {
        private const int STATUS_INITIALIZED = 0x1;
        private const int STATUS_PLAYING = 0x2;

        private int status = STATUS_INITIALIZED;

        public virtual string AudioConfigURL { get; set; }
        public virtual string AudioFile { get; set; }
        public virtual string AudioReceiveURL { get; set; }
        public virtual string AudioTransmitURL { get; set; }
        public virtual string ClarifyLicenseFile { get; set; }
        public virtual string ClarifyValidatorsLocation { get; set; }
        public virtual string MediaFile { get; set; }
        public virtual string MediaPassword { get; set; }
        public virtual string MediaType { get; set; }
        public virtual string MediaURL { get; set; }
        public virtual string MediaUsername { get; set; }
        public virtual string MotionConfigURL { get; set; }
        public virtual string MotionDataURL { get; set; }
        public virtual string PTZControlURL { get; set; }
        public virtual string SvgDataUrl { get; set; }
        public virtual string ToolbarConfiguration { get; set; }
        public virtual string UIMode { get; set; }
        public virtual int AudioOnlyRTPDelay { get; set; }
        public virtual int AudioTransmitVolume { get; set; }
        public virtual int BackgroundColor { get; set; }
        public virtual int ClarifyLevel { get; set; }
        public virtual int ClientOverlay { get; set; }
        public virtual int CurrentPosition { get; set; }
        public virtual int EnableRecording { get; set; }
        public virtual int H264RTPDelay { get; set; }
        public virtual int H264RTPDelayAudio { get; set; }
        public virtual int H264VideoDecodingMode { get; set; }
        public virtual int H264VideoRenderer { get; set; }
        public virtual int MJPEGRTPDelay { get; set; }
        public virtual int MJPEGRTPDelayAudio { get; set; }
        public virtual int MJPEGVideoRenderer { get; set; }
        public virtual int MPEG2VideoDecodingMode { get; set; }
        public virtual int MPEG4RTPDelay { get; set; }
        public virtual int MPEG4RTPDelayAudio { get; set; }
        public virtual int MPEG4VideoDecodingMode { get; set; }
        public virtual int MPEG4VideoRenderer { get; set; }
        public virtual int NetworkTimeout { get; set; }
        public virtual int Popups { get; set; }
        public virtual int Volume { get; set; }
        public virtual bool AudioTransmitMute { get; set; }
        public virtual bool AutoStart { get; set; }
        public virtual bool ClarifyEnabled { get; set; }
        public virtual bool DisplayMessages { get; set; }
        public virtual bool EnableAreaZoom { get; set; }
        public virtual bool EnableContextMenu { get; set; }
        public virtual bool EnableJoystick { get; set; }
        public virtual bool EnableOverlays { get; set; }
        public virtual bool EnableReconnect { get; set; }
        public virtual bool FullScreen { get; set; }
        public virtual bool MaintainAspectRatio { get; set; }
        public virtual bool Mute { get; set; }
        public virtual bool OneClickZoom { get; set; }
        public virtual bool ShowStatusBar { get; set; }
        public virtual bool ShowToolbar { get; set; }
        public virtual bool StretchToFit { get; set; }
        public virtual bool SynchronizeUsingRTCP { get; set; }
        public virtual uint ButtonColor { get; set; }
        public virtual ulong CurrentPosition64 { get; set; }
        public virtual ulong StartPosition64 { get; set; }
        public virtual ulong StopPosition64 { get; set; }
        public virtual double PlaybackRate { get; set; }

        // Read-only values that the player reports; no video is decoded here, so they stay 0.
        public virtual int Duration { get { return 0; } }
        public virtual int FramesDrawn { get { return 0; } }
        public virtual int FramesPerSecond { get { return 0; } }
        public virtual bool JoystickConnected { get { return false; } }

        /// <summary>The player's status flags: 0x1 initialized, 0x2 playing.</summary>
        public virtual int Status { get { return status; } }

        /// <summary>The persisted state of the ActiveX; the stand-in keeps none.</summary>
        public AxHost.State OcxState { get; set; }

        public new event _IAxisMediaControlEvents_OnClickEventHandler OnClick;
        public new event _IAxisMediaControlEvents_OnDoubleClickEventHandler OnDoubleClick;
        public event _IAxisMediaControlEvents_OnErrorEventHandler OnError;
        public event _IAxisMediaControlEvents_OnJoyDownEventHandler OnJoyDown;
        public event _IAxisMediaControlEvents_OnJoyUpEventHandler OnJoyUp;
        public new event _IAxisMediaControlEvents_OnKeyDownEventHandler OnKeyDown;
        public new event _IAxisMediaControlEvents_OnKeyUpEventHandler OnKeyUp;
        public new event _IAxisMediaControlEvents_OnMouseDownEventHandler OnMouseDown;
        public new event _IAxisMediaControlEvents_OnMouseMoveEventHandler OnMouseMove;
        public new event _IAxisMediaControlEvents_OnMouseUpEventHandler OnMouseUp;
        public new event _IAxisMediaControlEvents_OnMouseWheelEventHandler OnMouseWheel;
        public event System.EventHandler OnNewImage;
        public event _IAxisMediaControlEvents_OnNewVideoSizeEventHandler OnNewVideoSize;
        public event _IAxisMediaControlEvents_OnStatusChangeEventHandler OnStatusChange;
        public event _IAxisMediaControlEvents_OnUserObjectChangedEventHandler OnUserObjectChanged;
        public event _IAxisMediaControlEvents_OnUserWindowChangedEventHandler OnUserWindowChanged;

        public virtual void Play()
        {
            setStatus(status | STATUS_PLAYING);
        }

        public virtual void Stop()
        {
            setStatus(status & ~STATUS_PLAYING);
        }

        /// <summary>The designer brackets the control's setup with these, as for an ActiveX host.</summary>
        public void BeginInit() { }

        public void EndInit() { }

        public virtual void AudioReceiveStart() { }

        public virtual void AudioReceiveStop() { }

        public virtual void SetUserWindow(short theID, string theName, int theXPos, int theYPos, int theWidth, int theHeight, int theColor, int theOpacity, int theFlags) { }

        public virtual void RemoveUserWindow(short theID) { }

        /// <summary>Shows a still image (JPEG bytes) in place of the video; nothing is drawn here.</summary>
        public virtual void SetImage(ref object theImage, ref int theSize) { }

        /// <summary>One part (0 major ... 3 revision) of the player's version: 0 for the stand-in.</summary>
        public virtual int GetVersionPart(string theClsId, int thePartIndex)
        {
            return 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = "No video (stand-in): " + (((status & STATUS_PLAYING) != 0) ? "playing " : "stopped ") + MediaURL;
            // A host with a transparent text colour (the device program's thumbnail) still shows it.
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor.A == 0 ? SystemColors.ControlText : ForeColor, TextFormatFlags.WordBreak);
        }

        private void setStatus(int newStatus)
        {
            int oldStatus = status;
            status = newStatus;
            Invalidate();
            if (OnStatusChange != null && newStatus != oldStatus)
            {
                OnStatusChange(this, new _IAxisMediaControlEvents_OnStatusChangeEvent(newStatus, oldStatus));
            }
        }
    }
}
