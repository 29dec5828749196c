/*
 * A named, coloured track of points identified by a Guid. Points starts empty and can be replaced
 * only within this assembly, as ConvertFromKml does.
 */
namespace BradeZo.ImportExport.Core
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public sealed class Track : BaseImportExportObject
    {
        #region Properties

        public string Name { get; set; }

        public Guid Guid { get; set; }

        public IList<TrackPoint> Points { get; internal set; }

        public Color Color { get; set; }
        
        #endregion

        #region Constructor

        public Track()
        {
            this.Points = new List<TrackPoint>();
        }

        #endregion
    }
}
