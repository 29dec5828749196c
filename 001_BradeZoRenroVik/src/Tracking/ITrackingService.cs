namespace BradeZo.RenroVik.Tracking {
    using System;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Tracking.ITrackingService", CallbackContract=typeof(ITrackingServiceCallback))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface ITrackingService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.SubscriptionFault), Action="http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);
        
        void EndHeartbeat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/Subscribe", ReplyAction="http://tempuri.org/ITrackingService/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.SubscriptionFault), Action="http://tempuri.org/ITrackingService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/Subscribe", ReplyAction="http://tempuri.org/ITrackingService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/Unsubscribe", ReplyAction="http://tempuri.org/ITrackingService/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.SubscriptionFault), Action="http://tempuri.org/ITrackingService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/Unsubscribe", ReplyAction="http://tempuri.org/ITrackingService/UnsubscribeResponse")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/GetTrackerStatus", ReplyAction="http://tempuri.org/ITrackingService/GetTrackerStatusResponse")]
        Tracking.TrackerState GetTrackerStatus();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/GetTrackerStatus", ReplyAction="http://tempuri.org/ITrackingService/GetTrackerStatusResponse")]
        System.IAsyncResult BeginGetTrackerStatus(System.AsyncCallback callback, object asyncState);
        
        Tracking.TrackerState EndGetTrackerStatus(System.IAsyncResult result);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/EnterTrackerState", ReplyAction="http://tempuri.org/ITrackingService/EnterTrackerStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/EnterTrackerStateIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void EnterTrackerState(Tracking.TrackerState state);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/EnterTrackerState", ReplyAction="http://tempuri.org/ITrackingService/EnterTrackerStateResponse")]
        System.IAsyncResult BeginEnterTrackerState(Tracking.TrackerState state, System.AsyncCallback callback, object asyncState);
        
        void EndEnterTrackerState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/GetServoStatus", ReplyAction="http://tempuri.org/ITrackingService/GetServoStatusResponse")]
        Tracking.ServoState GetServoStatus();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/GetServoStatus", ReplyAction="http://tempuri.org/ITrackingService/GetServoStatusResponse")]
        System.IAsyncResult BeginGetServoStatus(System.AsyncCallback callback, object asyncState);
        
        Tracking.ServoState EndGetServoStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/AcquireTarget", ReplyAction="http://tempuri.org/ITrackingService/AcquireTargetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/AcquireTargetIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void AcquireTarget();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/AcquireTarget", ReplyAction="http://tempuri.org/ITrackingService/AcquireTargetResponse")]
        System.IAsyncResult BeginAcquireTarget(System.AsyncCallback callback, object asyncState);
        
        void EndAcquireTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/BreakDesignation", ReplyAction="http://tempuri.org/ITrackingService/BreakDesignationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/BreakDesignationIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void BreakDesignation();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/BreakDesignation", ReplyAction="http://tempuri.org/ITrackingService/BreakDesignationResponse")]
        System.IAsyncResult BeginBreakDesignation(System.AsyncCallback callback, object asyncState);
        
        void EndBreakDesignation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/BreakObservation", ReplyAction="http://tempuri.org/ITrackingService/BreakObservationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/BreakObservationIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void BreakObservation();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/BreakObservation", ReplyAction="http://tempuri.org/ITrackingService/BreakObservationResponse")]
        System.IAsyncResult BeginBreakObservation(System.AsyncCallback callback, object asyncState);
        
        void EndBreakObservation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/ResumePositioning", ReplyAction="http://tempuri.org/ITrackingService/ResumePositioningResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/ResumePositioningIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void ResumePositioning();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/ResumePositioning", ReplyAction="http://tempuri.org/ITrackingService/ResumePositioningResponse")]
        System.IAsyncResult BeginResumePositioning(System.AsyncCallback callback, object asyncState);
        
        void EndResumePositioning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/MoveToSeaLevel", ReplyAction="http://tempuri.org/ITrackingService/MoveToSeaLevelResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/MoveToSeaLevelIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void MoveToSeaLevel();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/MoveToSeaLevel", ReplyAction="http://tempuri.org/ITrackingService/MoveToSeaLevelResponse")]
        System.IAsyncResult BeginMoveToSeaLevel(System.AsyncCallback callback, object asyncState);
        
        void EndMoveToSeaLevel(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/IncrementThrowOff", ReplyAction="http://tempuri.org/ITrackingService/IncrementThrowOffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/IncrementThrowOffIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        int IncrementThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/IncrementThrowOff", ReplyAction="http://tempuri.org/ITrackingService/IncrementThrowOffResponse")]
        System.IAsyncResult BeginIncrementThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndIncrementThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/DecrementThrowOff", ReplyAction="http://tempuri.org/ITrackingService/DecrementThrowOffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/DecrementThrowOffIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        int DecrementThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/DecrementThrowOff", ReplyAction="http://tempuri.org/ITrackingService/DecrementThrowOffResponse")]
        System.IAsyncResult BeginDecrementThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndDecrementThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/ResetThrowOff", ReplyAction="http://tempuri.org/ITrackingService/ResetThrowOffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/ResetThrowOffIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void ResetThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/ResetThrowOff", ReplyAction="http://tempuri.org/ITrackingService/ResetThrowOffResponse")]
        System.IAsyncResult BeginResetThrowOff(System.AsyncCallback callback, object asyncState);
        
        void EndResetThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/GetThrowOff", ReplyAction="http://tempuri.org/ITrackingService/GetThrowOffResponse")]
        int GetThrowOff();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/GetThrowOff", ReplyAction="http://tempuri.org/ITrackingService/GetThrowOffResponse")]
        System.IAsyncResult BeginGetThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndGetThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/EnableCrosshair", ReplyAction="http://tempuri.org/ITrackingService/EnableCrosshairResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.CameraNotFoundFault), Action="http://tempuri.org/ITrackingService/EnableCrosshairCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/EnableCrosshairIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void EnableCrosshair(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/EnableCrosshair", ReplyAction="http://tempuri.org/ITrackingService/EnableCrosshairResponse")]
        System.IAsyncResult BeginEnableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState);
        
        void EndEnableCrosshair(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/DisableCrosshair", ReplyAction="http://tempuri.org/ITrackingService/DisableCrosshairResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.CameraNotFoundFault), Action="http://tempuri.org/ITrackingService/DisableCrosshairCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/DisableCrosshairIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void DisableCrosshair(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/DisableCrosshair", ReplyAction="http://tempuri.org/ITrackingService/DisableCrosshairResponse")]
        System.IAsyncResult BeginDisableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState);
        
        void EndDisableCrosshair(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/IsCrosshairEnabled", ReplyAction="http://tempuri.org/ITrackingService/IsCrosshairEnabledResponse")]
        bool IsCrosshairEnabled();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/IsCrosshairEnabled", ReplyAction="http://tempuri.org/ITrackingService/IsCrosshairEnabledResponse")]
        System.IAsyncResult BeginIsCrosshairEnabled(System.AsyncCallback callback, object asyncState);
        
        bool EndIsCrosshairEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/PerformSystemTest", ReplyAction="http://tempuri.org/ITrackingService/PerformSystemTestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/PerformSystemTestIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void PerformSystemTest();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/PerformSystemTest", ReplyAction="http://tempuri.org/ITrackingService/PerformSystemTestResponse")]
        System.IAsyncResult BeginPerformSystemTest(System.AsyncCallback callback, object asyncState);
        
        void EndPerformSystemTest(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/SlaveToJoystick", ReplyAction="http://tempuri.org/ITrackingService/SlaveToJoystickResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/SlaveToJoystickIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SlaveToJoystick();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/SlaveToJoystick", ReplyAction="http://tempuri.org/ITrackingService/SlaveToJoystickResponse")]
        System.IAsyncResult BeginSlaveToJoystick(System.AsyncCallback callback, object asyncState);
        
        void EndSlaveToJoystick(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrackingService/SlaveToPosition", ReplyAction="http://tempuri.org/ITrackingService/SlaveToPositionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.ArgumentOutOfRangeFault), Action="http://tempuri.org/ITrackingService/SlaveToPositionArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.FaultContractAttribute(typeof(Tracking.IllegalStateFault), Action="http://tempuri.org/ITrackingService/SlaveToPositionIllegalStateFaultFault", Name="IllegalStateFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SlaveToPosition(Tracking.TargetData target);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrackingService/SlaveToPosition", ReplyAction="http://tempuri.org/ITrackingService/SlaveToPositionResponse")]
        System.IAsyncResult BeginSlaveToPosition(Tracking.TargetData target, System.AsyncCallback callback, object asyncState);
        
        void EndSlaveToPosition(System.IAsyncResult result);
    }
    
}
