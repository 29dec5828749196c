namespace Ralsabex.Wrapper
{
    /// <summary>
    /// One row of the self-test, sentence-monitor and factory-test tables: unit title, item name,
    /// default text, the value last displayed, a comment, and the request period (in update cycles)
    /// with its counter.
    /// </summary>
    internal class SelfTestInfo
    {
        public string title;
        public string name;
        public string def;
        public string display;
        public string comment;
        public int requestPeriod;
        public int requestCounter;

        /// <summary>Shown while a row's measurement is in progress.</summary>
        public const string Processing = "Processing";

        public SelfTestInfo(string title, string name, string def, string display, string comment, int requestPeriod)
        {
            this.title = title;
            this.name = name;
            this.def = def;
            this.display = display;
            this.comment = comment;
            this.requestPeriod = requestPeriod;
        }
    }
}
