/* Stand-in for the TZT9/14 board-information calls of the unit's WinSetting.dll that the NN4
 * self-test (013) reaches: the model name (SelfTest start-up), the board serial number and the BIOS
 * version (the TZT self-test items). The board's EEPROM isn't here: each call succeeds (WS_NONE)
 * and leaves the caller's buffer empty, which the self-test shows as its "not read" dashes. */

int WSGetModelNameTZT9_14(char *model_name) { (void)model_name; return 0; }
int WSGetSerialNumTZT9_14(char *serial_no) { (void)serial_no; return 0; }
int WSGetBiosVersionTZT9_14(char *bios_ver) { (void)bios_ver; return 0; }
