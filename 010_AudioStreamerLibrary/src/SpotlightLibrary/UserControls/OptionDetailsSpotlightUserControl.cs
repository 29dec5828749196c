namespace SpotlightLibrary.UserControls
{
    using System.Windows.Forms;

    public partial class OptionDetailsSpotlightUserControl
    {

    }
}
