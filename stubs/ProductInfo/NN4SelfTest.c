/* Stand-in for the product-information calls of the unit's ProductInfo.dll that the NN4
 * self-test's Nmea2kPortMonitorForm (013) makes. The stand-in knows no NMEA 2000 devices: there
 * is no CAN bus here, so no device's product information has ever been received, and the
 * requests that go out on the bus reach nobody. */

/* The number of NMEA 2000 devices seen behind a unit: none. */
unsigned char PI_GetNumOfCANInstance(const unsigned char *uniqueID)
{
    (void)uniqueID;
    return 0;
}

/* The product information of the index-th NMEA 2000 device: there is none (false); the
 * caller's structure stays as it was. */
int PI_Get2KProductInfo(const unsigned char *uniqueID, unsigned char index, void *info)
{
    (void)uniqueID; (void)index; (void)info;
    return 0;
}

/* Requests broadcast on the bus; nobody is there to answer. */
void PI_TxN2KPgnListRequest(void) {}
void PI_TxReqProductInfo(void) {}
void PI_TxSrcSelection(void) {}
