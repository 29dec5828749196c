namespace BradeZo.ImportExport.Core.Kml
{
    /// <summary>
    /// Represents a generic container
    /// </summary>
    internal abstract class Container : Feature
    {
    }
}
