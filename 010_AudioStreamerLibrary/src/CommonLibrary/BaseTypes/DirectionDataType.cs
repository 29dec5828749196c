/*
 * Compass direction of a coordinate. The values follow alphabetical order, so their numbers carry
 * no geometric meaning.
 */
namespace CommonLibrary.BaseTypes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DirectionDataType
    {
        East = 0,
        North = 1,
        South = 2,
        West = 3
    }
}
