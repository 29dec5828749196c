/*
 * Extends the global suppression data with the place the suppression applies to, formatted as type
 * name and function name joined by a dot.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace BradeZo.QualityAnalyzer
{
    internal sealed class LocalAttributeData : GlobalAttributeData
    {
        #region Constructors
        public LocalAttributeData(SuppressMessageAttribute attribute, String typeName, String functionName)
            : base(attribute)

        {
            // Null names are replaced by quoted placeholders, so a missing name never leaves an
            // empty part.
            this.MessageLocation = String.Format(CultureInfo.InvariantCulture, "{0}.{1}", typeName ?? "'unknown type'", functionName ?? "'unknown function'");
        }
        #endregion

        #region Properties
        public String MessageLocation { get; private set; }
        #endregion
    }
}
