/*
 * A lazily created single registry that maps both KML types and import/export types to the
 * converters that handle them. Api looks converters up here for each object it exports or imports.
 * The constructor registers one TrackConverter under both Placemark and Track, so both lookups
 * return that same converter.
 */
namespace BradeZo.ImportExport.Core.Kml
{
    using System;
    using System.Collections.Generic;

    internal sealed class ConverterContext
    {
        private static ConverterContext _Instance;
        private readonly Dictionary<Type, List<KmlConverter>> _MapKmlObject;
        private readonly Dictionary<Type, List<KmlConverter>> _MapImportExportObject;

        public static ConverterContext Instance
        {
            // Created on first access and reused on every later access.
            get { return _Instance ?? (_Instance = new ConverterContext()); }
        }

        private ConverterContext()
        {
            _MapKmlObject = new Dictionary<Type, List<KmlConverter>>();
            _MapImportExportObject = new Dictionary<Type, List<KmlConverter>>();
            Initialize();
        }

        private void Initialize()
        {
            Register(typeof(Kml.Placemark), typeof(Track), new TrackConverter());
        }

        /// <summary>
        /// Appends to an existing list, so registering twice for the same type makes each object
        /// convert twice.
        /// </summary>
        private void Register(Type kmlType, Type importExportType, KmlConverter converter)
        {
            List<KmlConverter> converterList;
            if (_MapKmlObject.TryGetValue(kmlType, out converterList))
            {
                converterList.Add(converter);
            }
            else
            {
                _MapKmlObject[kmlType] = new List<KmlConverter> { converter };
            }

            if (_MapImportExportObject.TryGetValue(importExportType, out converterList))
            {
                converterList.Add(converter);
            }
            else
            {
                _MapImportExportObject[importExportType] = new List<KmlConverter> { converter };
            }
        }

        public IEnumerable<KmlConverter> GetConverters(Type type)
        {
            List<KmlConverter> converters;
            // KML types are checked first, then import/export types. An unknown type gets a new
            // empty list, so callers can loop without a null check.
            if (_MapKmlObject.TryGetValue(type, out converters) || 
                _MapImportExportObject.TryGetValue(type, out converters))
            {
                return converters;
            }

            return new List<KmlConverter>();
        }
    }
}
