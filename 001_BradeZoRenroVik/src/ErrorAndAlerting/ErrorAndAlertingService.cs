/*
 * Defines the client side of a duplex WCF service for errors and alerts. The client calls
 * heartbeat, subscription, daily-test, language-selection and alert-control operations, and the
 * service pushes alerts back through IErrorAndAlertingServiceCallback. Each operation appears once
 * as a synchronous method and once as a Begin/End pair with the same Action, so WCF treats the
 * pair as one wire operation and a caller may use either style. Because a callback contract is
 * declared, a channel to this service has to be created with an instance context that holds an
 * IErrorAndAlertingServiceCallback implementation.
 */
namespace BradeZo.RenroVik.ErrorAndAlerting
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ErrorAndAlerting.IErrorAndAlertingService", CallbackContract=typeof(BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingServiceCallback))]
    public interface IErrorAndAlertingService
    {
        
        /// <summary>
        /// Heartbeat's Action, reply Action and fault Action are named under ITrinityService rather
        /// than IErrorAndAlertingService. This is the same message the firing-status contract
        /// declares for its heartbeat, so editing these strings here alone makes the two differ. A
        /// SubscriptionFault arrives on the client as FaultException&lt;SubscriptionFault&gt;.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action="http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();
        
        /// <summary>
        /// AsyncPattern pairs this with EndHeartbeat by the Begin/End prefix, and the shared Action
        /// makes it the same message as the synchronous Heartbeat rather than a second operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginHeartbeat and rethrows any fault or
        /// communication error raised during the call.
        /// </summary>
        void EndHeartbeat(System.IAsyncResult result);
        
        /// <summary>
        /// Subscribe and Unsubscribe carry no arguments, so whatever identifies the subscriber
        /// comes from the channel the call is made on, not from the message body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/Subscribe", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action="http://tempuri.org/IErrorAndAlertingService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/Subscribe", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SubscribeResponse")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/Unsubscribe", ReplyAction="http://tempuri.org/IErrorAndAlertingService/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.SubscriptionFault), Action="http://tempuri.org/IErrorAndAlertingService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/Unsubscribe", ReplyAction="http://tempuri.org/IErrorAndAlertingService/UnsubscribeResponse")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);

        /// <summary>
        /// IsOneWay means the client sends the report lines without waiting for a reply, so no
        /// fault contract can apply and service-side errors never reach the caller. A one-way
        /// operation must return void, which is why there is no ReplyAction.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IErrorAndAlertingService/PerformDailyOperationalTest")]
        void PerformDailyOperationalTest(string[] report);
        
        /// <summary>
        /// This one-way async form completes once the message is handed to the channel, not when
        /// the service has processed the report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/PerformDailyOperationalTest")]
        System.IAsyncResult BeginPerformDailyOperationalTest(string[] report, System.AsyncCallback callback, object asyncState);
        
        void EndPerformDailyOperationalTest(System.IAsyncResult result);
        
        /// <summary>
        /// SelectLanguage sends a language tag, while SelectLanguageByLCID sends a numeric Windows
        /// locale identifier. Both declare IllegalLanguageFault as their typed failure.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguage", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SelectLanguageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.IllegalLanguageFault), Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguageIllegalLanguageFaultFault", Name="IllegalLanguageFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SelectLanguage(string languageTag);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguage", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SelectLanguageResponse")]
        System.IAsyncResult BeginSelectLanguage(string languageTag, System.AsyncCallback callback, object asyncState);
        
        void EndSelectLanguage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguageByLCID", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SelectLanguageByLCIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.IllegalLanguageFault), Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguageByLCIDIllegalLanguageFaultFault", Name="IllegalLanguageFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SelectLanguageByLCID(int lcid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/SelectLanguageByLCID", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SelectLanguageByLCIDResponse")]
        System.IAsyncResult BeginSelectLanguageByLCID(int lcid, System.AsyncCallback callback, object asyncState);
        
        void EndSelectLanguageByLCID(System.IAsyncResult result);
        
        /// <summary>
        /// args is typed object[], so the data contract serializer cannot infer what its elements
        /// are. Every concrete type that may be placed in args, or nested within them, has to be
        /// listed as a ServiceKnownType here, or serializing the call fails for that element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/Alert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/AlertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault), Action="http://tempuri.org/IErrorAndAlertingService/AlertNoMessageFoundFaultFault", Name="NoMessageFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingMessage[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.EventArgs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.ErrorAndAlerting.EnumWarningLevel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingEventArgs))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingMessage))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.IllegalLanguageFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.SubscriptionFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.TrinityFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault))]
        void Alert(string message, object[] args);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/Alert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/AlertResponse")]
        System.IAsyncResult BeginAlert(string message, object[] args, System.AsyncCallback callback, object asyncState);
        
        void EndAlert(System.IAsyncResult result);
        
        /// <summary>
        /// seconds is not range-checked on this side, so zero or negative values are sent unchanged
        /// and their meaning is up to the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/SuppressAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SuppressAlertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault), Action="http://tempuri.org/IErrorAndAlertingService/SuppressAlertNoMessageFoundFaultFault", Name="NoMessageFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SuppressAlert(string messageId, int seconds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/SuppressAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/SuppressAlertResponse")]
        System.IAsyncResult BeginSuppressAlert(string messageId, int seconds, System.AsyncCallback callback, object asyncState);
        
        void EndSuppressAlert(System.IAsyncResult result);
        
        /// <summary>
        /// DisableAlert and EnableAlert take only the message id and, like SuppressAlert, declare
        /// NoMessageFoundFault as their one typed fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/DisableAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/DisableAlertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault), Action="http://tempuri.org/IErrorAndAlertingService/DisableAlertNoMessageFoundFaultFault", Name="NoMessageFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void DisableAlert(string messageId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/DisableAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/DisableAlertResponse")]
        System.IAsyncResult BeginDisableAlert(string messageId, System.AsyncCallback callback, object asyncState);
        
        void EndDisableAlert(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IErrorAndAlertingService/EnableAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/EnableAlertResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault), Action="http://tempuri.org/IErrorAndAlertingService/EnableAlertNoMessageFoundFaultFault", Name="NoMessageFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void EnableAlert(string messageId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IErrorAndAlertingService/EnableAlert", ReplyAction="http://tempuri.org/IErrorAndAlertingService/EnableAlertResponse")]
        System.IAsyncResult BeginEnableAlert(string messageId, System.AsyncCallback callback, object asyncState);
        
        void EndEnableAlert(System.IAsyncResult result);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IErrorAndAlertingServiceCallback
    {
        /// <summary>
        /// One-way, so the service does not wait for the client's handler to finish and receives no
        /// result from it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IErrorAndAlertingService/OnAlert")]
        void OnAlert(BradeZo.RenroVik.ErrorAndAlerting.ErrorAndAlertingEventArgs info);
    }
}
