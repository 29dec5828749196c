namespace BradeZo.ImportExport.Core.Kml
{
    /// <summary>
    /// Interprets the altitude specified in the <gx:coord> tag
    /// </summary>
    enum AltitudeMode
    {
        /// <summary>
        /// (default) - Indicates to ignore an altitude specified in <gx:coord>
        /// </summary>
        clampToGround,

        /// <summary>
        /// The altitude specified in the <coordinates> element should be interpreted as
        /// meters above sea floor; if there is no sea floor under the specific coordinates,
        /// it is clamped to the ground
        /// </summary>
        clampToSeaFloor,

        /// <summary>
        /// The altitude of a coordinate in an Update is relative to the corresponding
        ///     coordinate in the target geometry
        /// </summary>
        relativeToGround,

        /// <summary>
        /// The altitude of a coordinate in an Update is relative to the corresponding
        ///     coordinate in the target geometry, and that coordinate is at an elevation
        ///     above or below the sea floor
        /// </summary>
        relativeToSeaFloor,

        /// <summary>
        /// Indicates to interpret the altitude in an Update as absolute;
        ///     meaningless if combined with coordinate element
        /// </summary>
        absolute
    }
}
