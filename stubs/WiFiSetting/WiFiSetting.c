/* Stand-in for the unit's native WiFiSetting.dll (the wireless LAN adapter): the functions of
   Ralsabex's ad hoc actions. No adapter is present: each answers success (0). */

unsigned int CreateAdhocNetwork(unsigned char *xmlFile)
{
    return 0;
}

unsigned int DisconnectWiFi(void)
{
    return 0;
}
