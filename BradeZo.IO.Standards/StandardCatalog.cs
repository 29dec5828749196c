using System.Collections.Generic;

namespace BradeZo.IO.Standards
{
    /// <summary>
    /// The data an analyzer can report, listed by sentence or message name.
    /// </summary>
    public interface IStandardCatalog : IReadOnlyDictionary<string, DataType[]>
    {
    }

    public class StandardCatalog : Dictionary<string, DataType[]>, IStandardCatalog
    {
        public void AddItem(string name, DataType[] dataTypes)
        {
            Add(name, dataTypes);
        }
    }
}
