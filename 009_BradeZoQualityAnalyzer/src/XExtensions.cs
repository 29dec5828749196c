/*
 * Helpers over LINQ to XML for building and reading XML documents. They find or create elements,
 * keep integer counters in attributes, append items under a container element, read attributes
 * without failing on absent nodes, and make text safe for element content. Reads return null
 * rather than throwing when an element or attribute is missing.
 */
namespace BradeZo.QualityAnalyzer
{
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    internal static class XExtensions
    {
        #region Fields

        /// <summary>
        /// Newlines become "." and carriage returns " ".
        /// </summary>
        private static readonly string _Lf = new string('\n', 1);

        private static readonly string _Cr = new string('\r', 1);

        #endregion

        #region Internal methods

        /// <summary>
        /// The search covers all descendants, not only direct children, so an existing element at
        /// any depth is returned. A newly created element is added as a direct child, and the
        /// attribute is set only on creation.
        /// </summary>
        internal static XElement AddIfNotPresentAndGetElement(this XContainer instance, XName name, XName attributeName = null, object attributeValue = null)
        {
            var result = instance.Descendants(name).FirstOrDefault();
            if (result == null)
            {
                result = new XElement(name);
                if (attributeName != null)
                {
                    result.SetAttributeValue(attributeName, attributeValue);
                }

                instance.Add(result);
            }

            return result;
        }

        /// <summary>
        /// A missing or non-integer attribute counts as 0. For example, a value of "abc"
        /// incremented by 1 becomes "1", and "4" incremented by 2 becomes "6".
        /// </summary>
        internal static void IncrementIntegerAttributeValue(this XElement instance, string attributeName, int incrementCount = 1)
        {
            var curValue = instance.ReadAttributeValue(attributeName);
            int value = 0;
            int parsedValue;
            if ((curValue != null) &&
                int.TryParse(curValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsedValue))
            {
                value = parsedValue;
            }

            value += incrementCount;
            instance.SetAttributeValue(attributeName, value.ToString(CultureInfo.InvariantCulture));
        }

        internal static void AddListElement(this XElement instance, XName listName, XName elementName, object elementValue, XName elementAttributeName = null, object elementAttributeValue = null)
        {
            // The container element is created on first use, and later calls append to it.
            XElement list = instance.AddIfNotPresentAndGetElement(listName);
            var element = new XElement(elementName, elementValue);
            if (elementAttributeName != null)
            {
                element.SetAttributeValue(elementAttributeName, elementAttributeValue);
            }

            list.Add(element);
        }

        internal static string ReadElementAttributeValue(this XContainer instance, string elementName, string attributeName)
        {
            // Use it as: document.ReadElementAttributeValue("module", "fullname");
            if (instance != null)
            {
                // When no element matches, element is null, and ReadAttributeValue returns null
                // for a null instance, so this returns null instead of throwing.
                var element = instance.Descendants(elementName).FirstOrDefault();
                return element.ReadAttributeValue(attributeName);
            }

            return null;
        }

        internal static string ReadAttributeValue(this XElement instance, string attributeName)
        {
            if (instance != null)
            {
                var attribute = instance.Attributes(attributeName).FirstOrDefault();
                if (attribute != null)
                {
                    return attribute.Value;
                }
            }

            return null;
        }

        internal static string ToXElementDataCompliantString(this string instance)
        {
            if (string.IsNullOrEmpty(instance))
            {
                return string.Empty;
            }

            // The ampersand is replaced first so the ampersands of the entities added next are not
            // escaped again. Example: "a<b\r\n" becomes "a&lt;b ." once the line breaks below are
            // also replaced.
            instance = instance.Replace("&", "&amp;");
            instance = instance.Replace("\"", "&quot;");
            instance = instance.Replace("<", "&lt;");
            instance = instance.Replace(">", "&gt;");
            instance = instance.Replace(_Lf, ".");
            instance = instance.Replace(_Cr, " ");
            return instance;
        }

        #endregion
    }
}
