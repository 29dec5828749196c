/* Stand-in for the unit's native WiFiSetting.dll (the wireless LAN adapter). Holds only the
   functions that the NAVnet4 test tool's jobs reach. No adapter is present: each answers success
   (0) and leaves the caller's outputs as it set them (interface state, types, SSID and profile
   empty). */

unsigned int QueryInterface(unsigned int *state, unsigned int *bssType, unsigned int *phyType, unsigned int *cipher, unsigned char *ssid)
{
    return 0;
}

unsigned int GetWiFiProfile(unsigned char *ssid, unsigned char *key, unsigned int *cipher, unsigned int *bss)
{
    return 0;
}
