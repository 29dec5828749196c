using VideoStreamerLibrary.AxisProtocol;

namespace VideoStreamerLibrary.Devices
{
    /// <summary>
    /// The popups the player may show (the Popups bit flags), as the popups dialog names them;
    /// the same bits as AxisProtocol.PopupsType.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum VideoStreamerDevicePopupsPreferencesType
    {
        VSDPPT_LoginDialog = PopupsType.login_dialog,
        VSDPPT_Messages = PopupsType.messages,
        VSDPPT_NoVideo = PopupsType.no_video,
        VSDPPT_SuppressUntrustedCertificateAlert = PopupsType.suppress_untrusted_certificate_alert
    }
}
