/* Stand-in for valtevik.dll's NcGetAliveFlag as Ralsabex's watchdog calls it in the NN4 self-test
 * mode (013): the stand-in runs no native task, so it reports none (num = 0). */

int NcGetAliveFlag(int *num, unsigned int *aliveTbl) { (void)aliveTbl; *num = 0; return 0; }
