namespace BradeZo.RenroVik.Observation
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface IObservationServiceCallback
    {

        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnCameraPlugged")]
        void OnCameraPlugged(CameraPluggedEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnCameraUnplugged")]
        void OnCameraUnplugged(CameraUnpluggedEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnRecordingStatusUpdate")]
        void OnRecordingStatusUpdate(RecordingStatusUpdateEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnRecordingCompleted")]
        void OnRecordingCompleted(RecordingCompletedEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnJoystickModeChanged")]
        void OnJoystickModeChanged(JoystickModeChangedEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnJoystickDeflectionUpdate")]
        void OnJoystickDeflectionUpdate(JoystickDeflectionUpdateEventArgs info);
        
        [OperationContract(IsOneWay=true, Action="http://tempuri.org/IObservationService/OnJoystickButtonUpdate")]
        void OnJoystickButtonUpdate(JoystickButtonUpdateEventArgs info);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="JoystickMode", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services.Observation")]
    public enum JoystickMode : int
    {
        
        [EnumMemberAttribute()]
        Unknown = 0,
        
        [EnumMemberAttribute()]
        ThrowOff = 1,
        
        [EnumMemberAttribute()]
        Zoom = 2,
        
        [EnumMemberAttribute()]
        Focus = 4,
        
        [EnumMemberAttribute()]
        Brightness = 8,
        
        [EnumMemberAttribute()]
        Contrast = 16,
        
        [EnumMemberAttribute()]
        StareTime = 32,
        
        [EnumMemberAttribute()]
        HotColor = 64,
        
        [EnumMemberAttribute()]
        FieldOfView = 128,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RecordingStatus", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services.Observation")]
    public enum RecordingStatus : int
    {
        
        [EnumMemberAttribute()]
        Stopped = 0,
        
        [EnumMemberAttribute()]
        Recording = 1,
        
        [EnumMemberAttribute()]
        Interrupted = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="JoystickButtonType", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.JoystickAdapterInterface")]
    public enum JoystickButtonType : int
    {
        
        [EnumMemberAttribute()]
        Fire = 0,
        
        [EnumMemberAttribute()]
        PushButton1 = 1,
        
        [EnumMemberAttribute()]
        PushButton2 = 2,
    }
}
