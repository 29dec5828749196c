/*
 * Write-only KeelDraft property that stores its value as the KeelDraft setting.
 */
namespace Ralsabex.Wrapper
{
    //--- Ccrp ---------------------------------
    public class Ccrp
    {
        public string KeelDraft
        {
            set { Settings.SetSetting("KeelDraft", value); }
        }
    }
}
