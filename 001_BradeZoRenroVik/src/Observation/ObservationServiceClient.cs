namespace BradeZo.RenroVik.Observation
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ObservationServiceClient : System.ServiceModel.DuplexClientBase<IObservationService>, IObservationService {
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetAvailableJoystickModesDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetAvailableJoystickModesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableJoystickModesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetVideoRecordedPathDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetVideoRecordedPathDelegate;
        
        private System.Threading.SendOrPostCallback onGetVideoRecordedPathCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetAllCameraDescriptionsDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetAllCameraDescriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllCameraDescriptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetCameraDescriptionsDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetCameraDescriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraDescriptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetCameraCapabilitiesDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetCameraCapabilitiesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraCapabilitiesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginInterruptRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndInterruptRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onInterruptRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginInterruptAudioRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndInterruptAudioRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onInterruptAudioRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginOngoingRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndOngoingRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onOngoingRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginResumeRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndResumeRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onResumeRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginResumeAudioRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndResumeAudioRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onResumeAudioRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSelectCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSelectCameraDelegate;
        
        private System.Threading.SendOrPostCallback onSelectCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginDeselectCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndDeselectCameraDelegate;
        
        private System.Threading.SendOrPostCallback onDeselectCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetSelectedCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetSelectedCameraDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectedCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSelectIrCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSelectIrCameraDelegate;
        
        private System.Threading.SendOrPostCallback onSelectIrCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSelectTvczCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSelectTvczCameraDelegate;
        
        private System.Threading.SendOrPostCallback onSelectTvczCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSelectBarrelCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSelectBarrelCameraDelegate;
        
        private System.Threading.SendOrPostCallback onSelectBarrelCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginSelectLowlightCameraDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndSelectLowlightCameraDelegate;
        
        private System.Threading.SendOrPostCallback onSelectLowlightCameraCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStartAudioRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStartAudioRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStartAudioRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStopAudioRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStopAudioRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStopAudioRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStartVideoRecordingByIdDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStartVideoRecordingByIdDelegate;
        
        private System.Threading.SendOrPostCallback onStartVideoRecordingByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStartVideoRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStartVideoRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStartVideoRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStopVideoRecordingByIdDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStopVideoRecordingByIdDelegate;
        
        private System.Threading.SendOrPostCallback onStopVideoRecordingByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStopVideoRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStopVideoRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStopVideoRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStartHighResRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStartHighResRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStartHighResRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStopHighResRecordingDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStopHighResRecordingDelegate;
        
        private System.Threading.SendOrPostCallback onStopHighResRecordingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStorePictureByIdDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStorePictureByIdDelegate;
        
        private System.Threading.SendOrPostCallback onStorePictureByIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginStorePictureDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndStorePictureDelegate;
        
        private System.Threading.SendOrPostCallback onStorePictureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate onBeginGetCurrentJoystickModeDelegate;
        
        private System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate onEndGetCurrentJoystickModeDelegate;
        
        private System.Threading.SendOrPostCallback onGetCurrentJoystickModeCompletedDelegate;
        
        public ObservationServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public ObservationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public ObservationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ObservationServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ObservationServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<GetAvailableJoystickModesCompletedEventArgs> GetAvailableJoystickModesCompleted;
        
        public event System.EventHandler<GetVideoRecordedPathCompletedEventArgs> GetVideoRecordedPathCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        public event System.EventHandler<GetAllCameraDescriptionsCompletedEventArgs> GetAllCameraDescriptionsCompleted;
        
        public event System.EventHandler<GetCameraDescriptionsCompletedEventArgs> GetCameraDescriptionsCompleted;
        
        public event System.EventHandler<GetCameraCapabilitiesCompletedEventArgs> GetCameraCapabilitiesCompleted;
        
        public event System.EventHandler<InterruptRecordingCompletedEventArgs> InterruptRecordingCompleted;
        
        public event System.EventHandler<InterruptAudioRecordingCompletedEventArgs> InterruptAudioRecordingCompleted;
        
        public event System.EventHandler<OngoingRecordingCompletedEventArgs> OngoingRecordingCompleted;
        
        public event System.EventHandler<ResumeRecordingCompletedEventArgs> ResumeRecordingCompleted;
        
        public event System.EventHandler<ResumeAudioRecordingCompletedEventArgs> ResumeAudioRecordingCompleted;
        
        public event System.EventHandler<SelectCameraCompletedEventArgs> SelectCameraCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeselectCameraCompleted;
        
        public event System.EventHandler<GetSelectedCameraCompletedEventArgs> GetSelectedCameraCompleted;
        
        public event System.EventHandler<SelectIrCameraCompletedEventArgs> SelectIrCameraCompleted;
        
        public event System.EventHandler<SelectTvczCameraCompletedEventArgs> SelectTvczCameraCompleted;
        
        public event System.EventHandler<SelectBarrelCameraCompletedEventArgs> SelectBarrelCameraCompleted;
        
        public event System.EventHandler<SelectLowlightCameraCompletedEventArgs> SelectLowlightCameraCompleted;
        
        public event System.EventHandler<StartAudioRecordingCompletedEventArgs> StartAudioRecordingCompleted;
        
        public event System.EventHandler<StopAudioRecordingCompletedEventArgs> StopAudioRecordingCompleted;
        
        public event System.EventHandler<StartVideoRecordingByIdCompletedEventArgs> StartVideoRecordingByIdCompleted;
        
        public event System.EventHandler<StartVideoRecordingCompletedEventArgs> StartVideoRecordingCompleted;
        
        public event System.EventHandler<StopVideoRecordingByIdCompletedEventArgs> StopVideoRecordingByIdCompleted;
        
        public event System.EventHandler<StopVideoRecordingCompletedEventArgs> StopVideoRecordingCompleted;
        
        public event System.EventHandler<StartHighResRecordingCompletedEventArgs> StartHighResRecordingCompleted;
        
        public event System.EventHandler<StopHighResRecordingCompletedEventArgs> StopHighResRecordingCompleted;
        
        public event System.EventHandler<StorePictureByIdCompletedEventArgs> StorePictureByIdCompleted;
        
        public event System.EventHandler<StorePictureCompletedEventArgs> StorePictureCompleted;
        
        public event System.EventHandler<GetCurrentJoystickModeCompletedEventArgs> GetCurrentJoystickModeCompleted;
        
        public void Heartbeat() {
            base.Channel.Heartbeat();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHeartbeat(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndHeartbeat(System.IAsyncResult result) {
            base.Channel.EndHeartbeat(result);
        }
        
        private System.IAsyncResult OnBeginHeartbeat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginHeartbeat(callback, asyncState);
        }
        
        private object[] OnEndHeartbeat(System.IAsyncResult result) {
            this.EndHeartbeat(result);
            return null;
        }
        
        private void OnHeartbeatCompleted(object state) {
            if ((this.HeartbeatCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndHeartbeat);
            }
            if ((this.onHeartbeatCompletedDelegate == null)) {
                this.onHeartbeatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeartbeatCompleted);
            }
            base.InvokeAsync(this.onBeginHeartbeatDelegate, null, this.onEndHeartbeatDelegate, this.onHeartbeatCompletedDelegate, userState);
        }
        
        public JoystickMode[] GetAvailableJoystickModes(string cameraId) {
            return base.Channel.GetAvailableJoystickModes(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAvailableJoystickModes(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableJoystickModes(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JoystickMode[] EndGetAvailableJoystickModes(System.IAsyncResult result) {
            return base.Channel.EndGetAvailableJoystickModes(result);
        }
        
        private System.IAsyncResult OnBeginGetAvailableJoystickModes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginGetAvailableJoystickModes(cameraId, callback, asyncState);
        }
        
        private object[] OnEndGetAvailableJoystickModes(System.IAsyncResult result) {
            JoystickMode[] retVal = this.EndGetAvailableJoystickModes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAvailableJoystickModesCompleted(object state) {
            if ((this.GetAvailableJoystickModesCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableJoystickModesCompleted(this, new GetAvailableJoystickModesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAvailableJoystickModesAsync(string cameraId) {
            this.GetAvailableJoystickModesAsync(cameraId, null);
        }
        
        public void GetAvailableJoystickModesAsync(string cameraId, object userState) {
            if ((this.onBeginGetAvailableJoystickModesDelegate == null)) {
                this.onBeginGetAvailableJoystickModesDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetAvailableJoystickModes);
            }
            if ((this.onEndGetAvailableJoystickModesDelegate == null)) {
                this.onEndGetAvailableJoystickModesDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetAvailableJoystickModes);
            }
            if ((this.onGetAvailableJoystickModesCompletedDelegate == null)) {
                this.onGetAvailableJoystickModesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableJoystickModesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAvailableJoystickModesDelegate, new object[] {
                        cameraId}, this.onEndGetAvailableJoystickModesDelegate, this.onGetAvailableJoystickModesCompletedDelegate, userState);
        }
        
        public string GetVideoRecordedPath() {
            return base.Channel.GetVideoRecordedPath();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVideoRecordedPath(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVideoRecordedPath(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetVideoRecordedPath(System.IAsyncResult result) {
            return base.Channel.EndGetVideoRecordedPath(result);
        }
        
        private System.IAsyncResult OnBeginGetVideoRecordedPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetVideoRecordedPath(callback, asyncState);
        }
        
        private object[] OnEndGetVideoRecordedPath(System.IAsyncResult result) {
            string retVal = this.EndGetVideoRecordedPath(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVideoRecordedPathCompleted(object state) {
            if ((this.GetVideoRecordedPathCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVideoRecordedPathCompleted(this, new GetVideoRecordedPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVideoRecordedPathAsync() {
            this.GetVideoRecordedPathAsync(null);
        }
        
        public void GetVideoRecordedPathAsync(object userState) {
            if ((this.onBeginGetVideoRecordedPathDelegate == null)) {
                this.onBeginGetVideoRecordedPathDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetVideoRecordedPath);
            }
            if ((this.onEndGetVideoRecordedPathDelegate == null)) {
                this.onEndGetVideoRecordedPathDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetVideoRecordedPath);
            }
            if ((this.onGetVideoRecordedPathCompletedDelegate == null)) {
                this.onGetVideoRecordedPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVideoRecordedPathCompleted);
            }
            base.InvokeAsync(this.onBeginGetVideoRecordedPathDelegate, null, this.onEndGetVideoRecordedPathDelegate, this.onGetVideoRecordedPathCompletedDelegate, userState);
        }
        
        public void Subscribe() {
            base.Channel.Subscribe();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubscribe(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSubscribe(System.IAsyncResult result) {
            base.Channel.EndSubscribe(result);
        }
        
        private System.IAsyncResult OnBeginSubscribe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSubscribe(callback, asyncState);
        }
        
        private object[] OnEndSubscribe(System.IAsyncResult result) {
            this.EndSubscribe(result);
            return null;
        }
        
        private void OnSubscribeCompleted(object state) {
            if ((this.SubscribeCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSubscribe);
            }
            if ((this.onSubscribeCompletedDelegate == null)) {
                this.onSubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginSubscribeDelegate, null, this.onEndSubscribeDelegate, this.onSubscribeCompletedDelegate, userState);
        }
        
        public void Unsubscribe() {
            base.Channel.Unsubscribe();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnsubscribe(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndUnsubscribe(System.IAsyncResult result) {
            base.Channel.EndUnsubscribe(result);
        }
        
        private System.IAsyncResult OnBeginUnsubscribe(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginUnsubscribe(callback, asyncState);
        }
        
        private object[] OnEndUnsubscribe(System.IAsyncResult result) {
            this.EndUnsubscribe(result);
            return null;
        }
        
        private void OnUnsubscribeCompleted(object state) {
            if ((this.UnsubscribeCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public CameraDescription[] GetAllCameraDescriptions() {
            return base.Channel.GetAllCameraDescriptions();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAllCameraDescriptions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllCameraDescriptions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraDescription[] EndGetAllCameraDescriptions(System.IAsyncResult result) {
            return base.Channel.EndGetAllCameraDescriptions(result);
        }
        
        private System.IAsyncResult OnBeginGetAllCameraDescriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAllCameraDescriptions(callback, asyncState);
        }
        
        private object[] OnEndGetAllCameraDescriptions(System.IAsyncResult result) {
            CameraDescription[] retVal = this.EndGetAllCameraDescriptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllCameraDescriptionsCompleted(object state) {
            if ((this.GetAllCameraDescriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllCameraDescriptionsCompleted(this, new GetAllCameraDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllCameraDescriptionsAsync() {
            this.GetAllCameraDescriptionsAsync(null);
        }
        
        public void GetAllCameraDescriptionsAsync(object userState) {
            if ((this.onBeginGetAllCameraDescriptionsDelegate == null)) {
                this.onBeginGetAllCameraDescriptionsDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetAllCameraDescriptions);
            }
            if ((this.onEndGetAllCameraDescriptionsDelegate == null)) {
                this.onEndGetAllCameraDescriptionsDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetAllCameraDescriptions);
            }
            if ((this.onGetAllCameraDescriptionsCompletedDelegate == null)) {
                this.onGetAllCameraDescriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllCameraDescriptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllCameraDescriptionsDelegate, null, this.onEndGetAllCameraDescriptionsDelegate, this.onGetAllCameraDescriptionsCompletedDelegate, userState);
        }
        
        public CameraDescription[] GetCameraDescriptions() {
            return base.Channel.GetCameraDescriptions();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraDescriptions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraDescriptions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraDescription[] EndGetCameraDescriptions(System.IAsyncResult result) {
            return base.Channel.EndGetCameraDescriptions(result);
        }
        
        private System.IAsyncResult OnBeginGetCameraDescriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetCameraDescriptions(callback, asyncState);
        }
        
        private object[] OnEndGetCameraDescriptions(System.IAsyncResult result) {
            CameraDescription[] retVal = this.EndGetCameraDescriptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraDescriptionsCompleted(object state) {
            if ((this.GetCameraDescriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraDescriptionsCompleted(this, new GetCameraDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraDescriptionsAsync() {
            this.GetCameraDescriptionsAsync(null);
        }
        
        public void GetCameraDescriptionsAsync(object userState) {
            if ((this.onBeginGetCameraDescriptionsDelegate == null)) {
                this.onBeginGetCameraDescriptionsDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetCameraDescriptions);
            }
            if ((this.onEndGetCameraDescriptionsDelegate == null)) {
                this.onEndGetCameraDescriptionsDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetCameraDescriptions);
            }
            if ((this.onGetCameraDescriptionsCompletedDelegate == null)) {
                this.onGetCameraDescriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraDescriptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraDescriptionsDelegate, null, this.onEndGetCameraDescriptionsDelegate, this.onGetCameraDescriptionsCompletedDelegate, userState);
        }
        
        public CameraCapabilities GetCameraCapabilities(string cameraId) {
            return base.Channel.GetCameraCapabilities(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraCapabilities(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraCapabilities(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraCapabilities EndGetCameraCapabilities(System.IAsyncResult result) {
            return base.Channel.EndGetCameraCapabilities(result);
        }
        
        private System.IAsyncResult OnBeginGetCameraCapabilities(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginGetCameraCapabilities(cameraId, callback, asyncState);
        }
        
        private object[] OnEndGetCameraCapabilities(System.IAsyncResult result) {
            CameraCapabilities retVal = this.EndGetCameraCapabilities(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraCapabilitiesCompleted(object state) {
            if ((this.GetCameraCapabilitiesCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraCapabilitiesCompleted(this, new GetCameraCapabilitiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraCapabilitiesAsync(string cameraId) {
            this.GetCameraCapabilitiesAsync(cameraId, null);
        }
        
        public void GetCameraCapabilitiesAsync(string cameraId, object userState) {
            if ((this.onBeginGetCameraCapabilitiesDelegate == null)) {
                this.onBeginGetCameraCapabilitiesDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetCameraCapabilities);
            }
            if ((this.onEndGetCameraCapabilitiesDelegate == null)) {
                this.onEndGetCameraCapabilitiesDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetCameraCapabilities);
            }
            if ((this.onGetCameraCapabilitiesCompletedDelegate == null)) {
                this.onGetCameraCapabilitiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraCapabilitiesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraCapabilitiesDelegate, new object[] {
                        cameraId}, this.onEndGetCameraCapabilitiesDelegate, this.onGetCameraCapabilitiesCompletedDelegate, userState);
        }
        
        public RecordingStatus InterruptRecording(string cameraId) {
            return base.Channel.InterruptRecording(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInterruptRecording(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInterruptRecording(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndInterruptRecording(System.IAsyncResult result) {
            return base.Channel.EndInterruptRecording(result);
        }
        
        private System.IAsyncResult OnBeginInterruptRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginInterruptRecording(cameraId, callback, asyncState);
        }
        
        private object[] OnEndInterruptRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndInterruptRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInterruptRecordingCompleted(object state) {
            if ((this.InterruptRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.InterruptRecordingCompleted(this, new InterruptRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InterruptRecordingAsync(string cameraId) {
            this.InterruptRecordingAsync(cameraId, null);
        }
        
        public void InterruptRecordingAsync(string cameraId, object userState) {
            if ((this.onBeginInterruptRecordingDelegate == null)) {
                this.onBeginInterruptRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginInterruptRecording);
            }
            if ((this.onEndInterruptRecordingDelegate == null)) {
                this.onEndInterruptRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndInterruptRecording);
            }
            if ((this.onInterruptRecordingCompletedDelegate == null)) {
                this.onInterruptRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInterruptRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginInterruptRecordingDelegate, new object[] {
                        cameraId}, this.onEndInterruptRecordingDelegate, this.onInterruptRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus InterruptAudioRecording() {
            return base.Channel.InterruptAudioRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInterruptAudioRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInterruptAudioRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndInterruptAudioRecording(System.IAsyncResult result) {
            return base.Channel.EndInterruptAudioRecording(result);
        }
        
        private System.IAsyncResult OnBeginInterruptAudioRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInterruptAudioRecording(callback, asyncState);
        }
        
        private object[] OnEndInterruptAudioRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndInterruptAudioRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInterruptAudioRecordingCompleted(object state) {
            if ((this.InterruptAudioRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.InterruptAudioRecordingCompleted(this, new InterruptAudioRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InterruptAudioRecordingAsync() {
            this.InterruptAudioRecordingAsync(null);
        }
        
        public void InterruptAudioRecordingAsync(object userState) {
            if ((this.onBeginInterruptAudioRecordingDelegate == null)) {
                this.onBeginInterruptAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginInterruptAudioRecording);
            }
            if ((this.onEndInterruptAudioRecordingDelegate == null)) {
                this.onEndInterruptAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndInterruptAudioRecording);
            }
            if ((this.onInterruptAudioRecordingCompletedDelegate == null)) {
                this.onInterruptAudioRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInterruptAudioRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginInterruptAudioRecordingDelegate, null, this.onEndInterruptAudioRecordingDelegate, this.onInterruptAudioRecordingCompletedDelegate, userState);
        }
        
        public string[] OngoingRecording() {
            return base.Channel.OngoingRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOngoingRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOngoingRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndOngoingRecording(System.IAsyncResult result) {
            return base.Channel.EndOngoingRecording(result);
        }
        
        private System.IAsyncResult OnBeginOngoingRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginOngoingRecording(callback, asyncState);
        }
        
        private object[] OnEndOngoingRecording(System.IAsyncResult result) {
            string[] retVal = this.EndOngoingRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnOngoingRecordingCompleted(object state) {
            if ((this.OngoingRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.OngoingRecordingCompleted(this, new OngoingRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OngoingRecordingAsync() {
            this.OngoingRecordingAsync(null);
        }
        
        public void OngoingRecordingAsync(object userState) {
            if ((this.onBeginOngoingRecordingDelegate == null)) {
                this.onBeginOngoingRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginOngoingRecording);
            }
            if ((this.onEndOngoingRecordingDelegate == null)) {
                this.onEndOngoingRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndOngoingRecording);
            }
            if ((this.onOngoingRecordingCompletedDelegate == null)) {
                this.onOngoingRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOngoingRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginOngoingRecordingDelegate, null, this.onEndOngoingRecordingDelegate, this.onOngoingRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus ResumeRecording(string cameraId) {
            return base.Channel.ResumeRecording(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResumeRecording(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumeRecording(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndResumeRecording(System.IAsyncResult result) {
            return base.Channel.EndResumeRecording(result);
        }
        
        private System.IAsyncResult OnBeginResumeRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginResumeRecording(cameraId, callback, asyncState);
        }
        
        private object[] OnEndResumeRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndResumeRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResumeRecordingCompleted(object state) {
            if ((this.ResumeRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResumeRecordingCompleted(this, new ResumeRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResumeRecordingAsync(string cameraId) {
            this.ResumeRecordingAsync(cameraId, null);
        }
        
        public void ResumeRecordingAsync(string cameraId, object userState) {
            if ((this.onBeginResumeRecordingDelegate == null)) {
                this.onBeginResumeRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginResumeRecording);
            }
            if ((this.onEndResumeRecordingDelegate == null)) {
                this.onEndResumeRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndResumeRecording);
            }
            if ((this.onResumeRecordingCompletedDelegate == null)) {
                this.onResumeRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResumeRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginResumeRecordingDelegate, new object[] {
                        cameraId}, this.onEndResumeRecordingDelegate, this.onResumeRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus ResumeAudioRecording() {
            return base.Channel.ResumeAudioRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResumeAudioRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumeAudioRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndResumeAudioRecording(System.IAsyncResult result) {
            return base.Channel.EndResumeAudioRecording(result);
        }
        
        private System.IAsyncResult OnBeginResumeAudioRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginResumeAudioRecording(callback, asyncState);
        }
        
        private object[] OnEndResumeAudioRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndResumeAudioRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResumeAudioRecordingCompleted(object state) {
            if ((this.ResumeAudioRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResumeAudioRecordingCompleted(this, new ResumeAudioRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResumeAudioRecordingAsync() {
            this.ResumeAudioRecordingAsync(null);
        }
        
        public void ResumeAudioRecordingAsync(object userState) {
            if ((this.onBeginResumeAudioRecordingDelegate == null)) {
                this.onBeginResumeAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginResumeAudioRecording);
            }
            if ((this.onEndResumeAudioRecordingDelegate == null)) {
                this.onEndResumeAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndResumeAudioRecording);
            }
            if ((this.onResumeAudioRecordingCompletedDelegate == null)) {
                this.onResumeAudioRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResumeAudioRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginResumeAudioRecordingDelegate, null, this.onEndResumeAudioRecordingDelegate, this.onResumeAudioRecordingCompletedDelegate, userState);
        }
        
        public CameraSelectionDetails SelectCamera(string cameraId) {
            return base.Channel.SelectCamera(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectCamera(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectCamera(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraSelectionDetails EndSelectCamera(System.IAsyncResult result) {
            return base.Channel.EndSelectCamera(result);
        }
        
        private System.IAsyncResult OnBeginSelectCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginSelectCamera(cameraId, callback, asyncState);
        }
        
        private object[] OnEndSelectCamera(System.IAsyncResult result) {
            CameraSelectionDetails retVal = this.EndSelectCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSelectCameraCompleted(object state) {
            if ((this.SelectCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectCameraCompleted(this, new SelectCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectCameraAsync(string cameraId) {
            this.SelectCameraAsync(cameraId, null);
        }
        
        public void SelectCameraAsync(string cameraId, object userState) {
            if ((this.onBeginSelectCameraDelegate == null)) {
                this.onBeginSelectCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSelectCamera);
            }
            if ((this.onEndSelectCameraDelegate == null)) {
                this.onEndSelectCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSelectCamera);
            }
            if ((this.onSelectCameraCompletedDelegate == null)) {
                this.onSelectCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectCameraCompleted);
            }
            base.InvokeAsync(this.onBeginSelectCameraDelegate, new object[] {
                        cameraId}, this.onEndSelectCameraDelegate, this.onSelectCameraCompletedDelegate, userState);
        }
        
        public void DeselectCamera(string cameraId, string waitHandleId) {
            base.Channel.DeselectCamera(cameraId, waitHandleId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeselectCamera(string cameraId, string waitHandleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeselectCamera(cameraId, waitHandleId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDeselectCamera(System.IAsyncResult result) {
            base.Channel.EndDeselectCamera(result);
        }
        
        private System.IAsyncResult OnBeginDeselectCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            string waitHandleId = ((string)(inValues[1]));
            return this.BeginDeselectCamera(cameraId, waitHandleId, callback, asyncState);
        }
        
        private object[] OnEndDeselectCamera(System.IAsyncResult result) {
            this.EndDeselectCamera(result);
            return null;
        }
        
        private void OnDeselectCameraCompleted(object state) {
            if ((this.DeselectCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeselectCameraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeselectCameraAsync(string cameraId, string waitHandleId) {
            this.DeselectCameraAsync(cameraId, waitHandleId, null);
        }
        
        public void DeselectCameraAsync(string cameraId, string waitHandleId, object userState) {
            if ((this.onBeginDeselectCameraDelegate == null)) {
                this.onBeginDeselectCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginDeselectCamera);
            }
            if ((this.onEndDeselectCameraDelegate == null)) {
                this.onEndDeselectCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndDeselectCamera);
            }
            if ((this.onDeselectCameraCompletedDelegate == null)) {
                this.onDeselectCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeselectCameraCompleted);
            }
            base.InvokeAsync(this.onBeginDeselectCameraDelegate, new object[] {
                        cameraId,
                        waitHandleId}, this.onEndDeselectCameraDelegate, this.onDeselectCameraCompletedDelegate, userState);
        }
        
        public string GetSelectedCamera() {
            return base.Channel.GetSelectedCamera();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectedCamera(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectedCamera(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetSelectedCamera(System.IAsyncResult result) {
            return base.Channel.EndGetSelectedCamera(result);
        }
        
        private System.IAsyncResult OnBeginGetSelectedCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetSelectedCamera(callback, asyncState);
        }
        
        private object[] OnEndGetSelectedCamera(System.IAsyncResult result) {
            string retVal = this.EndGetSelectedCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSelectedCameraCompleted(object state) {
            if ((this.GetSelectedCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSelectedCameraCompleted(this, new GetSelectedCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSelectedCameraAsync() {
            this.GetSelectedCameraAsync(null);
        }
        
        public void GetSelectedCameraAsync(object userState) {
            if ((this.onBeginGetSelectedCameraDelegate == null)) {
                this.onBeginGetSelectedCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetSelectedCamera);
            }
            if ((this.onEndGetSelectedCameraDelegate == null)) {
                this.onEndGetSelectedCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetSelectedCamera);
            }
            if ((this.onGetSelectedCameraCompletedDelegate == null)) {
                this.onGetSelectedCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectedCameraCompleted);
            }
            base.InvokeAsync(this.onBeginGetSelectedCameraDelegate, null, this.onEndGetSelectedCameraDelegate, this.onGetSelectedCameraCompletedDelegate, userState);
        }
        
        public CameraSelectionDetails SelectIrCamera() {
            return base.Channel.SelectIrCamera();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectIrCamera(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectIrCamera(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraSelectionDetails EndSelectIrCamera(System.IAsyncResult result) {
            return base.Channel.EndSelectIrCamera(result);
        }
        
        private System.IAsyncResult OnBeginSelectIrCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSelectIrCamera(callback, asyncState);
        }
        
        private object[] OnEndSelectIrCamera(System.IAsyncResult result) {
            CameraSelectionDetails retVal = this.EndSelectIrCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSelectIrCameraCompleted(object state) {
            if ((this.SelectIrCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectIrCameraCompleted(this, new SelectIrCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectIrCameraAsync() {
            this.SelectIrCameraAsync(null);
        }
        
        public void SelectIrCameraAsync(object userState) {
            if ((this.onBeginSelectIrCameraDelegate == null)) {
                this.onBeginSelectIrCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSelectIrCamera);
            }
            if ((this.onEndSelectIrCameraDelegate == null)) {
                this.onEndSelectIrCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSelectIrCamera);
            }
            if ((this.onSelectIrCameraCompletedDelegate == null)) {
                this.onSelectIrCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectIrCameraCompleted);
            }
            base.InvokeAsync(this.onBeginSelectIrCameraDelegate, null, this.onEndSelectIrCameraDelegate, this.onSelectIrCameraCompletedDelegate, userState);
        }
        
        public CameraSelectionDetails SelectTvczCamera() {
            return base.Channel.SelectTvczCamera();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectTvczCamera(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectTvczCamera(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraSelectionDetails EndSelectTvczCamera(System.IAsyncResult result) {
            return base.Channel.EndSelectTvczCamera(result);
        }
        
        private System.IAsyncResult OnBeginSelectTvczCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSelectTvczCamera(callback, asyncState);
        }
        
        private object[] OnEndSelectTvczCamera(System.IAsyncResult result) {
            CameraSelectionDetails retVal = this.EndSelectTvczCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSelectTvczCameraCompleted(object state) {
            if ((this.SelectTvczCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectTvczCameraCompleted(this, new SelectTvczCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectTvczCameraAsync() {
            this.SelectTvczCameraAsync(null);
        }
        
        public void SelectTvczCameraAsync(object userState) {
            if ((this.onBeginSelectTvczCameraDelegate == null)) {
                this.onBeginSelectTvczCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSelectTvczCamera);
            }
            if ((this.onEndSelectTvczCameraDelegate == null)) {
                this.onEndSelectTvczCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSelectTvczCamera);
            }
            if ((this.onSelectTvczCameraCompletedDelegate == null)) {
                this.onSelectTvczCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectTvczCameraCompleted);
            }
            base.InvokeAsync(this.onBeginSelectTvczCameraDelegate, null, this.onEndSelectTvczCameraDelegate, this.onSelectTvczCameraCompletedDelegate, userState);
        }
        
        public CameraSelectionDetails SelectBarrelCamera() {
            return base.Channel.SelectBarrelCamera();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectBarrelCamera(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectBarrelCamera(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraSelectionDetails EndSelectBarrelCamera(System.IAsyncResult result) {
            return base.Channel.EndSelectBarrelCamera(result);
        }
        
        private System.IAsyncResult OnBeginSelectBarrelCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSelectBarrelCamera(callback, asyncState);
        }
        
        private object[] OnEndSelectBarrelCamera(System.IAsyncResult result) {
            CameraSelectionDetails retVal = this.EndSelectBarrelCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSelectBarrelCameraCompleted(object state) {
            if ((this.SelectBarrelCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectBarrelCameraCompleted(this, new SelectBarrelCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectBarrelCameraAsync() {
            this.SelectBarrelCameraAsync(null);
        }
        
        public void SelectBarrelCameraAsync(object userState) {
            if ((this.onBeginSelectBarrelCameraDelegate == null)) {
                this.onBeginSelectBarrelCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSelectBarrelCamera);
            }
            if ((this.onEndSelectBarrelCameraDelegate == null)) {
                this.onEndSelectBarrelCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSelectBarrelCamera);
            }
            if ((this.onSelectBarrelCameraCompletedDelegate == null)) {
                this.onSelectBarrelCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectBarrelCameraCompleted);
            }
            base.InvokeAsync(this.onBeginSelectBarrelCameraDelegate, null, this.onEndSelectBarrelCameraDelegate, this.onSelectBarrelCameraCompletedDelegate, userState);
        }
        
        public CameraSelectionDetails SelectLowlightCamera() {
            return base.Channel.SelectLowlightCamera();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectLowlightCamera(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectLowlightCamera(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CameraSelectionDetails EndSelectLowlightCamera(System.IAsyncResult result) {
            return base.Channel.EndSelectLowlightCamera(result);
        }
        
        private System.IAsyncResult OnBeginSelectLowlightCamera(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSelectLowlightCamera(callback, asyncState);
        }
        
        private object[] OnEndSelectLowlightCamera(System.IAsyncResult result) {
            CameraSelectionDetails retVal = this.EndSelectLowlightCamera(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSelectLowlightCameraCompleted(object state) {
            if ((this.SelectLowlightCameraCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectLowlightCameraCompleted(this, new SelectLowlightCameraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectLowlightCameraAsync() {
            this.SelectLowlightCameraAsync(null);
        }
        
        public void SelectLowlightCameraAsync(object userState) {
            if ((this.onBeginSelectLowlightCameraDelegate == null)) {
                this.onBeginSelectLowlightCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginSelectLowlightCamera);
            }
            if ((this.onEndSelectLowlightCameraDelegate == null)) {
                this.onEndSelectLowlightCameraDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndSelectLowlightCamera);
            }
            if ((this.onSelectLowlightCameraCompletedDelegate == null)) {
                this.onSelectLowlightCameraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectLowlightCameraCompleted);
            }
            base.InvokeAsync(this.onBeginSelectLowlightCameraDelegate, null, this.onEndSelectLowlightCameraDelegate, this.onSelectLowlightCameraCompletedDelegate, userState);
        }
        
        public RecordingStatus StartAudioRecording() {
            return base.Channel.StartAudioRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartAudioRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartAudioRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStartAudioRecording(System.IAsyncResult result) {
            return base.Channel.EndStartAudioRecording(result);
        }
        
        private System.IAsyncResult OnBeginStartAudioRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStartAudioRecording(callback, asyncState);
        }
        
        private object[] OnEndStartAudioRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStartAudioRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartAudioRecordingCompleted(object state) {
            if ((this.StartAudioRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartAudioRecordingCompleted(this, new StartAudioRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartAudioRecordingAsync() {
            this.StartAudioRecordingAsync(null);
        }
        
        public void StartAudioRecordingAsync(object userState) {
            if ((this.onBeginStartAudioRecordingDelegate == null)) {
                this.onBeginStartAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStartAudioRecording);
            }
            if ((this.onEndStartAudioRecordingDelegate == null)) {
                this.onEndStartAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStartAudioRecording);
            }
            if ((this.onStartAudioRecordingCompletedDelegate == null)) {
                this.onStartAudioRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartAudioRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStartAudioRecordingDelegate, null, this.onEndStartAudioRecordingDelegate, this.onStartAudioRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus StopAudioRecording() {
            return base.Channel.StopAudioRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStopAudioRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopAudioRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStopAudioRecording(System.IAsyncResult result) {
            return base.Channel.EndStopAudioRecording(result);
        }
        
        private System.IAsyncResult OnBeginStopAudioRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStopAudioRecording(callback, asyncState);
        }
        
        private object[] OnEndStopAudioRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStopAudioRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStopAudioRecordingCompleted(object state) {
            if ((this.StopAudioRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopAudioRecordingCompleted(this, new StopAudioRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopAudioRecordingAsync() {
            this.StopAudioRecordingAsync(null);
        }
        
        public void StopAudioRecordingAsync(object userState) {
            if ((this.onBeginStopAudioRecordingDelegate == null)) {
                this.onBeginStopAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStopAudioRecording);
            }
            if ((this.onEndStopAudioRecordingDelegate == null)) {
                this.onEndStopAudioRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStopAudioRecording);
            }
            if ((this.onStopAudioRecordingCompletedDelegate == null)) {
                this.onStopAudioRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopAudioRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStopAudioRecordingDelegate, null, this.onEndStopAudioRecordingDelegate, this.onStopAudioRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus StartVideoRecordingById(string cameraId) {
            return base.Channel.StartVideoRecordingById(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartVideoRecordingById(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartVideoRecordingById(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStartVideoRecordingById(System.IAsyncResult result) {
            return base.Channel.EndStartVideoRecordingById(result);
        }
        
        private System.IAsyncResult OnBeginStartVideoRecordingById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginStartVideoRecordingById(cameraId, callback, asyncState);
        }
        
        private object[] OnEndStartVideoRecordingById(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStartVideoRecordingById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartVideoRecordingByIdCompleted(object state) {
            if ((this.StartVideoRecordingByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartVideoRecordingByIdCompleted(this, new StartVideoRecordingByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartVideoRecordingByIdAsync(string cameraId) {
            this.StartVideoRecordingByIdAsync(cameraId, null);
        }
        
        public void StartVideoRecordingByIdAsync(string cameraId, object userState) {
            if ((this.onBeginStartVideoRecordingByIdDelegate == null)) {
                this.onBeginStartVideoRecordingByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStartVideoRecordingById);
            }
            if ((this.onEndStartVideoRecordingByIdDelegate == null)) {
                this.onEndStartVideoRecordingByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStartVideoRecordingById);
            }
            if ((this.onStartVideoRecordingByIdCompletedDelegate == null)) {
                this.onStartVideoRecordingByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartVideoRecordingByIdCompleted);
            }
            base.InvokeAsync(this.onBeginStartVideoRecordingByIdDelegate, new object[] {
                        cameraId}, this.onEndStartVideoRecordingByIdDelegate, this.onStartVideoRecordingByIdCompletedDelegate, userState);
        }
        
        public RecordingStatus StartVideoRecording() {
            return base.Channel.StartVideoRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartVideoRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartVideoRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStartVideoRecording(System.IAsyncResult result) {
            return base.Channel.EndStartVideoRecording(result);
        }
        
        private System.IAsyncResult OnBeginStartVideoRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStartVideoRecording(callback, asyncState);
        }
        
        private object[] OnEndStartVideoRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStartVideoRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartVideoRecordingCompleted(object state) {
            if ((this.StartVideoRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartVideoRecordingCompleted(this, new StartVideoRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartVideoRecordingAsync() {
            this.StartVideoRecordingAsync(null);
        }
        
        public void StartVideoRecordingAsync(object userState) {
            if ((this.onBeginStartVideoRecordingDelegate == null)) {
                this.onBeginStartVideoRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStartVideoRecording);
            }
            if ((this.onEndStartVideoRecordingDelegate == null)) {
                this.onEndStartVideoRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStartVideoRecording);
            }
            if ((this.onStartVideoRecordingCompletedDelegate == null)) {
                this.onStartVideoRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartVideoRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStartVideoRecordingDelegate, null, this.onEndStartVideoRecordingDelegate, this.onStartVideoRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus StopVideoRecordingById(string cameraId) {
            return base.Channel.StopVideoRecordingById(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStopVideoRecordingById(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopVideoRecordingById(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStopVideoRecordingById(System.IAsyncResult result) {
            return base.Channel.EndStopVideoRecordingById(result);
        }
        
        private System.IAsyncResult OnBeginStopVideoRecordingById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginStopVideoRecordingById(cameraId, callback, asyncState);
        }
        
        private object[] OnEndStopVideoRecordingById(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStopVideoRecordingById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStopVideoRecordingByIdCompleted(object state) {
            if ((this.StopVideoRecordingByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopVideoRecordingByIdCompleted(this, new StopVideoRecordingByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopVideoRecordingByIdAsync(string cameraId) {
            this.StopVideoRecordingByIdAsync(cameraId, null);
        }
        
        public void StopVideoRecordingByIdAsync(string cameraId, object userState) {
            if ((this.onBeginStopVideoRecordingByIdDelegate == null)) {
                this.onBeginStopVideoRecordingByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStopVideoRecordingById);
            }
            if ((this.onEndStopVideoRecordingByIdDelegate == null)) {
                this.onEndStopVideoRecordingByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStopVideoRecordingById);
            }
            if ((this.onStopVideoRecordingByIdCompletedDelegate == null)) {
                this.onStopVideoRecordingByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopVideoRecordingByIdCompleted);
            }
            base.InvokeAsync(this.onBeginStopVideoRecordingByIdDelegate, new object[] {
                        cameraId}, this.onEndStopVideoRecordingByIdDelegate, this.onStopVideoRecordingByIdCompletedDelegate, userState);
        }
        
        public RecordingStatus StopVideoRecording() {
            return base.Channel.StopVideoRecording();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStopVideoRecording(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopVideoRecording(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStopVideoRecording(System.IAsyncResult result) {
            return base.Channel.EndStopVideoRecording(result);
        }
        
        private System.IAsyncResult OnBeginStopVideoRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStopVideoRecording(callback, asyncState);
        }
        
        private object[] OnEndStopVideoRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStopVideoRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStopVideoRecordingCompleted(object state) {
            if ((this.StopVideoRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopVideoRecordingCompleted(this, new StopVideoRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopVideoRecordingAsync() {
            this.StopVideoRecordingAsync(null);
        }
        
        public void StopVideoRecordingAsync(object userState) {
            if ((this.onBeginStopVideoRecordingDelegate == null)) {
                this.onBeginStopVideoRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStopVideoRecording);
            }
            if ((this.onEndStopVideoRecordingDelegate == null)) {
                this.onEndStopVideoRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStopVideoRecording);
            }
            if ((this.onStopVideoRecordingCompletedDelegate == null)) {
                this.onStopVideoRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopVideoRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStopVideoRecordingDelegate, null, this.onEndStopVideoRecordingDelegate, this.onStopVideoRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus StartHighResRecording(string cameraId) {
            return base.Channel.StartHighResRecording(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartHighResRecording(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartHighResRecording(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStartHighResRecording(System.IAsyncResult result) {
            return base.Channel.EndStartHighResRecording(result);
        }
        
        private System.IAsyncResult OnBeginStartHighResRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginStartHighResRecording(cameraId, callback, asyncState);
        }
        
        private object[] OnEndStartHighResRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStartHighResRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartHighResRecordingCompleted(object state) {
            if ((this.StartHighResRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartHighResRecordingCompleted(this, new StartHighResRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartHighResRecordingAsync(string cameraId) {
            this.StartHighResRecordingAsync(cameraId, null);
        }
        
        public void StartHighResRecordingAsync(string cameraId, object userState) {
            if ((this.onBeginStartHighResRecordingDelegate == null)) {
                this.onBeginStartHighResRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStartHighResRecording);
            }
            if ((this.onEndStartHighResRecordingDelegate == null)) {
                this.onEndStartHighResRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStartHighResRecording);
            }
            if ((this.onStartHighResRecordingCompletedDelegate == null)) {
                this.onStartHighResRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartHighResRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStartHighResRecordingDelegate, new object[] {
                        cameraId}, this.onEndStartHighResRecordingDelegate, this.onStartHighResRecordingCompletedDelegate, userState);
        }
        
        public RecordingStatus StopHighResRecording(string cameraId) {
            return base.Channel.StopHighResRecording(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStopHighResRecording(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopHighResRecording(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RecordingStatus EndStopHighResRecording(System.IAsyncResult result) {
            return base.Channel.EndStopHighResRecording(result);
        }
        
        private System.IAsyncResult OnBeginStopHighResRecording(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginStopHighResRecording(cameraId, callback, asyncState);
        }
        
        private object[] OnEndStopHighResRecording(System.IAsyncResult result) {
            RecordingStatus retVal = this.EndStopHighResRecording(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStopHighResRecordingCompleted(object state) {
            if ((this.StopHighResRecordingCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StopHighResRecordingCompleted(this, new StopHighResRecordingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StopHighResRecordingAsync(string cameraId) {
            this.StopHighResRecordingAsync(cameraId, null);
        }
        
        public void StopHighResRecordingAsync(string cameraId, object userState) {
            if ((this.onBeginStopHighResRecordingDelegate == null)) {
                this.onBeginStopHighResRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStopHighResRecording);
            }
            if ((this.onEndStopHighResRecordingDelegate == null)) {
                this.onEndStopHighResRecordingDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStopHighResRecording);
            }
            if ((this.onStopHighResRecordingCompletedDelegate == null)) {
                this.onStopHighResRecordingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStopHighResRecordingCompleted);
            }
            base.InvokeAsync(this.onBeginStopHighResRecordingDelegate, new object[] {
                        cameraId}, this.onEndStopHighResRecordingDelegate, this.onStopHighResRecordingCompletedDelegate, userState);
        }
        
        public string StorePictureById(string cameraId) {
            return base.Channel.StorePictureById(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStorePictureById(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStorePictureById(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndStorePictureById(System.IAsyncResult result) {
            return base.Channel.EndStorePictureById(result);
        }
        
        private System.IAsyncResult OnBeginStorePictureById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginStorePictureById(cameraId, callback, asyncState);
        }
        
        private object[] OnEndStorePictureById(System.IAsyncResult result) {
            string retVal = this.EndStorePictureById(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStorePictureByIdCompleted(object state) {
            if ((this.StorePictureByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StorePictureByIdCompleted(this, new StorePictureByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StorePictureByIdAsync(string cameraId) {
            this.StorePictureByIdAsync(cameraId, null);
        }
        
        public void StorePictureByIdAsync(string cameraId, object userState) {
            if ((this.onBeginStorePictureByIdDelegate == null)) {
                this.onBeginStorePictureByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStorePictureById);
            }
            if ((this.onEndStorePictureByIdDelegate == null)) {
                this.onEndStorePictureByIdDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStorePictureById);
            }
            if ((this.onStorePictureByIdCompletedDelegate == null)) {
                this.onStorePictureByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStorePictureByIdCompleted);
            }
            base.InvokeAsync(this.onBeginStorePictureByIdDelegate, new object[] {
                        cameraId}, this.onEndStorePictureByIdDelegate, this.onStorePictureByIdCompletedDelegate, userState);
        }
        
        public string StorePicture() {
            return base.Channel.StorePicture();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStorePicture(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStorePicture(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndStorePicture(System.IAsyncResult result) {
            return base.Channel.EndStorePicture(result);
        }
        
        private System.IAsyncResult OnBeginStorePicture(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginStorePicture(callback, asyncState);
        }
        
        private object[] OnEndStorePicture(System.IAsyncResult result) {
            string retVal = this.EndStorePicture(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStorePictureCompleted(object state) {
            if ((this.StorePictureCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.StorePictureCompleted(this, new StorePictureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StorePictureAsync() {
            this.StorePictureAsync(null);
        }
        
        public void StorePictureAsync(object userState) {
            if ((this.onBeginStorePictureDelegate == null)) {
                this.onBeginStorePictureDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginStorePicture);
            }
            if ((this.onEndStorePictureDelegate == null)) {
                this.onEndStorePictureDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndStorePicture);
            }
            if ((this.onStorePictureCompletedDelegate == null)) {
                this.onStorePictureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStorePictureCompleted);
            }
            base.InvokeAsync(this.onBeginStorePictureDelegate, null, this.onEndStorePictureDelegate, this.onStorePictureCompletedDelegate, userState);
        }
        
        public JoystickMode GetCurrentJoystickMode() {
            return base.Channel.GetCurrentJoystickMode();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCurrentJoystickMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentJoystickMode(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JoystickMode EndGetCurrentJoystickMode(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentJoystickMode(result);
        }
        
        private System.IAsyncResult OnBeginGetCurrentJoystickMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetCurrentJoystickMode(callback, asyncState);
        }
        
        private object[] OnEndGetCurrentJoystickMode(System.IAsyncResult result) {
            JoystickMode retVal = this.EndGetCurrentJoystickMode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCurrentJoystickModeCompleted(object state) {
            if ((this.GetCurrentJoystickModeCompleted != null)) {
                System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IObservationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentJoystickModeCompleted(this, new GetCurrentJoystickModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCurrentJoystickModeAsync() {
            this.GetCurrentJoystickModeAsync(null);
        }
        
        public void GetCurrentJoystickModeAsync(object userState) {
            if ((this.onBeginGetCurrentJoystickModeDelegate == null)) {
                this.onBeginGetCurrentJoystickModeDelegate = new System.ServiceModel.ClientBase<IObservationService>.BeginOperationDelegate(this.OnBeginGetCurrentJoystickMode);
            }
            if ((this.onEndGetCurrentJoystickModeDelegate == null)) {
                this.onEndGetCurrentJoystickModeDelegate = new System.ServiceModel.ClientBase<IObservationService>.EndOperationDelegate(this.OnEndGetCurrentJoystickMode);
            }
            if ((this.onGetCurrentJoystickModeCompletedDelegate == null)) {
                this.onGetCurrentJoystickModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentJoystickModeCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrentJoystickModeDelegate, null, this.onEndGetCurrentJoystickModeDelegate, this.onGetCurrentJoystickModeCompletedDelegate, userState);
        }
    }
}
