/*
 * Drives a single toggle button that starts or stops the alert tone on the bound audio streamer,
 * and keeps the button image in step with the streamer's reported state. Clicking only sends a
 * command (PlayAlertTone or Stop). The resulting streamer state comes back through
 * OnNetworkDevicePropertyChanged, and that method is what sets alertToneIsPlaying, swaps the image
 * and clears the wait cursor. OnLoad prepares the two images that the other methods switch
 * between, so alertOff and alertOn stay null until the control has loaded.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CommonLibrary;

using AudioStreamerLibrary.AudioIo;
using AudioStreamerLibrary.Devices;
using AudioStreamerLibrary.Properties;

namespace AudioStreamerLibrary.UserControls {

	[ComVisible(false)]
  public partial class IxleniaUserControlAlertTone : AudioStreamerUserControl {

    private const string className = "IxleniaUserControlAlertTone";

    public IxleniaUserControlAlertTone() {

      const string routineName = "::IxleniaUserControlAlertTone";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);

      InitializeComponent();

      alertToneIsPlaying = false;

    }// construct - IxleniaUserControlAlertTone



    #region - base class overrides -
    
		/// <summary>
		/// Clears the playing flag and shows the off image before disabling, so that when the
		/// control is re-enabled the button does not show a tone that is no longer playing.
		/// </summary>
		public override void Disable() {

			const string routineName = "::Disable";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);


      if (alertToneIsPlaying) {
        alertToneIsPlaying = false;
        buttonAlertTone.Image = alertOff;
      }// if

      base.Disable();

    }// Disable()




		protected override void OnNetworkDevicePropertyChanged() {

			const string routineName = "::OnNetworkDevicePropertyChanged";
			Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);


      // A missing streamer or any connection state other than Connected disables the whole control
      // and skips the state switch. Otherwise the control is enabled before the button's own state
      // is set.
      if (AudioStreamer == null || AudioStreamer.ConnectionState != CommonLibrary.Devices.ConnectionStateType.Connected) {
				Disable();
				return;
			} else {
				Enable();
			}// if

      // Every listed state enables the button; only Playing_Alert and Stopped change the flag or
      // image. A state without a case here leaves the button, flag and image as they were.
      switch (AudioStreamer.AudioStreamState) {
        case AudioStateType.Mic_On:
          SetControlEnableState(buttonAlertTone, true);
          break;

        case AudioStateType.Playing_Alert:
          SetControlEnableState(buttonAlertTone, true);
          // Acts only on the transition into Playing_Alert, so repeated notifications in that
          // state do nothing. Resetting the cursor undoes the wait cursor that the click handler
          // may have set.
          if (!alertToneIsPlaying) {
            if (Cursor != Cursors.Default) {
              Cursor = Cursors.Default;
            }// if
            alertToneIsPlaying = true;
            buttonAlertTone.Image = alertOn;
          }// if
          break;

        case AudioStateType.Playing_Preset:
          SetControlEnableState(buttonAlertTone, true);
          break;

        case AudioStateType.Paused:
          SetControlEnableState(buttonAlertTone, true);
          break;

        case AudioStateType.Playing_File:
          SetControlEnableState(buttonAlertTone, true);
          break;

        case AudioStateType.Stopped:
          SetControlEnableState(buttonAlertTone, true);
          // Stopped is the only state that clears the flag, which is how a Stop sent by the click
          // handler ends up turning the image back off.
          if (alertToneIsPlaying) {
            alertToneIsPlaying = false;
            buttonAlertTone.Image = alertOff;
          }// if
          if (Cursor != Cursors.Default) {
            Cursor = Cursors.Default;
          }// if
          break;

      }// switch

    }// OnNetworkDevicePropertyChanged()




    protected override void OnLoad(EventArgs e) {

      const string routineName = "::OnLoad";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);


      // It has been determined that resizing the images during run time is required to
      // make this usercontrol scale to different monitor resolutions.

      base.OnLoad(e);

      // Find out if the image needs to be resized.  If yes then resize it.
      System.Drawing.Size imageSize = Properties.Resources.alert_tone_off_large.Size;
      float imageH = (float)imageSize.Height;
      // Note: The 'magic' number 6 is the normal image height difference for a
      //  button.  12 should be added if the image width is set to auto
      float buttonH = (float)(buttonAlertTone.Size.Height - 6);
      // Worked example: a 54-pixel button gives buttonH 48; a 32-pixel image gives scale 0.667 and
      // 200 - 66.7 = 133.3, so ResizeImage gets 133. A 64-pixel image gives 66.7, which is not
      // above 100, so the originals are kept.
      float imageScale = imageH / buttonH;
      float imagePercentReduction = 200F - (imageScale * 100F);
      // Resizing happens only when the image is shorter than buttonH (scale below 1). The float
      // value is truncated to int before it is passed.
      if (imagePercentReduction > 100F) {
        alertOff = ResizeImage(Properties.Resources.alert_tone_off_large, (int)imagePercentReduction);
        alertOn = ResizeImage(Properties.Resources.alert_tone_on_large, (int)imagePercentReduction);
      } else { // No resizing
        alertOff = Properties.Resources.alert_tone_off_large;
        alertOn = Properties.Resources.alert_tone_on_large;
      }// if

      // Picks the image that matches the flag, in case a state notification set the flag before
      // load.
      if (!alertToneIsPlaying) {
        buttonAlertTone.Image = alertOff;
      } else {
        buttonAlertTone.Image = alertOn;
      }// if

    }// OnLoad()
    #endregion - base class overrides




    #region - Event Handlers -
    private void buttonAlertTone_Click(object sender, EventArgs e) {

      const string routineName = "::buttonAlertTone_Click";
      Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + routineName);


      // The flag is not cleared here; it is cleared when the streamer reports Stopped.
      if (alertToneIsPlaying) {
        AudioStreamer.Stop();
      } else {
        // A wait cursor is shown only when another stream (mic, file, preset, pause) must give way
        // first. It is reset when Playing_Alert or Stopped is reported.
        if (AudioStreamer.AudioStreamState != AudioStateType.Stopped && Cursor != Cursors.WaitCursor) {
          Cursor = Cursors.WaitCursor;
        }// if
        AudioStreamer.PlayAlertTone();
      }// if

    }// buttonAlertTone_Click() - Event_handler
    #endregion - Event Handlers



    #region - private variables -
    /// <summary>
    /// Shared by the click handler, the state handler, Disable and OnLoad. Only the state handler
    /// sets it to true.
    /// </summary>
    private bool alertToneIsPlaying;
    /// <summary>
    /// Both images are assigned in OnLoad, either resized copies or the original resources.
    /// </summary>
    private Image alertOff;
    private Image alertOn;
    #endregion - private variables



	} // class IxleniaUserControlAlertTone

} // namespace AudioStreamerLibrary.UserControls
