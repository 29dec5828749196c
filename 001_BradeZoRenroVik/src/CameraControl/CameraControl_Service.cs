/*
 * Declares the client side of a duplex WCF camera contract: a heartbeat and subscription calls
 * that name no camera, reads of one camera's settings or status, zoom and focus motion commands,
 * and setters that pass an int or a data contract value for a camera id. Each operation is
 * declared twice, as a blocking method and as a Begin/End pair with the same Action, and WCF
 * merges both into one wire operation. Failures return as typed faults listed on the blocking
 * methods. The service talks back through ICameraControlServiceCallback, and LowLight is the enum
 * SetLowLight carries.
 */
namespace BradeZo.RenroVik.CameraControl {
    
    /// <summary>
    /// ConfigurationName is the string a client endpoint's contract setting must match to bind to
    /// this interface. CallbackContract makes the contract duplex, so a channel for it has to come
    /// from a duplex channel factory given an instance context that wraps an
    /// ICameraControlServiceCallback implementation, over a binding that supports duplex.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="CameraControl.ICameraControlService", CallbackContract=typeof(BradeZo.RenroVik.CameraControl.ICameraControlServiceCallback))]
    public interface ICameraControlService {
        
        /// <summary>
        /// Heartbeat's Action and ReplyAction are built on the ITrinityService contract name rather
        /// than ICameraControlService, and its async pair repeats them exactly. WCF routes messages
        /// by these strings, so they must stay equal to what the service expects and to each other.
        /// The only declared fault is SubscriptionFault, which reaches the caller as
        /// FaultException&lt;SubscriptionFault&gt;.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.SubscriptionFault), Action="http://tempuri.org/ITrinityService/HeartbeatSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Heartbeat();
        
        /// <summary>
        /// AsyncPattern=true with the same Action as Heartbeat makes WCF treat BeginHeartbeat and
        /// EndHeartbeat as another way of invoking that one operation, not as a second operation.
        /// The callback and asyncState arguments are not sent to the service; asyncState comes back
        /// on the returned IAsyncResult, and the faults declared on the blocking method apply to
        /// this pair too.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITrinityService/Heartbeat", ReplyAction="http://tempuri.org/ITrinityService/HeartbeatResponse")]
        global::System.IAsyncResult BeginHeartbeat(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// This End method carries no attribute; WCF pairs it with BeginHeartbeat by name. It must
        /// be given the IAsyncResult that BeginHeartbeat returned, blocks if the reply has not yet
        /// arrived, and throws any fault or communication error from the call.
        /// </summary>
        void EndHeartbeat(global::System.IAsyncResult result);
        
        /// <summary>
        /// Subscribe, Unsubscribe and Heartbeat take no camera id and declare only
        /// SubscriptionFault; a failure the service raises without a declared contract reaches the
        /// client as a plain FaultException instead of the typed generic form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/Subscribe", ReplyAction="http://tempuri.org/ICameraControlService/SubscribeResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.SubscriptionFault), Action="http://tempuri.org/ICameraControlService/SubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Subscribe();
        
        /// <summary>
        /// Begin form of Subscribe. The callback, if one is given, is invoked once the call
        /// completes, and the same IAsyncResult must then be passed to EndSubscribe.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/Subscribe", ReplyAction="http://tempuri.org/ICameraControlService/SubscribeResponse")]
        global::System.IAsyncResult BeginSubscribe(global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Although it returns nothing, EndSubscribe still has to be called: it is where a
        /// SubscriptionFault or channel error from Subscribe is thrown, and skipping it loses that
        /// failure.
        /// </summary>
        void EndSubscribe(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as Subscribe: no arguments, a void result and only SubscriptionFault
        /// declared.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/Unsubscribe", ReplyAction="http://tempuri.org/ICameraControlService/UnsubscribeResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.SubscriptionFault), Action="http://tempuri.org/ICameraControlService/UnsubscribeSubscriptionFaultFault", Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void Unsubscribe();
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/Unsubscribe", ReplyAction="http://tempuri.org/ICameraControlService/UnsubscribeResponse")]
        global::System.IAsyncResult BeginUnsubscribe(global::System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(global::System.IAsyncResult result);
        
        /// <summary>
        /// Returns the CameraSettings for the given id or fails with CameraNotFoundFault. The fault
        /// Action here is split into two string literals joined with an empty one, which compiles
        /// to the same single constant as the unsplit form used elsewhere.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/GetCameraSettings", ReplyAction="http://tempuri.org/ICameraControlService/GetCameraSettingsResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/GetCameraSettingsCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RenroVik.CameraControl.CameraSettings GetCameraSettings(string cameraId);
        
        /// <summary>
        /// The cameraId is sent with the request started here; the CameraSettings value becomes
        /// available only from EndGetCameraSettings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/GetCameraSettings", ReplyAction="http://tempuri.org/ICameraControlService/GetCameraSettingsResponse")]
        global::System.IAsyncResult BeginGetCameraSettings(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// Blocks if the reply is still pending, then returns the deserialized settings or throws
        /// FaultException&lt;CameraNotFoundFault&gt;.
        /// </summary>
        RenroVik.CameraControl.CameraSettings EndGetCameraSettings(global::System.IAsyncResult result);
        
        /// <summary>
        /// Reads a camera's status on request as a two-way call, unlike the one-way
        /// OnCameraStatusUpdate callback, which the client receives but cannot ask for.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/GetCameraStatus", ReplyAction="http://tempuri.org/ICameraControlService/GetCameraStatusResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/GetCameraStatusCameraNotFoundFaultFault" +
            "", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        RenroVik.CameraControl.CameraStatus GetCameraStatus(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/GetCameraStatus", ReplyAction="http://tempuri.org/ICameraControlService/GetCameraStatusResponse")]
        global::System.IAsyncResult BeginGetCameraStatus(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        RenroVik.CameraControl.CameraStatus EndGetCameraStatus(global::System.IAsyncResult result);
        
        /// <summary>
        /// ZoomIn, ZoomOut and ZoomStop take only the camera id and carry no amount or speed. Each
        /// may fail with CameraNotFoundFault or NotSupportedFault, so a caller catching typed
        /// faults needs a handler for both FaultException&lt;CameraNotFoundFault&gt; and
        /// FaultException&lt;NotSupportedFault&gt;.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/ZoomIn", ReplyAction="http://tempuri.org/ICameraControlService/ZoomInResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/ZoomInCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/ZoomInNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void ZoomIn(string cameraId);
        
        /// <summary>
        /// Because the blocking ZoomIn returns void, this pair only reports completion or a fault,
        /// both through EndZoomIn.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/ZoomIn", ReplyAction="http://tempuri.org/ICameraControlService/ZoomInResponse")]
        global::System.IAsyncResult BeginZoomIn(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndZoomIn(global::System.IAsyncResult result);
        
        /// <summary>
        /// Mirrors ZoomIn, with the same two faults declared in the same order.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/ZoomOut", ReplyAction="http://tempuri.org/ICameraControlService/ZoomOutResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/ZoomOutCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/ZoomOutNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void ZoomOut(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/ZoomOut", ReplyAction="http://tempuri.org/ICameraControlService/ZoomOutResponse")]
        global::System.IAsyncResult BeginZoomOut(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndZoomOut(global::System.IAsyncResult result);
        
        /// <summary>
        /// Declares the same faults as ZoomIn and ZoomOut, so a stop sent for an id the service
        /// does not know fails with CameraNotFoundFault just as the start did.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/ZoomStop", ReplyAction="http://tempuri.org/ICameraControlService/ZoomStopResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/ZoomStopCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/ZoomStopNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void ZoomStop(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/ZoomStop", ReplyAction="http://tempuri.org/ICameraControlService/ZoomStopResponse")]
        global::System.IAsyncResult BeginZoomStop(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndZoomStop(global::System.IAsyncResult result);
        
        /// <summary>
        /// FocusNear, FocusFar and FocusStop have the same shape as the zoom commands: a camera id
        /// and nothing else, with CameraNotFoundFault and NotSupportedFault declared.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/FocusNear", ReplyAction="http://tempuri.org/ICameraControlService/FocusNearResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/FocusNearNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/FocusNearCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void FocusNear(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/FocusNear", ReplyAction="http://tempuri.org/ICameraControlService/FocusNearResponse")]
        global::System.IAsyncResult BeginFocusNear(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndFocusNear(global::System.IAsyncResult result);
        
        /// <summary>
        /// Lists CameraNotFoundFault first, unlike FocusNear and FocusStop; the order of
        /// FaultContract attributes has no effect on which fault is raised or how it is caught.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/FocusFar", ReplyAction="http://tempuri.org/ICameraControlService/FocusFarResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/FocusFarCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/FocusFarNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void FocusFar(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/FocusFar", ReplyAction="http://tempuri.org/ICameraControlService/FocusFarResponse")]
        global::System.IAsyncResult BeginFocusFar(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndFocusFar(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/FocusStop", ReplyAction="http://tempuri.org/ICameraControlService/FocusStopResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/FocusStopNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/FocusStopCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void FocusStop(string cameraId);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/FocusStop", ReplyAction="http://tempuri.org/ICameraControlService/FocusStopResponse")]
        global::System.IAsyncResult BeginFocusStop(string cameraId, global::System.AsyncCallback callback, object asyncState);
        
        void EndFocusStop(global::System.IAsyncResult result);
        
        /// <summary>
        /// SetFocus, SetZoomAngle, SetBrightness, SetContrast and SetStareTime take an int and
        /// declare ArgumentOutOfRangeFault, so the accepted range is enforced by the service rather
        /// than here. A value outside it comes back as
        /// FaultException&lt;ArgumentOutOfRangeFault&gt;, and the contract itself states no bounds
        /// a caller could read beforehand.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetFocus", ReplyAction="http://tempuri.org/ICameraControlService/SetFocusResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.ArgumentOutOfRangeFault), Action="http://tempuri.org/ICameraControlService/SetFocusArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetFocusCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetFocusNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetFocus(string cameraId, int focus);
        
        /// <summary>
        /// Takes the same parameters as SetFocus in the same order, followed by callback and state;
        /// keeping them aligned with the blocking signature keeps both forms mapped to one request
        /// message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetFocus", ReplyAction="http://tempuri.org/ICameraControlService/SetFocusResponse")]
        global::System.IAsyncResult BeginSetFocus(string cameraId, int focus, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetFocus(global::System.IAsyncResult result);
        
        /// <summary>
        /// Sets zoom through an int argument, unlike ZoomIn and ZoomOut, which take none; it can
        /// fail with any of the three declared faults.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetZoomAngle", ReplyAction="http://tempuri.org/ICameraControlService/SetZoomAngleResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetZoomAngleCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetZoomAngleNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.ArgumentOutOfRangeFault), Action="http://tempuri.org/ICameraControlService/SetZoomAngleArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetZoomAngle(string cameraId, int angle);
        
        /// <summary>
        /// The angle travels with cameraId in the request started here; a value the service rejects
        /// is not known until EndSetZoomAngle throws.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetZoomAngle", ReplyAction="http://tempuri.org/ICameraControlService/SetZoomAngleResponse")]
        global::System.IAsyncResult BeginSetZoomAngle(string cameraId, int angle, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetZoomAngle(global::System.IAsyncResult result);
        
        /// <summary>
        /// SetBrightness and SetContrast share SetFocus's shape and faults. For example, a value
        /// the service finds out of range throws FaultException&lt;ArgumentOutOfRangeFault&gt; from
        /// this call, or from EndSetBrightness in the async form.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetBrightness", ReplyAction="http://tempuri.org/ICameraControlService/SetBrightnessResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetBrightnessCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.ArgumentOutOfRangeFault), Action="http://tempuri.org/ICameraControlService/SetBrightnessArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetBrightnessNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetBrightness(string cameraId, int brightness);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetBrightness", ReplyAction="http://tempuri.org/ICameraControlService/SetBrightnessResponse")]
        global::System.IAsyncResult BeginSetBrightness(string cameraId, int brightness, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetBrightness(global::System.IAsyncResult result);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetContrast", ReplyAction="http://tempuri.org/ICameraControlService/SetContrastResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetContrastCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.ArgumentOutOfRangeFault), Action="http://tempuri.org/ICameraControlService/SetContrastArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetContrastNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetContrast(string cameraId, int contrast);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetContrast", ReplyAction="http://tempuri.org/ICameraControlService/SetContrastResponse")]
        global::System.IAsyncResult BeginSetContrast(string cameraId, int contrast, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetContrast(global::System.IAsyncResult result);
        
        /// <summary>
        /// SetFieldOfView, SetHotColor and SetLowLight take a data contract value instead of an int
        /// and declare no ArgumentOutOfRangeFault, only CameraNotFoundFault and NotSupportedFault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetFieldOfView", ReplyAction="http://tempuri.org/ICameraControlService/SetFieldOfViewResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetFieldOfViewCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetFieldOfViewNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetFieldOfView(string cameraId, RenroVik.CameraControl.FieldOfView field);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetFieldOfView", ReplyAction="http://tempuri.org/ICameraControlService/SetFieldOfViewResponse")]
        global::System.IAsyncResult BeginSetFieldOfView(string cameraId, RenroVik.CameraControl.FieldOfView field, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetFieldOfView(global::System.IAsyncResult result);
        
        /// <summary>
        /// Same shape as SetFieldOfView: one HotColor argument and the same two faults.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetHotColor", ReplyAction="http://tempuri.org/ICameraControlService/SetHotColorResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetHotColorCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetHotColorNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetHotColor(string cameraId, RenroVik.CameraControl.HotColor hotColor);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetHotColor", ReplyAction="http://tempuri.org/ICameraControlService/SetHotColorResponse")]
        global::System.IAsyncResult BeginSetHotColor(string cameraId, RenroVik.CameraControl.HotColor hotColor, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetHotColor(global::System.IAsyncResult result);
        
        /// <summary>
        /// LowLight values are serialized by member name, so a number cast to LowLight that matches
        /// no member, such as (LowLight)3, makes serialization throw on the client before any
        /// message is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetLowLight", ReplyAction="http://tempuri.org/ICameraControlService/SetLowLightResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetLowLightCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetLowLightNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetLowLight(string cameraId, RenroVik.CameraControl.LowLight filter);
        
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetLowLight", ReplyAction="http://tempuri.org/ICameraControlService/SetLowLightResponse")]
        global::System.IAsyncResult BeginSetLowLight(string cameraId, RenroVik.CameraControl.LowLight filter, global::System.AsyncCallback callback, object asyncState);
        
        void EndSetLowLight(global::System.IAsyncResult result);
        
        /// <summary>
        /// The time is a bare int; the contract fixes no unit for it, and a value the service
        /// rejects returns as ArgumentOutOfRangeFault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICameraControlService/SetStareTime", ReplyAction="http://tempuri.org/ICameraControlService/SetStareTimeResponse")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.ArgumentOutOfRangeFault), Action="http://tempuri.org/ICameraControlService/SetStareTimeArgumentOutOfRangeFaultFault", Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.CameraNotFoundFault), Action="http://tempuri.org/ICameraControlService/SetStareTimeCameraNotFoundFaultFault", Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        [global::System.ServiceModel.FaultContractAttribute(typeof(RenroVik.CameraControl.NotSupportedFault), Action="http://tempuri.org/ICameraControlService/SetStareTimeNotSupportedFaultFault", Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
        void SetStareTime(string cameraId, int time);
        
        /// <summary>
        /// Returns as soon as the request is under way; the time value is checked only by the
        /// service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ICameraControlService/SetStareTime", ReplyAction="http://tempuri.org/ICameraControlService/SetStareTimeResponse")]
        global::System.IAsyncResult BeginSetStareTime(string cameraId, int time, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// As with every End method here, a fault the blocking call would throw is thrown here
        /// instead, so fault handling belongs around the End call.
        /// </summary>
        void EndSetStareTime(global::System.IAsyncResult result);
    }
    
    /// <summary>
    /// Client callback to be implemented for accessing Trinity services
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICameraControlServiceCallback {
        
        /// <summary>
        /// One-way: the service sends it without waiting for a reply, so it must return void, and
        /// an exception thrown in the client's implementation is not reported back to the service.
        /// By default WCF delivers callbacks to the instance one at a time.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICameraControlService/OnCameraStatusUpdate")]
        void OnCameraStatusUpdate(BradeZo.RenroVik.CameraControl.CameraStatusChangedEventArgs info);
        
        /// <summary>
        /// The callback interface has no ServiceContract attribute of its own; it becomes a
        /// contract only through CallbackContract on ICameraControlService, and its Action strings
        /// must match those the service sends.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICameraControlService/OnCameraSettingsChanged")]
        void OnCameraSettingsChanged(BradeZo.RenroVik.CameraControl.CameraSettingsChangedEventArgs info);
    }
    
    /// <summary>
    /// low light state : can be disabled or enabled.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LowLight", Namespace="http://schemas.datacontract.org/2004/07/Mirador.Command.Definition")]
    public enum LowLight {
        
        /// <summary>
        /// Zero is the default of any LowLight field or variable, so an unset value serializes as
        /// Unknown rather than as either real state.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Serialization uses member names, not the numbers 1 and 2, so renaming a member breaks
        /// the exchange with the service even if its number stays the same.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LowLightOff = 1,
        
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        LowLightOn = 2,
    }
}
