/* Stand-in for the unit's native RcuControl.dll (remote control unit): the key beep setting
   of RcuTestTool (003). There is no remote control unit here: the setting is written to the
   trace (stderr) and reported as done (1). */
#include <stdio.h>

typedef struct {
    int soundType;
    int pitch;
    int interval[6];
} beepType;

int RcuSetKeyBeepType(int rcuNo, int devId, const beepType *bp, int tmout)
{
    fprintf(stderr, "RcuControl: RcuSetKeyBeepType(rcu %d, dev %d): sound %d pitch %d interval %d,%d,%d,%d,%d,%d\n",
            rcuNo, devId, bp->soundType, bp->pitch, bp->interval[0], bp->interval[1], bp->interval[2],
            bp->interval[3], bp->interval[4], bp->interval[5]);
    return 1;
}
