/* Stand-in for the unit's native nmea0183.dll (the NMEA0183 serial ports). Holds only the
   functions that the NAVnet4 test tool's jobs reach. Nothing is received here: each answers 0
   and leaves the caller's outputs as it set them (status 0, values 0). */

#define ANSWER_ZERO(name) int name() { return 0; }

ANSWER_ZERO(RxGetNmea0183Date)
ANSWER_ZERO(RxGetNmea0183Time)
ANSWER_ZERO(RxGetNmea0183Position)
ANSWER_ZERO(RxGetNmea0183SOG)
ANSWER_ZERO(RxGetNmea0183HeadingTrue)
ANSWER_ZERO(RxGetNmea0183Depth)
ANSWER_ZERO(RxGetNmea0183WaterTemperature)
