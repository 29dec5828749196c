/*
 * Relays the four callbacks of the firing status service to ordinary .NET events. Each On method
 * raises its matching event with this object as sender and passes the received arguments
 * unchanged. The callback behavior turns off the synchronization context, so handlers run on the
 * thread that delivers the callback, and it marks the object reentrant.
 */
namespace BradeZo.RenroVik.EventsService {
    
    /// <summary>
    /// Turns the FiringStatus callbacks into the events of IFiringStatusEvents, in the form of CameraControlEvents.
    /// </summary>
    [System.ServiceModel.CallbackBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
    internal sealed class FiringStatusEvents : BradeZo.RenroVik.FiringStatus.IFiringStatusServiceCallback, IFiringStatusEvents {
        
        public event System.EventHandler<BradeZo.RenroVik.FiringStatus.GunPluggedEventArgs> GunPlugged;
        
        public event System.EventHandler<BradeZo.RenroVik.FiringStatus.GunUnpluggedEventArgs> GunUnplugged;
        
        public event System.EventHandler<BradeZo.RenroVik.FiringStatus.GunStatusChangedEventArgs> GunStatusChanged;
        
        public event System.EventHandler<BradeZo.RenroVik.FiringStatus.FireAuthorizationChangedEventArgs> FireAuthorizationChanged;
        
        /// <summary>
        /// A callback that arrives while no handler is attached is dropped. Nothing is queued for
        /// handlers attached later.
        /// </summary>
        public void OnGunPlugged(BradeZo.RenroVik.FiringStatus.GunPluggedEventArgs info) {
            if ((this.GunPlugged != null)) {
                this.GunPlugged(this, info);
            }
        }
        
        public void OnGunUnplugged(BradeZo.RenroVik.FiringStatus.GunUnpluggedEventArgs info) {
            if ((this.GunUnplugged != null)) {
                this.GunUnplugged(this, info);
            }
        }
        
        /// <summary>
        /// This callback is named for a status update, but it raises the event named
        /// GunStatusChanged, so subscribers attach to that name.
        /// </summary>
        public void OnGunStatusUpdate(BradeZo.RenroVik.FiringStatus.GunStatusChangedEventArgs info) {
            if ((this.GunStatusChanged != null)) {
                this.GunStatusChanged(this, info);
            }
        }
        
        public void OnFireAuthorizationUpdate(BradeZo.RenroVik.FiringStatus.FireAuthorizationChangedEventArgs info) {
            if ((this.FireAuthorizationChanged != null)) {
                this.FireAuthorizationChanged(this, info);
            }
        }
    }
}
