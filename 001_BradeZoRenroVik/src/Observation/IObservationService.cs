namespace BradeZo.RenroVik.Observation {
    using System.ServiceModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Observation.IObservationService", CallbackContract=typeof(IObservationServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IObservationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SubscriptionFault), Action="http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);
        
        void EndHeartbeat(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/GetAvailableJoystickModesCameraNotFoundFaultF" +
            "ault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetAvailableJoystickModes", ReplyAction="http://tempuri.org/IObservationService/GetAvailableJoystickModesResponse")]
        JoystickMode[] GetAvailableJoystickModes(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetAvailableJoystickModes", ReplyAction="http://tempuri.org/IObservationService/GetAvailableJoystickModesResponse")]
        System.IAsyncResult BeginGetAvailableJoystickModes(string cameraId, System.AsyncCallback callback, object asyncState);
        
        JoystickMode[] EndGetAvailableJoystickModes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetVideoRecordedPath", ReplyAction="http://tempuri.org/IObservationService/GetVideoRecordedPathResponse")]
        string GetVideoRecordedPath();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetVideoRecordedPath", ReplyAction="http://tempuri.org/IObservationService/GetVideoRecordedPathResponse")]
        System.IAsyncResult BeginGetVideoRecordedPath(System.AsyncCallback callback, object asyncState);
        
        string EndGetVideoRecordedPath(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(SubscriptionFault), Action="http://tempuri.org/IObservationService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/Subscribe", ReplyAction="http://tempuri.org/IObservationService/SubscribeResponse")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/Subscribe", ReplyAction="http://tempuri.org/IObservationService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(SubscriptionFault), Action="http://tempuri.org/IObservationService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/Unsubscribe", ReplyAction="http://tempuri.org/IObservationService/UnsubscribeResponse")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/Unsubscribe", ReplyAction="http://tempuri.org/IObservationService/UnsubscribeResponse")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetAllCameraDescriptions", ReplyAction="http://tempuri.org/IObservationService/GetAllCameraDescriptionsResponse")]
        CameraDescription[] GetAllCameraDescriptions();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetAllCameraDescriptions", ReplyAction="http://tempuri.org/IObservationService/GetAllCameraDescriptionsResponse")]
        System.IAsyncResult BeginGetAllCameraDescriptions(System.AsyncCallback callback, object asyncState);
        
        CameraDescription[] EndGetAllCameraDescriptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetCameraDescriptions", ReplyAction="http://tempuri.org/IObservationService/GetCameraDescriptionsResponse")]
        CameraDescription[] GetCameraDescriptions();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetCameraDescriptions", ReplyAction="http://tempuri.org/IObservationService/GetCameraDescriptionsResponse")]
        System.IAsyncResult BeginGetCameraDescriptions(System.AsyncCallback callback, object asyncState);
        
        CameraDescription[] EndGetCameraDescriptions(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/GetCameraCapabilitiesCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetCameraCapabilities", ReplyAction="http://tempuri.org/IObservationService/GetCameraCapabilitiesResponse")]
        CameraCapabilities GetCameraCapabilities(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetCameraCapabilities", ReplyAction="http://tempuri.org/IObservationService/GetCameraCapabilitiesResponse")]
        System.IAsyncResult BeginGetCameraCapabilities(string cameraId, System.AsyncCallback callback, object asyncState);
        
        CameraCapabilities EndGetCameraCapabilities(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/InterruptRecording", ReplyAction="http://tempuri.org/IObservationService/InterruptRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/InterruptRecordingCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RecordingStatus InterruptRecording(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/InterruptRecording", ReplyAction="http://tempuri.org/IObservationService/InterruptRecordingResponse")]
        System.IAsyncResult BeginInterruptRecording(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndInterruptRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/InterruptAudioRecording", ReplyAction="http://tempuri.org/IObservationService/InterruptAudioRecordingResponse")]
        RecordingStatus InterruptAudioRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/InterruptAudioRecording", ReplyAction="http://tempuri.org/IObservationService/InterruptAudioRecordingResponse")]
        System.IAsyncResult BeginInterruptAudioRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndInterruptAudioRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/OngoingRecording", ReplyAction="http://tempuri.org/IObservationService/OngoingRecordingResponse")]
        string[] OngoingRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/OngoingRecording", ReplyAction="http://tempuri.org/IObservationService/OngoingRecordingResponse")]
        System.IAsyncResult BeginOngoingRecording(System.AsyncCallback callback, object asyncState);
        
        string[] EndOngoingRecording(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/ResumeRecordingCameraNotFoundFaultFaul" +
            "t", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/ResumeRecording", ReplyAction="http://tempuri.org/IObservationService/ResumeRecordingResponse")]
        RecordingStatus ResumeRecording(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/ResumeRecording", ReplyAction="http://tempuri.org/IObservationService/ResumeRecordingResponse")]
        System.IAsyncResult BeginResumeRecording(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndResumeRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/ResumeAudioRecording", ReplyAction="http://tempuri.org/IObservationService/ResumeAudioRecordingResponse")]
        RecordingStatus ResumeAudioRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/ResumeAudioRecording", ReplyAction="http://tempuri.org/IObservationService/ResumeAudioRecordingResponse")]
        System.IAsyncResult BeginResumeAudioRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndResumeAudioRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/SelectCamera", ReplyAction="http://tempuri.org/IObservationService/SelectCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/SelectCameraNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/SelectCameraCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSessionFault), Action="http://tempuri.org/IObservationService/SelectCameraInvalidSessionFaultFault", Name="InvalidSessionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/SelectCameraCameraUnavailableFaultFault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        CameraSelectionDetails SelectCamera(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/SelectCamera", ReplyAction="http://tempuri.org/IObservationService/SelectCameraResponse")]
        System.IAsyncResult BeginSelectCamera(string cameraId, System.AsyncCallback callback, object asyncState);
        
        CameraSelectionDetails EndSelectCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/DeselectCamera", ReplyAction="http://tempuri.org/IObservationService/DeselectCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/DeselectCameraCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/DeselectCameraNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void DeselectCamera(string cameraId, string waitHandleId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/DeselectCamera", ReplyAction="http://tempuri.org/IObservationService/DeselectCameraResponse")]
        System.IAsyncResult BeginDeselectCamera(string cameraId, string waitHandleId, System.AsyncCallback callback, object asyncState);
        
        void EndDeselectCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetSelectedCamera", ReplyAction="http://tempuri.org/IObservationService/GetSelectedCameraResponse")]
        string GetSelectedCamera();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetSelectedCamera", ReplyAction="http://tempuri.org/IObservationService/GetSelectedCameraResponse")]
        System.IAsyncResult BeginGetSelectedCamera(System.AsyncCallback callback, object asyncState);
        
        string EndGetSelectedCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/SelectIrCamera", ReplyAction="http://tempuri.org/IObservationService/SelectIrCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSessionFault), Action="http://tempuri.org/IObservationService/SelectIrCameraInvalidSessionFaultFault", Name="InvalidSessionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/SelectIrCameraCameraUnavailableFaultFault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/SelectIrCameraCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/SelectIrCameraNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        CameraSelectionDetails SelectIrCamera();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/SelectIrCamera", ReplyAction="http://tempuri.org/IObservationService/SelectIrCameraResponse")]
        System.IAsyncResult BeginSelectIrCamera(System.AsyncCallback callback, object asyncState);
        
        CameraSelectionDetails EndSelectIrCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/SelectTvczCamera", ReplyAction="http://tempuri.org/IObservationService/SelectTvczCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSessionFault), Action="http://tempuri.org/IObservationService/SelectTvczCameraInvalidSessionFaultFault" +
            "", Name="InvalidSessionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/SelectTvczCameraCameraUnavailableFaultFaul" +
            "t", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/SelectTvczCameraCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/SelectTvczCameraNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        CameraSelectionDetails SelectTvczCamera();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/SelectTvczCamera", ReplyAction="http://tempuri.org/IObservationService/SelectTvczCameraResponse")]
        System.IAsyncResult BeginSelectTvczCamera(System.AsyncCallback callback, object asyncState);
        
        CameraSelectionDetails EndSelectTvczCamera(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/SelectBarrelCameraNotSupportedFaultFau" +
            "lt", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/SelectBarrelCameraCameraUnavailableFaultFau" +
            "lt", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/SelectBarrelCameraCameraNotFoundFaultFau" +
            "lt", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/SelectBarrelCamera", ReplyAction="http://tempuri.org/IObservationService/SelectBarrelCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSessionFault), Action="http://tempuri.org/IObservationService/SelectBarrelCameraInvalidSessionFaultFaul" +
            "t", Name="InvalidSessionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        CameraSelectionDetails SelectBarrelCamera();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/SelectBarrelCamera", ReplyAction="http://tempuri.org/IObservationService/SelectBarrelCameraResponse")]
        System.IAsyncResult BeginSelectBarrelCamera(System.AsyncCallback callback, object asyncState);
        
        CameraSelectionDetails EndSelectBarrelCamera(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidSessionFault), Action="http://tempuri.org/IObservationService/SelectLowlightCameraInvalidSessionFaultF" +
            "ault", Name="InvalidSessionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/SelectLowlightCamera", ReplyAction="http://tempuri.org/IObservationService/SelectLowlightCameraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/SelectLowlightCameraCameraNotFoundFaultF" +
            "ault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/SelectLowlightCameraCameraUnavailableFault" +
            "Fault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/SelectLowlightCameraNotSupportedFaultFa" +
            "ult", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        CameraSelectionDetails SelectLowlightCamera();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/SelectLowlightCamera", ReplyAction="http://tempuri.org/IObservationService/SelectLowlightCameraResponse")]
        System.IAsyncResult BeginSelectLowlightCamera(System.AsyncCallback callback, object asyncState);
        
        CameraSelectionDetails EndSelectLowlightCamera(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StartAudioRecording", ReplyAction="http://tempuri.org/IObservationService/StartAudioRecordingResponse")]
        RecordingStatus StartAudioRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StartAudioRecording", ReplyAction="http://tempuri.org/IObservationService/StartAudioRecordingResponse")]
        System.IAsyncResult BeginStartAudioRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStartAudioRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StopAudioRecording", ReplyAction="http://tempuri.org/IObservationService/StopAudioRecordingResponse")]
        RecordingStatus StopAudioRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StopAudioRecording", ReplyAction="http://tempuri.org/IObservationService/StopAudioRecordingResponse")]
        System.IAsyncResult BeginStopAudioRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStopAudioRecording(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdCameraUnavailableFau" +
            "ltFault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExistingRecordingFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdExistingRecordingF" +
            "aultFault", Name="ExistingRecordingFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(DiskFullFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdDiskFullFaultFault", Name="DiskFullFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdCameraNotFoundFaultFa" +
            "ult", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(ArgumentOutOfRangeFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdArgumentOutOfRang" +
            "eFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingByIdNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StartVideoRecordingById", ReplyAction="http://tempuri.org/IObservationService/StartVideoRecordingByIdResponse")]
        RecordingStatus StartVideoRecordingById(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StartVideoRecordingById", ReplyAction="http://tempuri.org/IObservationService/StartVideoRecordingByIdResponse")]
        System.IAsyncResult BeginStartVideoRecordingById(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStartVideoRecordingById(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(DiskFullFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingDiskFullFaultFault", Name="DiskFullFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(ExistingRecordingFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingExistingRecordingFaultFau" +
            "lt", Name="ExistingRecordingFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StartVideoRecording", ReplyAction="http://tempuri.org/IObservationService/StartVideoRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingCameraNotFoundFaultFaul" +
            "t", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingCameraUnavailableFaultFau" +
            "lt", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(ArgumentOutOfRangeFault), Action="http://tempuri.org/IObservationService/StartVideoRecordingArgumentOutOfRangeFaultF" +
            "ault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RecordingStatus StartVideoRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StartVideoRecording", ReplyAction="http://tempuri.org/IObservationService/StartVideoRecordingResponse")]
        System.IAsyncResult BeginStartVideoRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStartVideoRecording(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingByIdNotSupportedFaultF" +
            "ault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoRecordingFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingByIdNoRecordingFaultF" +
            "ault", Name="NoRecordingFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StopVideoRecordingById", ReplyAction="http://tempuri.org/IObservationService/StopVideoRecordingByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingByIdCameraNotFoundFault" +
            "Fault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RecordingStatus StopVideoRecordingById(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StopVideoRecordingById", ReplyAction="http://tempuri.org/IObservationService/StopVideoRecordingByIdResponse")]
        System.IAsyncResult BeginStopVideoRecordingById(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStopVideoRecordingById(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingCameraNotFoundFaultF" +
            "ault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NoRecordingFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingNoRecordingFaultFa" +
            "ult", Name="NoRecordingFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StopVideoRecording", ReplyAction="http://tempuri.org/IObservationService/StopVideoRecordingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StopVideoRecordingNotSupportedFaultFau" +
            "lt", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RecordingStatus StopVideoRecording();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StopVideoRecording", ReplyAction="http://tempuri.org/IObservationService/StopVideoRecordingResponse")]
        System.IAsyncResult BeginStopVideoRecording(System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStopVideoRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StartHighResRecording", ReplyAction="http://tempuri.org/IObservationService/StartHighResRecordingResponse")]
        RecordingStatus StartHighResRecording(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StartHighResRecording", ReplyAction="http://tempuri.org/IObservationService/StartHighResRecordingResponse")]
        System.IAsyncResult BeginStartHighResRecording(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStartHighResRecording(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StopHighResRecording", ReplyAction="http://tempuri.org/IObservationService/StopHighResRecordingResponse")]
        RecordingStatus StopHighResRecording(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StopHighResRecording", ReplyAction="http://tempuri.org/IObservationService/StopHighResRecordingResponse")]
        System.IAsyncResult BeginStopHighResRecording(string cameraId, System.AsyncCallback callback, object asyncState);
        
        RecordingStatus EndStopHighResRecording(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StorePictureByIdNotSupportedFaultFault" +
            "", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(DiskFullFault), Action="http://tempuri.org/IObservationService/StorePictureByIdDiskFullFaultFault", Name="DiskFullFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(ArgumentOutOfRangeFault), Action="http://tempuri.org/IObservationService/StorePictureByIdArgumentOutOfRangeFaul" +
            "tFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StorePictureByIdCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/StorePictureByIdCameraUnavailableFau" +
            "ltFault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StorePictureById", ReplyAction="http://tempuri.org/IObservationService/StorePictureByIdResponse")]
        string StorePictureById(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StorePictureById", ReplyAction="http://tempuri.org/IObservationService/StorePictureByIdResponse")]
        System.IAsyncResult BeginStorePictureById(string cameraId, System.AsyncCallback callback, object asyncState);
        
        string EndStorePictureById(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(ArgumentOutOfRangeFault), Action="http://tempuri.org/IObservationService/StorePictureArgumentOutOfRangeFaultF" +
            "ault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/StorePictureCameraNotFoundFaultF" +
            "ault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraUnavailableFault), Action="http://tempuri.org/IObservationService/StorePictureCameraUnavailableFault" +
            "Fault", Name="CameraUnavailableFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(NotSupportedFault), Action="http://tempuri.org/IObservationService/StorePictureNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/StorePicture", ReplyAction="http://tempuri.org/IObservationService/StorePictureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DiskFullFault), Action="http://tempuri.org/IObservationService/StorePictureDiskFullFaultFault", Name="DiskFullFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        string StorePicture();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/StorePicture", ReplyAction="http://tempuri.org/IObservationService/StorePictureResponse")]
        System.IAsyncResult BeginStorePicture(System.AsyncCallback callback, object asyncState);
        
        string EndStorePicture(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObservationService/GetCurrentJoystickMode", ReplyAction="http://tempuri.org/IObservationService/GetCurrentJoystickModeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CameraNotFoundFault), Action="http://tempuri.org/IObservationService/GetCurrentJoystickModeCameraNotFoundFa" +
            "ultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        JoystickMode GetCurrentJoystickMode();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IObservationService/GetCurrentJoystickMode", ReplyAction="http://tempuri.org/IObservationService/GetCurrentJoystickModeResponse")]
        System.IAsyncResult BeginGetCurrentJoystickMode(System.AsyncCallback callback, object asyncState);
        
        JoystickMode EndGetCurrentJoystickMode(System.IAsyncResult result);
    }
}
