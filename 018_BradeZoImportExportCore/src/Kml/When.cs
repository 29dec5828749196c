/*
 * Timestamp of one track point. Read parses the element text with invariant culture and adjusts it
 * to UTC, and Write emits the DateTime as XML schema text.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Globalization;
    using System.Xml;

    internal class When : BaseKmlObject
    {
        public static string Tag
        {
            get { return "when"; }
        }

        /// <summary>
        /// Gets or sets UTC date
        /// </summary>
        public DateTime Date { get; set; }

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Tag);
            writer.WriteValue(Date);
            writer.WriteEndElement();
        }

        internal static When Read(XmlReader reader)
        {
            var when = new When();
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                when.Id = reader.Value;
            }

            // Text that is not a date throws FormatException.
            when.Date = DateTime.Parse(reader.ReadString(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            return when;
        }
    }
}
