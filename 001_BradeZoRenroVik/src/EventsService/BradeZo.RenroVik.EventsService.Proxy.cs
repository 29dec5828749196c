/*
 * Receives camera-control service callbacks and re-raises each as a .NET event on this object,
 * passing the callback argument through unchanged. Reentrant concurrency and no synchronization
 * context mean handlers run on whichever thread delivers the callback.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace BradeZo.RenroVik.EventsService {
    [System.ServiceModel.CallbackBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Reentrant, UseSynchronizationContext=false)]
    internal sealed class CameraControlEvents : BradeZo.RenroVik.CameraControl.ICameraControlServiceCallback, ICameraControlEvents {
        
        public event System.EventHandler<BradeZo.RenroVik.CameraControl.CameraStatusChangedEventArgs> CameraStatusUpdated;
        
        public event System.EventHandler<BradeZo.RenroVik.CameraControl.CameraSettingsChangedEventArgs> CameraSettingsUpdated;
        
        public void OnCameraStatusUpdate(BradeZo.RenroVik.CameraControl.CameraStatusChangedEventArgs info) {
            // With no handler attached, the status update is simply dropped and nothing is
            // reported back to the service.
            if ((this.CameraStatusUpdated != null)) {
                this.CameraStatusUpdated(this, info);
            }
        }
        
        public void OnCameraSettingsChanged(BradeZo.RenroVik.CameraControl.CameraSettingsChangedEventArgs info) {
            // Settings callbacks surface through CameraSettingsUpdated.
            if ((this.CameraSettingsUpdated != null)) {
                this.CameraSettingsUpdated(this, info);
            }
        }
    }
}
