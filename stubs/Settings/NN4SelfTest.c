/* Stand-in for Settings.dll's StGetAliveFlag as Ralsabex's watchdog calls it in the NN4 self-test
 * mode (013): the stand-in runs no settings task, so none is reported (num = 0). */

int StGetAliveFlag(int *num, unsigned int *aliveTbl) { (void)aliveTbl; *num = 0; return 0; }
