/*
 * Kinds of network device, with explicit int values 0 to 6 and unknown as -1. The explicit values
 * keep each kind's number fixed even if the members are reordered.
 */
namespace ObneVex.Devices
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum NetworkDeviceTypes : int
    {
        unknown = -1,
        MikroTik_Router = 0,
        SAM_Audio_Amplifier = 1,
        Maxa_Beam_Spotlight = 2,
        Sony_Visca_Camera_Controller = 3,
        Axis_Video_Streamer = 4,
        Moxa_Pan_and_Tilt = 5,
        Ixlenia_Exstreamer_Audio_Streamer = 6
    }

}
