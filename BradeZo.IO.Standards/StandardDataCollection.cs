using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.IO.Standards
{
    /// <summary>
    /// The values decoded from one message, by data type, with the time they were received.
    /// </summary>
    public class StandardDataCollection : Dictionary<DataType, object>
    {
        public StandardDataCollection(Date date)
        {
            Date = date;
        }

        public Date Date { get; private set; }
    }

    public enum DataType
    {
        Position,
        Speed,
        Cog,
        TrueHeading,
        Roll,
        Pitch,
        RateOfTurn,
        TargetId,
    }

    public enum TargetKind
    {
        Plot,
        Target,
    }
}
