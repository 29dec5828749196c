/*
 * Defines the data contracts and the duplex WCF contract for firing status. Enums describe
 * alignment, ammunition, engagement, fire authorization, firing mode and causes for not firing. A
 * service contract queries guns and changes their mode or engagement, and a callback contract
 * carries pushed gun and authorization updates. Enum values cross the wire by member name under
 * the shown data contract namespace, so names and namespace must agree with the service. Each
 * request/reply operation has a synchronous form and a Begin/End pair sharing one Action. Every
 * operation that takes a gunId declares GunNotFoundFault.
 */
namespace BradeZo.RenroVik.FiringStatus
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AlignmentState", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum AlignmentState
    {
        
        /// <summary>
        /// Unknown is 0, so an uninitialised AlignmentState field reads as Unknown.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Aligned = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WeaponSensorMisaligned = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WeaponMisaligned = 3,
    }
    /// <summary>
    /// AmmoType has no Unknown member, so default(AmmoType) and an unset field both equal
    /// highExplosive.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AmmoType", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum AmmoType
    {
        /// <summary>
        /// Members are serialized by name exactly as written, lower-case first letter included, so
        /// renaming them to match the other enums' casing would break deserialization against the
        /// service.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        highExplosive = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        practice = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        sapomer = 2,
    }
    /// <summary>
    /// Values run 0 to 4 with Unknown at 0, so an uninitialised EngagementState reads as Unknown.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EngagementState", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum EngagementState
    {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NotEngaging = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        EngagingGunNotReady = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        EngagingGunReady = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        EngagingAligned = 4,
    }
    /// <summary>
    /// FireAuthorizationState is what GetFireAuthorization returns without any gun id, and what
    /// OnFireAuthorizationUpdate's args relate to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FireAuthorizationState", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum FireAuthorizationState
    {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        FiringUnauthorized = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        FiringAuthorized = 2,
    }
    /// <summary>
    /// The value SetFiringMode sends per gun; Unknown is a member too, and nothing on this side
    /// stops it from being sent.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FiringMode", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum FiringMode
    {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SingleShot = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Salvo = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ContinuousFiring = 3,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FiringStatus.IFiringStatusService", CallbackContract=typeof(FiringStatus.IFiringStatusServiceCallback))]
    public interface IFiringStatusService
    {

        /// <summary>
        /// Uses the same Action, reply Action and fault Action strings as Heartbeat on the
        /// error-and-alerting contract, so both services answer one heartbeat message shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ITrinityService/Heartbeat", ReplyAction = "http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action = "http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name = "SubscriptionFault", Namespace = "http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITrinityService/Heartbeat", ReplyAction = "http://tempuri.org/ITrinityService/HeartbeatResponse")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);

        void EndHeartbeat(System.IAsyncResult result);
        
        /// <summary>
        /// Subscribe and Unsubscribe take no arguments and return nothing; their one declared
        /// failure is SubscriptionFault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/Subscribe", ReplyAction="http://tempuri.org/IFiringStatusService/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action="http://tempuri.org/IFiringStatusService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/Subscribe", ReplyAction="http://tempuri.org/IFiringStatusService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/Unsubscribe", ReplyAction="http://tempuri.org/IFiringStatusService/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action="http://tempuri.org/IFiringStatusService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/Unsubscribe", ReplyAction="http://tempuri.org/IFiringStatusService/UnsubscribeResponse")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no id and declares no fault. The returned array may be empty, and over WCF a null
        /// array deserializes as null, so callers iterating it should allow for both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/GetGunDescriptions", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunDescriptionsResponse")]
        FiringStatus.GunDescription[] GetGunDescriptions();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/GetGunDescriptions", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunDescriptionsResponse")]
        System.IAsyncResult BeginGetGunDescriptions(System.AsyncCallback callback, object asyncState);
        
        FiringStatus.GunDescription[] EndGetGunDescriptions(System.IAsyncResult result);
        
        /// <summary>
        /// gunId is sent unchanged, with no local check. GunNotFoundFault is the declared failure
        /// and surfaces as FaultException&lt;GunNotFoundFault&gt;, which EndGetGunDescription
        /// rethrows on the async path.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/GetGunDescription", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault), Action="http://tempuri.org/IFiringStatusService/GetGunDescriptionGunNotFoundFaultFault", Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        FiringStatus.GunDescription GetGunDescription(string gunId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/GetGunDescription", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunDescriptionResponse")]
        System.IAsyncResult BeginGetGunDescription(string gunId, System.AsyncCallback callback, object asyncState);
        
        FiringStatus.GunDescription EndGetGunDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/GetGunStatus", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault), Action="http://tempuri.org/IFiringStatusService/GetGunStatusGunNotFoundFaultFault", Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        FiringStatus.GunStatus GetGunStatus(string gunId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/GetGunStatus", ReplyAction="http://tempuri.org/IFiringStatusService/GetGunStatusResponse")]
        System.IAsyncResult BeginGetGunStatus(string gunId, System.AsyncCallback callback, object asyncState);
        
        FiringStatus.GunStatus EndGetGunStatus(System.IAsyncResult result);
        
        /// <summary>
        /// Takes no gun id, so through this contract fire authorization is one state for the whole
        /// service rather than per gun. Unknown is a possible result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/GetFireAuthorization", ReplyAction="http://tempuri.org/IFiringStatusService/GetFireAuthorizationResponse")]
        FiringStatus.FireAuthorizationState GetFireAuthorization();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/GetFireAuthorization", ReplyAction="http://tempuri.org/IFiringStatusService/GetFireAuthorizationResponse")]
        System.IAsyncResult BeginGetFireAuthorization(System.AsyncCallback callback, object asyncState);
        
        FiringStatus.FireAuthorizationState EndGetFireAuthorization(System.IAsyncResult result);
        
        /// <summary>
        /// Returns all gun statuses in one reply with no declared fault, whereas GetGunStatus
        /// fetches one gun and can fail with GunNotFoundFault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/GetStatusAllGuns", ReplyAction="http://tempuri.org/IFiringStatusService/GetStatusAllGunsResponse")]
        FiringStatus.GunStatus[] GetStatusAllGuns();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/GetStatusAllGuns", ReplyAction="http://tempuri.org/IFiringStatusService/GetStatusAllGunsResponse")]
        System.IAsyncResult BeginGetStatusAllGuns(System.AsyncCallback callback, object asyncState);
        
        FiringStatus.GunStatus[] EndGetStatusAllGuns(System.IAsyncResult result);
        
        /// <summary>
        /// mode travels as its FiringMode member name. The reply is empty, so a return without a
        /// fault is the only sign that the call was accepted.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/SetFiringMode", ReplyAction="http://tempuri.org/IFiringStatusService/SetFiringModeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault), Action="http://tempuri.org/IFiringStatusService/SetFiringModeGunNotFoundFaultFault", Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetFiringMode(string gunId, FiringStatus.FiringMode mode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/SetFiringMode", ReplyAction="http://tempuri.org/IFiringStatusService/SetFiringModeResponse")]
        System.IAsyncResult BeginSetFiringMode(string gunId, FiringStatus.FiringMode mode, System.AsyncCallback callback, object asyncState);
        
        void EndSetFiringMode(System.IAsyncResult result);
        
        /// <summary>
        /// EngageTarget and DisengageTarget send only the gun id, so which target is engaged is not
        /// part of this message. Both are request/reply and block until the service answers or a
        /// GunNotFoundFault comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/EngageTarget", ReplyAction="http://tempuri.org/IFiringStatusService/EngageTargetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault), Action="http://tempuri.org/IFiringStatusService/EngageTargetGunNotFoundFaultFault", Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void EngageTarget(string gunId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/EngageTarget", ReplyAction="http://tempuri.org/IFiringStatusService/EngageTargetResponse")]
        System.IAsyncResult BeginEngageTarget(string gunId, System.AsyncCallback callback, object asyncState);
        
        void EndEngageTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFiringStatusService/DisengageTarget", ReplyAction="http://tempuri.org/IFiringStatusService/DisengageTargetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault), Action="http://tempuri.org/IFiringStatusService/DisengageTargetGunNotFoundFaultFault", Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void DisengageTarget(string gunId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IFiringStatusService/DisengageTarget", ReplyAction="http://tempuri.org/IFiringStatusService/DisengageTargetResponse")]
        System.IAsyncResult BeginDisengageTarget(string gunId, System.AsyncCallback callback, object asyncState);
        
        void EndDisengageTarget(System.IAsyncResult result);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFiringStatusServiceCallback
    {
        /// <summary>
        /// info is the same GunPluggedEventArgs type that IFiringStatusEvents.GunPlugged carries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFiringStatusService/OnGunPlugged")]
        void OnGunPlugged(FiringStatus.GunPluggedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFiringStatusService/OnGunUnplugged")]
        void OnGunUnplugged(FiringStatus.GunUnpluggedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFiringStatusService/OnGunStatusUpdate")]
        void OnGunStatusUpdate(FiringStatus.GunStatusChangedEventArgs info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IFiringStatusService/OnFireAuthorizationUpdate")]
        void OnFireAuthorizationUpdate(FiringStatus.FireAuthorizationChangedEventArgs info);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NoFiringCause", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInte" +
        "rface")]
    public enum NoFiringCause
    {
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ManAloft = 2,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ServoError = 3,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Misaligned = 4,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        GunWild = 5,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unauthorized = 6,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NoINS = 7,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        NoGPS = 8,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Startup = 9,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Shutdown = 10,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WeaponHeartbeat = 11,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SensorHeartbeat = 12,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        WeaponError = 13,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        SensorError = 14,
        
        /// <summary>
        /// LostTrack is the highest value, 15, so a member appended after it would take 16 and must
        /// exist on the service side before it is sent.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LostTrack = 15,
    }
}
