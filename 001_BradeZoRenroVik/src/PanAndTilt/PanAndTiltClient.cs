namespace BradeZo.RenroVik.PanAndTilt {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PanAndTilt.IPanAndTiltService", CallbackContract=typeof(IPanAndTiltServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface IPanAndTiltService {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PanAndTilt.SubscriptionFault), Action="http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);
        
        void EndHeartbeat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPanAndTiltService/Subscribe", ReplyAction="http://tempuri.org/IPanAndTiltService/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PanAndTilt.SubscriptionFault), Action="http://tempuri.org/IPanAndTiltService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPanAndTiltService/Subscribe", ReplyAction="http://tempuri.org/IPanAndTiltService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPanAndTiltService/Unsubscribe", ReplyAction="http://tempuri.org/IPanAndTiltService/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(PanAndTilt.SubscriptionFault), Action="http://tempuri.org/IPanAndTiltService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPanAndTiltService/Unsubscribe", ReplyAction="http://tempuri.org/IPanAndTiltService/UnsubscribeResponse")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPanAndTiltService/GetStabilization", ReplyAction="http://tempuri.org/IPanAndTiltService/GetStabilizationResponse")]
        PanAndTilt.Stabilization GetStabilization();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPanAndTiltService/GetStabilization", ReplyAction="http://tempuri.org/IPanAndTiltService/GetStabilizationResponse")]
        System.IAsyncResult BeginGetStabilization(System.AsyncCallback callback, object asyncState);
        
        PanAndTilt.Stabilization EndGetStabilization(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPanAndTiltService/SetStabilization", ReplyAction="http://tempuri.org/IPanAndTiltService/SetStabilizationResponse")]
        void SetStabilization(PanAndTilt.Stabilization stabilization);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IPanAndTiltService/SetStabilization", ReplyAction="http://tempuri.org/IPanAndTiltService/SetStabilizationResponse")]
        System.IAsyncResult BeginSetStabilization(PanAndTilt.Stabilization stabilization, System.AsyncCallback callback, object asyncState);
        
        void EndSetStabilization(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface IPanAndTiltServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IPanAndTiltService/OnStabilizationModeChanged")]
        void OnStabilizationModeChanged(PanAndTilt.StabilizationModeChangedEventArgs info);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Stabilization", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.TrackerAdapterInte" +
        "rface")]
    public enum Stabilization : int {
        
        [EnumMemberAttribute()]
        Unknown = 0,
        
        [EnumMemberAttribute()]
        DeckFixed = 1,
        
        [EnumMemberAttribute()]
        NorthStabilized = 2,
    }
}
