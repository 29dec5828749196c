/* Stand-in for backup.dll's BkStopAllObject, which the NN4 self-test's backup clear (013) calls
 * before it deletes the backup files: the stand-in keeps no backup object running, so there is
 * nothing to stop (Normal, 0). */

int BkStopAllObject(void) { return 0; }
