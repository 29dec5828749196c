/*
 * Spotlight state, beam level and strobe settings; spotlight states and beam levels share the
 * names Low, Normal and High but not their numbers.
 */
using System.Runtime.InteropServices;

namespace SpotlightLibrary.MaxaBeamProtocol
{
    [ComVisibleAttribute(false)]
    public enum SpotlightStateType
    {
        Off = 0,
        OffLowVoltage = 1,
        /// <summary>
        /// Low here is 2 while BeamLevelType.Low is 0, so casting one enum's number to the other
        /// shifts levels: BeamLevelType.High (2) becomes Low.
        /// </summary>
        Low = 2,
        Normal = 3,
        High = 4,
        Strobe = 5,
    }
    [ComVisibleAttribute(false)]
    public enum BeamLevelType 
    {
        Low = 0,
        Normal = 1,
        High = 2,
    }
    [ComVisibleAttribute(false)]
    public enum StrobeStateType
    {
        Off = 0,
        /// <summary>
        /// Members after Off take the implicit values 1 to 6 in order, so inserting or reordering
        /// members renumbers them.
        /// </summary>
        OnAt5Hz,
        OnAt10Hz,
        OnAt25Hz,
        OnAt49Hz,
        OnAtPercentageXX,
        OnAtRateXX,
    }
}
