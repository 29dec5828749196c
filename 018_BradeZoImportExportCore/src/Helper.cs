/*
 * Holds the Google extension namespace and its gx prefix used when writing KML. It also converts
 * colours both ways between System.Drawing.Color and KML's aabbggrr hex text.
 */
namespace BradeZo.ImportExport.Core
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using Kml;

    public static class Helper
    {
        internal static string KmlGoogleExtensionNamespace
        {
            get { return "http://www.google.com/kml/ext/2.2"; }
        }

        internal static string KmlGoogleExtensionShortNamespace
        {
            get { return "gx"; }
        }

        /// <summary>
        /// Kml color format is aabbggrr
        /// </summary>
        /// <param name="color">Color to convert</param>
        /// <returns>Converted color to Kml formated color</returns>
        internal static string ConvertToKmlColor(Color color)
        {
            // Writes alpha, blue, green, red as two lowercase hex digits each, so opaque red
            // (A=255, R=255, G=0, B=0) gives ff0000ff.
            return string.Format(
                CultureInfo.InvariantCulture, 
                "{0:x2}{1:x2}{2:x2}{3:x2}", 
                color.A, 
                color.B, 
                color.G, 
                color.R);
        }

        /// <summary>
        /// Convert kmlColor to Drawning.Color.
        /// </summary>
        /// <param name="kmlColor">Kml color to convert</param>
        /// <returns>Converted drawing color.</returns>
        internal static Color ConverterKmlColorToT0Color(string kmlColor)
        {
            var handlerNoColor = string.IsNullOrEmpty(kmlColor);

            if (handlerNoColor)
            {
                // A missing colour is treated as opaque white.
                kmlColor = "ffffffff";
            }

            var colorConverter = new ColorConverter();
            // Text shorter than eight characters makes Substring throw
            // ArgumentOutOfRangeException.
            var alpha = kmlColor.Substring(0, 2);
            var blue = kmlColor.Substring(2, 2);
            var green = kmlColor.Substring(4, 2);
            var red = kmlColor.Substring(6, 2);
            // Reorders aabbggrr into aarrggbb, which ColorConverter parses after the leading #;
            // for example, ff0000ff becomes #ffff0000, opaque red.
            var color = string.Format(
                CultureInfo.InvariantCulture, "{0:x2}{1:x2}{2:x2}{3:x2}", alpha, red, green, blue);
            return (Color)colorConverter.ConvertFromInvariantString(_Sharp + color);
        }

        private static readonly string _Sharp = new string('#', 1);
    }
}
