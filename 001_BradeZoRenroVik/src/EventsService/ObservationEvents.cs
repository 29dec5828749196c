/*
 * Relays the seven callbacks of the observation service to ordinary .NET events, one event per
 * callback. They cover camera plug and unplug, joystick mode, deflection and button changes, and
 * recording status and completion. Each On method raises its event with this object as sender and
 * passes the received arguments unchanged. Because UseSynchronizationContext is off, handlers run
 * on the thread that delivers the callback rather than on a UI thread, so a handler that touches
 * UI state must marshal its work itself.
 */
namespace BradeZo.RenroVik.EventsService {
    
    /// <summary>
    /// Turns the Observation callbacks into the events of IObservationEvents, in the form of CameraControlEvents.
    /// </summary>
    [System.ServiceModel.CallbackBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
    internal sealed class ObservationEvents : BradeZo.RenroVik.Observation.IObservationServiceCallback, IObservationEvents {
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.CameraPluggedEventArgs> CameraPlugged;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.CameraUnpluggedEventArgs> CameraUnplugged;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.JoystickModeChangedEventArgs> JoystickModeChanged;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.JoystickDeflectionUpdateEventArgs> JoystickDeflectionUpdated;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.JoystickButtonUpdateEventArgs> JoystickButtonUpdated;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.RecordingStatusUpdateEventArgs> RecordingStatusUpdate;
        
        public event System.EventHandler<BradeZo.RenroVik.Observation.RecordingCompletedEventArgs> RecordingCompleted;
        
        /// <summary>
        /// With no handler attached the callback is dropped, so handlers attached later see only
        /// the callbacks that come after them.
        /// </summary>
        public void OnCameraPlugged(BradeZo.RenroVik.Observation.CameraPluggedEventArgs info) {
            if ((this.CameraPlugged != null)) {
                this.CameraPlugged(this, info);
            }
        }
        
        public void OnCameraUnplugged(BradeZo.RenroVik.Observation.CameraUnpluggedEventArgs info) {
            if ((this.CameraUnplugged != null)) {
                this.CameraUnplugged(this, info);
            }
        }
        
        public void OnJoystickModeChanged(BradeZo.RenroVik.Observation.JoystickModeChangedEventArgs info) {
            if ((this.JoystickModeChanged != null)) {
                this.JoystickModeChanged(this, info);
            }
        }
        
        /// <summary>
        /// OnJoystickDeflectionUpdate raises JoystickDeflectionUpdated and OnJoystickButtonUpdate
        /// raises JoystickButtonUpdated, so the event names differ from the callback names.
        /// </summary>
        public void OnJoystickDeflectionUpdate(BradeZo.RenroVik.Observation.JoystickDeflectionUpdateEventArgs info) {
            if ((this.JoystickDeflectionUpdated != null)) {
                this.JoystickDeflectionUpdated(this, info);
            }
        }
        
        public void OnJoystickButtonUpdate(BradeZo.RenroVik.Observation.JoystickButtonUpdateEventArgs info) {
            if ((this.JoystickButtonUpdated != null)) {
                this.JoystickButtonUpdated(this, info);
            }
        }
        
        /// <summary>
        /// Here the event keeps the name RecordingStatusUpdate, the same as the callback without
        /// its prefix.
        /// </summary>
        public void OnRecordingStatusUpdate(BradeZo.RenroVik.Observation.RecordingStatusUpdateEventArgs info) {
            if ((this.RecordingStatusUpdate != null)) {
                this.RecordingStatusUpdate(this, info);
            }
        }
        
        /// <summary>
        /// A handler runs inside the callback, so a slow handler holds up this delivery for as long
        /// as it runs.
        /// </summary>
        public void OnRecordingCompleted(BradeZo.RenroVik.Observation.RecordingCompletedEventArgs info) {
            if ((this.RecordingCompleted != null)) {
                this.RecordingCompleted(this, info);
            }
        }
    }
}
