using System.Runtime.InteropServices;

namespace AudioStreamerLibrary.IxleniaProtocol
{
    /// <summary>
    /// Describes the type of device.  This enum is used by
    /// the DeviceType property.         
    /// </summary>
    [ComVisible(false)]
    public enum IxleniaDeviceType
    {

        /// <summary>
        /// Ixlenia Annunciom
        /// </summary>
        Annuncicom = 1,

        /// <summary>
        /// Ixlenia 100 series Annunicom
        /// </summary>
        Annuncicom_100 = 7,

        /// <summary>
        /// Ixlenia 100 series Instreamer
        /// </summary>
        Instreamer_100 = 8,

        /// <summary>
        /// Exstreamer Digital
        /// </summary>
        Exstreamer_Digital = 9,

        /// <summary>
        /// Ixlenia IPAM-100
        /// </summary>
        IPAM_100 = 13,

        /// <summary>
        /// Exstreamer series 100
        /// </summary>
        Exstreamer_100 = 14,

        /// <summary>
        /// Exstreamer series 200
        /// </summary>
        Exstreamer_200 = 15,

        /// <summary>
        /// Ixlenia IPAM Evaluation Kit
        /// </summary>
        IPAM_Evaluation_kit = 16,

        /// <summary>
        /// Ixlenia Annunciom 1000
        /// </summary>
        Annuncicom_1000 = 17,

        /// <summary>
        /// Bosch IP Audio
        /// </summary>
        Bosch_IP_Audio = 18,

        /// <summary>
        /// Ixlenia 200 series Annunicom
        /// </summary>
        Annuncicom_200 = 19,

        /// <summary>
        /// Exstreamer Series 110
        /// </summary>
        Exstreamer_110 = 20,

        /// <summary>
        /// Exstreamer Series 1000
        /// </summary>
        Exstreamer_1000 = 21,

        /// <summary>
        /// Barionet 200
        /// </summary>
        Barionet_200 = 22,

        /// <summary>
        /// Digigram Pyko Out
        /// </summary>
        Digigram_PYKO_OUT = 23,

        /// <summary>
        /// Digigram Pyko In
        /// </summary>
        Digigram_PYKO_IN = 24,

        /// <summary>
        /// Scott Studios PS16
        /// </summary>
        PS16 = 25,

        /// <summary>
        /// Barionet 50
        /// </summary>
        Barionet_50 = 26,

        /// <summary>
        /// Annunciom 200 Ai-Phone
        /// </summary>
        Annuncicom_200_AiPhone = 27,

        /// <summary>
        /// Ixlenia Annunciom 155
        /// </summary>
        Annuncicom_155 = 32,

        /// <summary>
        /// Ixlenia Annunciom VME
        /// </summary>
        Annuncicom_VME = 33,

        /// <summary>
        /// Exstreamer 120
        /// </summary>
        Exstreamer_120 = 34,

        /// <summary>
        /// Exstreamer 500
        /// </summary>
        Exstreamer_500 = 35,

        /// <summary>
        /// Exstreamer P5
        /// </summary>
        Exstreamer_P5 = 36,


        /// <summary>
        /// Barionet model not determined.
        /// </summary>
        Barionet = 93,

        /// <summary>
        /// Undefined type.
        /// </summary>
        unknown = 255,
    }
}
