namespace BradeZo.RenroVik.Tracking
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITrackingServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnTrackerStatusUpdate")]
        void OnTrackerStatusUpdate(TrackerStatusChangedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnServoStatusUpdate")]
        void OnServoStatusUpdate(ServoStatusChangedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnTrackDataReceived")]
        void OnTrackDataReceived(TrackDataEventArgs info);
    }
}
