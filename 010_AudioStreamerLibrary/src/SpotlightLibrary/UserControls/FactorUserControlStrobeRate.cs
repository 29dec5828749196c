namespace SpotlightLibrary.UserControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Strobe rate user control
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class FactorUserControlStrobeRate : CommonLibrary.UserControls.FactorUserControl, ISpotlightUserControl, CommonLibrary.UserControls.INetworkDeviceUserControl
    {
    }
}
