/*
 * Port states, as implicit values 0 to 3, that are reported in sPortEnum.PortStatus.
 */
namespace BradeZo.IOPlugIn
{
    internal enum ePortEnumStatus
    {
        ACPES_Available,
        ACPES_Unavailable,
        ACPES_Open,
        ACPES_Unknown
    }
}
