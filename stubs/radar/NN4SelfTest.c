/* Stand-in for radar.dll's RmGetAliveFlag as Ralsabex's watchdog calls it in the NN4 self-test
 * mode (013): no radar task runs here, so none is reported (num = 0). */

int RmGetAliveFlag(int *num, unsigned int *aliveTbl) { (void)aliveTbl; *num = 0; return 0; }
