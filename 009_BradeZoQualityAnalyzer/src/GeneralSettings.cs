/*
 * Reads two mistake-handling modes from the first GlobalSettings element of a configuration
 * document. Each mode is taken by matching an element's text against the MistakeManagement member
 * names. Both properties are set only in the constructor.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace BradeZo.QualityAnalyzer
{
    internal sealed class GeneralSettings
    {
        #region Constructors
        public GeneralSettings(XDocument configDocument)
        {
            // With no GlobalSettings element, ParseMistakeElement is never called, so both
            // properties keep the enum's zero value.
            XElement settingsElement = configDocument.Descendants("GlobalSettings").FirstOrDefault();
            if (settingsElement != null)
            {
                // Descendants searches at any depth below GlobalSettings, and only the first match
                // is used.
                XElement mistakesElement = settingsElement.Descendants("CAMistakes").FirstOrDefault();
                this.CodeAnalysisMistake = ParseMistakeElement(mistakesElement);
        
                mistakesElement = settingsElement.Descendants("CA2000FalsePositive").FirstOrDefault();
                this.CA2000FalsePositive = ParseMistakeElement(mistakesElement);
            }
        }
        #endregion

        #region Functions
        private static MistakeManagement ParseMistakeElement(XElement element)
        {
            String value = element == null ? null : element.Value;
            // A missing element or empty text becomes an empty string, which matches no member
            // name and so ends at None.
            value = value ?? String.Empty;
            foreach (var item in Enum.GetValues(typeof(MistakeManagement)))
            {
                // The comparison ignores case, so the XML text may use any letter case for a
                // member name.
                if (String.Compare(item.ToString(), value, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return (MistakeManagement)item;
                }
            }

            // Unrecognised text, such as a misspelt value, yields None without raising an error.
            return MistakeManagement.None;
        }
        #endregion

        #region Properties
        internal MistakeManagement CodeAnalysisMistake { get; private set; }
        internal MistakeManagement CA2000FalsePositive { get; private set; }
        #endregion
    }
}
