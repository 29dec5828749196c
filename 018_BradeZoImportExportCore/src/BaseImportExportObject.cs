/*
 * Empty base type that every converter returns, and that Api.Import requires of its type argument.
 */
namespace BradeZo.ImportExport.Core
{
    public abstract class BaseImportExportObject
    {
    }
}
