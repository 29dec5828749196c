/*
 * Contract for one coordinate angle stored as fractional degrees, with a direction, a read-only
 * sexagesimal view and a parser for NMEA text. It has no access modifier, so it is visible only
 * inside its own assembly.
 */
namespace CommonLibrary.BaseTypes
{
    interface ICoordinateAngle
    {
        double CoordinateAngleInFractionalDegrees { get; set; }
        void ParseNmeaTllSentence(string tllCoordinate, string direction);
        SexagesimalDataType CoordinateAngleInSexagesimal { get; }
        DirectionDataType CoordinateDirection { get; set; }
    }
}
