/*
 * Distance unit choices with explicit values 0 to 5, so each name keeps its number even if the
 * members are reordered.
 */
namespace CommonLibrary.BaseTypes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DistanceUnitsDataType
    {
        feet = 0,
        yards = 1,
        miles = 2,
        knots = 3,
        meters = 4,
        kilometers = 5
    }
}
