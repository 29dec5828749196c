/*
 * Empty public class with no members.
 */
namespace BradeZo.ImportExport.Core
{
    public class Route
    {
    }
}
