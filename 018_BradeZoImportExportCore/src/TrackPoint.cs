namespace BradeZo.ImportExport.Core
{
    using AtomicTypes.Data;

    /// <summary>
    /// One recorded point; an empty Depth means the depth is unknown.
    /// </summary>
    public sealed class TrackPoint
    {
        /// <summary>
        /// Gets or sets Position
        /// </summary>
        public Position Position { get; set; }
        
        /// <summary>
        /// Gets or sets Depth
        /// </summary>
        public Distance Depth { get; set; }

        /// <summary>
        /// Gets or sets Date
        /// </summary>
        public Date Date { get; set; }

    }
}
