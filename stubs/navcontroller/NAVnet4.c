/* Stand-in for the unit's native navcontroller.dll: the functions that the NAVnet4 test tool's
   jobs reach beside those in the other files here. No navigation data and no autopilot are
   connected: each returns 0 (NvExistNavData: no data) and leaves the caller's outputs as it set
   them; no autopilot answers, so the autopilot callback is never called. */

void EntryNavPilotCallback(void *callback)
{
}

#define ANSWER_ZERO(name) int name() { return 0; }

ANSWER_ZERO(NvExistNavData)
ANSWER_ZERO(NvRxGetGP330B_WaasMode)
ANSWER_ZERO(NvRxGetSC30_HeadingOffset)
ANSWER_ZERO(NvRxGetSC30_PitchOffset)
ANSWER_ZERO(NvRxGetSC30_RollOffset)
ANSWER_ZERO(NvRxGetSC30_WaasMode)
ANSWER_ZERO(NvRxGetWS200_WaasMode)
