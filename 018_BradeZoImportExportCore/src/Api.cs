namespace BradeZo.ImportExport.Core
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    using Kml;

    /// <summary>
    /// Point d'entrée pour la sérialisation/désérialisation des tracks. 
    /// </summary>
    public static class Api
    {
        /// <summary>
        /// Export data to a Kml stream.
        /// </summary>
        /// <param name="stream">Stream where to serialize</param>
        /// <param name="provideDataFunc">Function reference used iterate the data to serialize</param>
        /// <param name="documentName">Kml Name of document</param>
        public static void Export(Stream stream, Func<Track> provideDataFunc, string documentName)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            if (provideDataFunc == null)
            {
                throw new ArgumentNullException("provideDataFunc");
            }

            // CloseOutput is false, so the caller keeps ownership of the stream and must close it.
            using (var xmlTextWriter = XmlWriter.Create(stream, new XmlWriterSettings() { Encoding = Encoding.UTF8, CloseOutput = false, Indent = true }))
            {
                // Opens the kml and Document elements; WriteKmlEndHeader must close them after all
                // tracks are written.
                xmlTextWriter.WriteKmlHeader(documentName);

                Track data;
                // The provider is called repeatedly until it returns null; null marks the end of
                // the data, and an immediate null yields a document with no placemarks.
                while ((data = provideDataFunc.Invoke()) != null)
                {
                    // Every converter registered for Track gets each track; a converter returning
                    // null writes nothing.
                    var kmlConverters = ConverterContext.Instance.GetConverters(typeof(Track));
                    foreach (var kmlConverter in kmlConverters)
                    {
                        var convertedData = kmlConverter.ConvertToKml(data);
                        if (convertedData != null)
                        {
                            convertedData.Write(xmlTextWriter);
                        }
                    }

                    // Flushing per track pushes each placemark to the stream as soon as it is
                    // written.
                    xmlTextWriter.Flush();
                }

                xmlTextWriter.WriteKmlEndHeader();
                xmlTextWriter.Flush();
            }
        }

        /// <summary>
        /// Import data and parse all type of object.
        /// </summary>
        /// <typeparam name="T">Type of entity to read</typeparam>
        /// <param name="stream">Stream to read</param>
        /// <param name="foundData">Function to invoke when data are found</param>
        /// <returns>No data are returned.</returns>
        public static void Import<T>(Stream stream, Action<T> foundData) where T : BaseImportExportObject
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            if (foundData == null)
            {
                throw new ArgumentNullException("foundData");
            }

            using (var xmlTextReader = new XmlTextReader(stream))
            {
                // A null resolver stops the reader from fetching external entities or DTDs
                // referenced by the file.
                xmlTextReader.XmlResolver = null;
                Placemark data = null;
                xmlTextReader.MoveToContent();
                // Styles and style maps met before a placemark are registered on the way, so they
                // must precede the placemarks that reference them.
                while ((data = xmlTextReader.ReadPlacemark()) != null)
                {
                    var converters = ConverterContext.Instance.GetConverters(typeof(Placemark));
                    foreach (var converter in converters)
                    {
                        // Results not of type T are dropped silently, so the callback only
                        // receives the requested type.
                        var importedData = converter.ConvertFromKml(data) as T;
                        if (importedData != null)
                        {
                            foundData.Invoke(importedData);
                        }
                    }
                }
            }
        }
    }
}
