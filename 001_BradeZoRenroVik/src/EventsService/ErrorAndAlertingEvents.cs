namespace BradeZo.RenroVik.EventsService {
    
    /// <summary>
    /// Turns the OnAlert callback into the event of IErrorAndAlertingEvents, in the form of CameraControlEvents.
    /// </summary>
    [System.ServiceModel.CallbackBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
    internal sealed class ErrorAndAlertingEvents : BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingServiceCallback, IErrorAndAlertingEvents {
        
        public event System.EventHandler<BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingEventArgs> ErrorAndAlertingEvent;
        
        public void OnAlert(BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingEventArgs info) {
            if ((this.ErrorAndAlertingEvent != null)) {
                this.ErrorAndAlertingEvent(this, info);
            }
        }
    }
}
