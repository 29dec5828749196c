/*
 * One gx:coord point of a track. It is written in the Google extension namespace as
 * space-separated longitude, latitude and optional altitude, and read back from the same kind of
 * text.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Globalization;
    using System.Xml;

    internal class GxCoord : BaseKmlObject
    {
        #region Tags

        public static string Tag
        {
            get { return "coord"; }
        }

        #endregion

        #region Tags Property

        /// <summary>
        /// Gets or sets Longitude.
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// Gets or sets Latitude.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Gets or sets Altitude.
        /// </summary>
        public double? Altitude { get; set; }

        #endregion

        internal override void Write(XmlWriter writer)
        {
            writer.WriteStartElement(Helper.KmlGoogleExtensionShortNamespace, Tag, Helper.KmlGoogleExtensionNamespace);
            if (this.Altitude != null)
            {
                // Invariant culture keeps the decimal point a dot, so longitude 2.5, latitude 48.1
                // and altitude -10 give "2.5 48.1 -10".
                writer.WriteValue(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", Longitude, Latitude, Altitude.Value));
            }
            else
            {
                // Without an altitude, only two values are written.
                writer.WriteValue(string.Format(CultureInfo.InvariantCulture, "{0} {1}", Longitude, Latitude));
            }

            writer.WriteEndElement();
        }

        internal static GxCoord Read(XmlReader reader)
        {
            var coord = new GxCoord();
            if (reader.HasAttributes)
            {
                reader.MoveToAttribute("id");
                coord.Id = reader.Value;
            }

            // Space, semicolon and comma all separate values; empty parts from repeated
            // separators are dropped.
            var coordString = reader.ReadString().Split(new[] { ' ', ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Fewer than two values leave longitude and latitude at zero.
            if (coordString.Length > 1)
            {
                coord.Longitude = double.Parse(coordString[0], CultureInfo.InvariantCulture);
                coord.Latitude = double.Parse(coordString[1], CultureInfo.InvariantCulture);
            }

            // Altitude is set only when there are exactly three values; "2.5,48.1,-10" gives
            // altitude -10, while four or more values leave it null.
            if (coordString.Length == 3)
            {
                coord.Altitude = double.Parse(coordString[2], CultureInfo.InvariantCulture);
            }

            return coord;
        }
   }
}
