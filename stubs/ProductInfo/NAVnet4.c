/* Stand-in for the unit's native ProductInfo.dll: the functions that the NAVnet4 test tool's jobs
   reach beside those in the other files here. Answers success and leaves the caller's outputs as
   it set them. */

int PI_GetDHCPServerMAC(unsigned char *mac)
{
    return 1;
}
