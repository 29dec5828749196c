/*
 * Chooses how an angle is written out: decimal degrees, degrees and minutes, or degrees, minutes
 * and seconds.
 */
namespace CommonLibrary.BaseTypes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum CoordinateFormatDataType
    {
        Degrees = 0,
        Degrees_Minutes = 1,
        Degrees_Minutes_Seconds = 2
    }
}
