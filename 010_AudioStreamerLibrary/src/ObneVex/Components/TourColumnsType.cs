/*
 * Names the tour table columns in declared order, with the implicit values 0 to 6.
 */
namespace ObneVex.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum TourColumnsType
    {
        Enabled,Pan_Angle,Tilt_Angle,Name,Dwell,Speed,Zoom
    }
}
