/* Stand-in for the etr.dll (sounder) calls of the NN4 self-test mode (013): the sounder self-test
 * request and the alive flags of the sounder's tasks. No sounder is connected here: the request
 * is accepted (Normal, 0) and there is no task whose alive flag could be reported (num = 0). */

int EscSetSelfTest(int etrNo, short mode) { (void)etrNo; (void)mode; return 0; }
int EsGetAliveFlag(int *num, unsigned int *aliveTbl) { (void)aliveTbl; *num = 0; return 0; }
