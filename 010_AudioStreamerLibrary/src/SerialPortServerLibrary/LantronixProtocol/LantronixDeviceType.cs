/*
 * Device-type codes for this protocol, each fitting in one byte; the codes are sparse, with gaps
 * such as 0x02 to 0x06 and 0x1c to 0x1f, and 0xff names unknown.
 */
using System.Runtime.InteropServices;

namespace SerialPortServerLibrary.LantronixProtocol
{
    [ComVisibleAttribute(false)]
    public enum LantronixDeviceType 
    {
        Annuncicom                  = 0x01,
        Annuncicom_100              = 0x07,
        Instreamer_100              = 0x08,
        Exstreamer_Digital          = 0x09,
        IPAM_100                    = 0x0d,
        Exstreamer_100              = 0x0e,
        Exstreamer_200              = 0x0f,
        IPAM_Evaluation_kit         = 0x10,
        Annuncicom_1000             = 0x11,
        Bosch_IP_Audio              = 0x12,
        Annuncicom_200              = 0x13,
        Exstreamer_110              = 0x14,
        Exstreamer_1000             = 0x15,
        Barionet_200                = 0x16,
        Digigram_PYKO_OUT           = 0x17,
        Digigram_PYKO_IN            = 0x18,
        PS16                        = 0x19,
        Barionet_50                 = 0x1a,
        Annuncicom_200_AiPhone      = 0x1b,
        Annuncicom_155              = 0x20,
        Annuncicom_VME              = 0x21,
        Exstreamer_120              = 0x22,
        Exstreamer_500              = 0x23,
        Exstreamer_P5               = 0x24,
        Barionet                    = 0x5d,
        /// <summary>
        /// Casting an unlisted code to this enum does not throw and does not map to unknown; it
        /// yields an unnamed value, which Enum.IsDefined reports as undefined.
        /// </summary>
        unknown                     = 0xff,

    }

}
