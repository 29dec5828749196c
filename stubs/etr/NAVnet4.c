/* Stand-in for the unit's native etr.dll: the functions that the NAVnet4 test tool's jobs reach
   beside those in the other files here (its ETR windows read every echo sounder sensor). No echo
   sounder is connected: each returns success (0, ReturnValue.Normal) and leaves the caller's
   outputs as it set them. */

#define ANSWER_NORMAL(name) int name() { return 0; }

ANSWER_NORMAL(EscGetAuto)
ANSWER_NORMAL(EscGetBottomArea)
ANSWER_NORMAL(EscGetClutter)
ANSWER_NORMAL(EscGetCutSurface)
ANSWER_NORMAL(EscGetDemo)
ANSWER_NORMAL(EscGetDepth)
ANSWER_NORMAL(EscGetExternalKp)
ANSWER_NORMAL(EscGetFishAlarm)
ANSWER_NORMAL(EscGetFishAlarmStatus)
ANSWER_NORMAL(EscGetFishLengthCorrection)
ANSWER_NORMAL(EscGetFreqMenuType)
ANSWER_NORMAL(EscGetHeaveDelayTime)
ANSWER_NORMAL(EscGetHeaveOnOff)
ANSWER_NORMAL(EscGetKpTxInterval)
ANSWER_NORMAL(EscGetMeasurementMode)
ANSWER_NORMAL(EscGetModeInfo)
ANSWER_NORMAL(EscGetNoiseLimiter)
ANSWER_NORMAL(EscGetNormalRange)
ANSWER_NORMAL(EscGetNormalShift)
ANSWER_NORMAL(EscGetScrollMode)
ANSWER_NORMAL(EscGetSensorPosForHeave)
ANSWER_NORMAL(EscGetSmoothingMode)
ANSWER_NORMAL(EscGetSoundSpeed)
ANSWER_NORMAL(EscGetStcCurve)
ANSWER_NORMAL(EscGetTDIDAllInfo)
ANSWER_NORMAL(EscGetTxPowerReduct)
ANSWER_NORMAL(EscGetWhiteLine)
ANSWER_NORMAL(EscGetZoomMark)
ANSWER_NORMAL(EscGetZoomRange)
ANSWER_NORMAL(EscGetZoomRangeBL)
ANSWER_NORMAL(EscGetZoomShift)
