// Stand-in for the camera and weapon-station server of BradeZo.RenroVik (001): the server side of
// the six contracts, holding only the operations this stand-in answers. Actions, names and fault
// details are those of the client contracts in 001_BradeZoRenroVik/src, so the messages match; the
// data contracts and callback interfaces are the client library's own. A fault goes out under its
// operation's reply action: Mono's duplex client hands a message to the waiting caller only when
// its action is one of the operation's own, and then finds the fault type by its detail.
using System.ServiceModel;
using BradeZo.RenroVik.Observation;
using BradeZo.RenroVik.CameraControl;
using BradeZo.RenroVik.Tracking;
using BradeZo.RenroVik.PanAndTilt;
using BradeZo.RenroVik.ErrorAndAlerting;
using BradeZo.RenroVik.FiringStatus;

namespace RenroVikServer
{
    public static class Wire
    {
        public const string Heartbeat = "http://tempuri.org/ITrinityService/Heartbeat";
        public const string HeartbeatResponse = "http://tempuri.org/ITrinityService/HeartbeatResponse";
        public const string Faults = "http://schemas.datacontract.org/2004/07/Trinity.Services";
    }

    [ServiceContract(Name = "IObservationService", CallbackContract = typeof(IObservationServiceCallback), SessionMode = SessionMode.Required)]
    public interface IObservationServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/IObservationService/Subscribe", ReplyAction = "http://tempuri.org/IObservationService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/IObservationService/Unsubscribe", ReplyAction = "http://tempuri.org/IObservationService/UnsubscribeResponse")]
        void Unsubscribe();

        [OperationContract(Action = "http://tempuri.org/IObservationService/GetAllCameraDescriptions", ReplyAction = "http://tempuri.org/IObservationService/GetAllCameraDescriptionsResponse")]
        CameraDescription[] GetAllCameraDescriptions();

        [OperationContract(Action = "http://tempuri.org/IObservationService/SelectCamera", ReplyAction = "http://tempuri.org/IObservationService/SelectCameraResponse")]
        [FaultContract(typeof(BradeZo.RenroVik.Observation.CameraNotFoundFault), Action = "http://tempuri.org/IObservationService/SelectCameraResponse", Name = "CameraNotFoundFault", Namespace = Wire.Faults)]
        CameraSelectionDetails SelectCamera(string cameraId);

        [OperationContract(Action = "http://tempuri.org/IObservationService/GetSelectedCamera", ReplyAction = "http://tempuri.org/IObservationService/GetSelectedCameraResponse")]
        string GetSelectedCamera();
    }

    [ServiceContract(Name = "ICameraControlService", CallbackContract = typeof(ICameraControlServiceCallback))]
    public interface ICameraControlServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/ICameraControlService/Subscribe", ReplyAction = "http://tempuri.org/ICameraControlService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/ICameraControlService/Unsubscribe", ReplyAction = "http://tempuri.org/ICameraControlService/UnsubscribeResponse")]
        void Unsubscribe();

        [OperationContract(Action = "http://tempuri.org/ICameraControlService/GetCameraSettings", ReplyAction = "http://tempuri.org/ICameraControlService/GetCameraSettingsResponse")]
        [FaultContract(typeof(BradeZo.RenroVik.CameraControl.CameraNotFoundFault), Action = "http://tempuri.org/ICameraControlService/GetCameraSettingsResponse", Name = "CameraNotFoundFault", Namespace = Wire.Faults)]
        CameraSettings GetCameraSettings(string cameraId);

        [OperationContract(Action = "http://tempuri.org/ICameraControlService/SetZoomAngle", ReplyAction = "http://tempuri.org/ICameraControlService/SetZoomAngleResponse")]
        [FaultContract(typeof(BradeZo.RenroVik.CameraControl.CameraNotFoundFault), Action = "http://tempuri.org/ICameraControlService/SetZoomAngleResponse", Name = "CameraNotFoundFault", Namespace = Wire.Faults)]
        [FaultContract(typeof(BradeZo.RenroVik.CameraControl.ArgumentOutOfRangeFault), Action = "http://tempuri.org/ICameraControlService/SetZoomAngleResponse", Name = "ArgumentOutOfRangeFault", Namespace = Wire.Faults)]
        void SetZoomAngle(string cameraId, int angle);
    }

    [ServiceContract(Name = "ITrackingService", CallbackContract = typeof(ITrackingServiceCallback))]
    public interface ITrackingServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/ITrackingService/Subscribe", ReplyAction = "http://tempuri.org/ITrackingService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/ITrackingService/Unsubscribe", ReplyAction = "http://tempuri.org/ITrackingService/UnsubscribeResponse")]
        void Unsubscribe();

        [OperationContract(Action = "http://tempuri.org/ITrackingService/GetTrackerStatus", ReplyAction = "http://tempuri.org/ITrackingService/GetTrackerStatusResponse")]
        TrackerState GetTrackerStatus();

        [OperationContract(Action = "http://tempuri.org/ITrackingService/EnterTrackerState", ReplyAction = "http://tempuri.org/ITrackingService/EnterTrackerStateResponse")]
        void EnterTrackerState(TrackerState state);
    }

    [ServiceContract(Name = "IPanAndTiltService", CallbackContract = typeof(IPanAndTiltServiceCallback), SessionMode = SessionMode.Required)]
    public interface IPanAndTiltServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/IPanAndTiltService/Subscribe", ReplyAction = "http://tempuri.org/IPanAndTiltService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/IPanAndTiltService/Unsubscribe", ReplyAction = "http://tempuri.org/IPanAndTiltService/UnsubscribeResponse")]
        void Unsubscribe();
    }

    [ServiceContract(Name = "IErrorAndAlertingService", CallbackContract = typeof(IErrorAndAlertingServiceCallback))]
    public interface IErrorAndAlertingServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/IErrorAndAlertingService/Subscribe", ReplyAction = "http://tempuri.org/IErrorAndAlertingService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/IErrorAndAlertingService/Unsubscribe", ReplyAction = "http://tempuri.org/IErrorAndAlertingService/UnsubscribeResponse")]
        void Unsubscribe();
    }

    [ServiceContract(Name = "IFiringStatusService", CallbackContract = typeof(IFiringStatusServiceCallback))]
    public interface IFiringStatusServer
    {
        [OperationContract(Action = Wire.Heartbeat, ReplyAction = Wire.HeartbeatResponse)]
        void Heartbeat();

        [OperationContract(Action = "http://tempuri.org/IFiringStatusService/Subscribe", ReplyAction = "http://tempuri.org/IFiringStatusService/SubscribeResponse")]
        void Subscribe();

        [OperationContract(Action = "http://tempuri.org/IFiringStatusService/Unsubscribe", ReplyAction = "http://tempuri.org/IFiringStatusService/UnsubscribeResponse")]
        void Unsubscribe();
    }
}
