namespace BradeZo.RenroVik.Tracking
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITrackingServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnTrackerStatusUpdate")]
        void OnTrackerStatusUpdate(TrackerStatusChangedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/ITrackingService/OnTrackerStatusUpdate")]
        System.IAsyncResult BeginOnTrackerStatusUpdate(TrackerStatusChangedEventArgs info, System.AsyncCallback callback, object asyncState);
        
        void EndOnTrackerStatusUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnServoStatusUpdate")]
        void OnServoStatusUpdate(ServoStatusChangedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/ITrackingService/OnServoStatusUpdate")]
        System.IAsyncResult BeginOnServoStatusUpdate(ServoStatusChangedEventArgs info, System.AsyncCallback callback, object asyncState);
        
        void EndOnServoStatusUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrackingService/OnTrackDataReceived")]
        void OnTrackDataReceived(TrackDataEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/ITrackingService/OnTrackDataReceived")]
        System.IAsyncResult BeginOnTrackDataReceived(TrackDataEventArgs info, System.AsyncCallback callback, object asyncState);
        
        void EndOnTrackDataReceived(System.IAsyncResult result);
    }
}
