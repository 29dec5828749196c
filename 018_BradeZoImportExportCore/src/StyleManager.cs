/*
 * Keeps static lists of registered styles and style maps, filled by Register and searched by id.
 * The lists start null and are created by the first Register, so lookups need a Register of that
 * kind first.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.ImportExport.Core.Kml;
using System.Globalization;

namespace BradeZo.ImportExport.Core
{
    /// <summary>
    /// Simple style manager to manage <see cref="Kml.StyleSelector"/> in the MAX file.
    /// </summary>
    static class StyleManager
    {
        #region Get / Set

        static IList<Kml.Style> _Styles;
        static IList<Kml.StyleMap> _StyleMaps;

        #endregion Get / Set

        #region Methods

        /// <summary>
        /// Null-coalescing keeps existing lists, so later calls never drop earlier registrations.
        /// </summary>
        static void Initialize()
        {
            _Styles = _Styles ?? new List<Kml.Style>();
            _StyleMaps = _StyleMaps ?? new List<StyleMap>();
        }

        internal static void Register(Kml.Style style)
        {
            Initialize();
            _Styles.Add(style);
        }

        internal static void Register(Kml.StyleMap styleMap)
        {
            Initialize();
            _StyleMaps.Add(styleMap);
        }

        /// <summary>
        /// Returns the first style with that id, so a later duplicate is never found. Returns null
        /// when none match.
        /// </summary>
        internal static Style GetStyle(string id)
        {
            return _Styles.FirstOrDefault(item => item.Id == id);
        }

        internal static StyleMap GetStyleMap(string id)
        {
            var matching = _StyleMaps.FirstOrDefault(item => item.Id == id);

            // With no match, the id is read as a list index: "2" gives the third registered map. A
            // non-numeric id makes int.Parse throw.
            if (matching == null)
            {
                // Legacy way to access stylemaps by indexes...
                var index = int.Parse(id, CultureInfo.InvariantCulture);
                matching = GetStyleMap(index);
            }

            return matching;
        }

        internal static StyleMap GetStyleMap(int index)
        {
            // An index out of range throws ArgumentOutOfRangeException.
            return _StyleMaps[index];
        }
        #endregion Methods
    }
}
