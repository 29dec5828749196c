namespace DllAccess
{
    /// <summary>
    /// Texts shared by the self-test screens: the unit's reply for a passed RAM/ROM test and the
    /// results shown for it.
    /// </summary>
    public static class DefinitionToolBox
    {
        public const string SelfTestNormal = "0";
        public const string SelfTestResultOK = "OK";
        public const string SelfTestResultNG = "NG";
    }

    /// <summary>OS種別 (index into SensorProperty.OSTypeStatus)</summary>
    public enum OSType
    {
        Other,
        Linux_ET
    }
}
