/*
 * Handler type for tour table row changes, typed to TourDataTable and its row-change arguments.
 */
namespace ObneVex.Components
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void TourDataRowChangedHandler(TourDataTable sender, TourDataRowChangeEventArgs args);
}
