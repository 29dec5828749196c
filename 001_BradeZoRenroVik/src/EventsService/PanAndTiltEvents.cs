namespace BradeZo.RenroVik.EventsService {
    
    /// <summary>
    /// Turns the PanAndTilt callback into the event of IPanAndTiltEvents, in the form of CameraControlEvents.
    /// </summary>
    [System.ServiceModel.CallbackBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
    internal sealed class PanAndTiltEvents : BradeZo.RenroVik.PanAndTilt.IPanAndTiltServiceCallback, IPanAndTiltEvents {
        
        public event System.EventHandler<BradeZo.RenroVik.PanAndTilt.StabilizationModeChangedEventArgs> StabilizationModeChanged;
        
        public void OnStabilizationModeChanged(BradeZo.RenroVik.PanAndTilt.StabilizationModeChangedEventArgs info) {
            if ((this.StabilizationModeChanged != null)) {
                this.StabilizationModeChanged(this, info);
            }
        }
    }
}
