namespace BradeZo.RenroVik.CameraControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CameraControlServiceClient : System.ServiceModel.DuplexClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>, BradeZo.RenroVik.CameraControl.ICameraControlService {
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginGetCameraSettingsDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndGetCameraSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginGetCameraStatusDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndGetCameraStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetCameraStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginZoomInDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndZoomInDelegate;
        
        private System.Threading.SendOrPostCallback onZoomInCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginZoomOutDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndZoomOutDelegate;
        
        private System.Threading.SendOrPostCallback onZoomOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginZoomStopDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndZoomStopDelegate;
        
        private System.Threading.SendOrPostCallback onZoomStopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginFocusNearDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndFocusNearDelegate;
        
        private System.Threading.SendOrPostCallback onFocusNearCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginFocusFarDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndFocusFarDelegate;
        
        private System.Threading.SendOrPostCallback onFocusFarCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginFocusStopDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndFocusStopDelegate;
        
        private System.Threading.SendOrPostCallback onFocusStopCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetFocusDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetFocusDelegate;
        
        private System.Threading.SendOrPostCallback onSetFocusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetZoomAngleDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetZoomAngleDelegate;
        
        private System.Threading.SendOrPostCallback onSetZoomAngleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetBrightnessDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetBrightnessDelegate;
        
        private System.Threading.SendOrPostCallback onSetBrightnessCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetContrastDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetContrastDelegate;
        
        private System.Threading.SendOrPostCallback onSetContrastCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetFieldOfViewDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetFieldOfViewDelegate;
        
        private System.Threading.SendOrPostCallback onSetFieldOfViewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetHotColorDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetHotColorDelegate;
        
        private System.Threading.SendOrPostCallback onSetHotColorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetLowLightDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetLowLightDelegate;
        
        private System.Threading.SendOrPostCallback onSetLowLightCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate onBeginSetStareTimeDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate onEndSetStareTimeDelegate;
        
        private System.Threading.SendOrPostCallback onSetStareTimeCompletedDelegate;
        
        public CameraControlServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public CameraControlServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public CameraControlServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public CameraControlServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public CameraControlServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        public event System.EventHandler<GetCameraSettingsCompletedEventArgs> GetCameraSettingsCompleted;
        
        public event System.EventHandler<GetCameraStatusCompletedEventArgs> GetCameraStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ZoomInCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ZoomOutCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ZoomStopCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FocusNearCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FocusFarCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FocusStopCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFocusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetZoomAngleCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetBrightnessCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetContrastCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFieldOfViewCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetHotColorCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetLowLightCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetStareTimeCompleted;
        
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndHeartbeat);
            }
            if ((this.onHeartbeatCompletedDelegate == null)) {
                this.onHeartbeatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHeartbeatCompleted);
            }
            base.InvokeAsync(this.onBeginHeartbeatDelegate, null, this.onEndHeartbeatDelegate, this.onHeartbeatCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSubscribe);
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public BradeZo.RenroVik.CameraControl.CameraSettings GetCameraSettings(string cameraId) {
            return base.Channel.GetCameraSettings(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraSettings(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraSettings(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BradeZo.RenroVik.CameraControl.CameraSettings EndGetCameraSettings(System.IAsyncResult result) {
            return base.Channel.EndGetCameraSettings(result);
        }
        
        private System.IAsyncResult OnBeginGetCameraSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginGetCameraSettings(cameraId, callback, asyncState);
        }
        
        private object[] OnEndGetCameraSettings(System.IAsyncResult result) {
            BradeZo.RenroVik.CameraControl.CameraSettings retVal = this.EndGetCameraSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraSettingsCompleted(object state) {
            if ((this.GetCameraSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraSettingsCompleted(this, new GetCameraSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraSettingsAsync(string cameraId) {
            this.GetCameraSettingsAsync(cameraId, null);
        }
        
        public void GetCameraSettingsAsync(string cameraId, object userState) {
            if ((this.onBeginGetCameraSettingsDelegate == null)) {
                this.onBeginGetCameraSettingsDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginGetCameraSettings);
            }
            if ((this.onEndGetCameraSettingsDelegate == null)) {
                this.onEndGetCameraSettingsDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndGetCameraSettings);
            }
            if ((this.onGetCameraSettingsCompletedDelegate == null)) {
                this.onGetCameraSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraSettingsDelegate, new object[] {
                        cameraId}, this.onEndGetCameraSettingsDelegate, this.onGetCameraSettingsCompletedDelegate, userState);
        }
        
        public BradeZo.RenroVik.CameraControl.CameraStatus GetCameraStatus(string cameraId) {
            return base.Channel.GetCameraStatus(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCameraStatus(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCameraStatus(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BradeZo.RenroVik.CameraControl.CameraStatus EndGetCameraStatus(System.IAsyncResult result) {
            return base.Channel.EndGetCameraStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetCameraStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginGetCameraStatus(cameraId, callback, asyncState);
        }
        
        private object[] OnEndGetCameraStatus(System.IAsyncResult result) {
            BradeZo.RenroVik.CameraControl.CameraStatus retVal = this.EndGetCameraStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCameraStatusCompleted(object state) {
            if ((this.GetCameraStatusCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCameraStatusCompleted(this, new GetCameraStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCameraStatusAsync(string cameraId) {
            this.GetCameraStatusAsync(cameraId, null);
        }
        
        public void GetCameraStatusAsync(string cameraId, object userState) {
            if ((this.onBeginGetCameraStatusDelegate == null)) {
                this.onBeginGetCameraStatusDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginGetCameraStatus);
            }
            if ((this.onEndGetCameraStatusDelegate == null)) {
                this.onEndGetCameraStatusDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndGetCameraStatus);
            }
            if ((this.onGetCameraStatusCompletedDelegate == null)) {
                this.onGetCameraStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCameraStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetCameraStatusDelegate, new object[] {
                        cameraId}, this.onEndGetCameraStatusDelegate, this.onGetCameraStatusCompletedDelegate, userState);
        }
        
        public void ZoomIn(string cameraId) {
            base.Channel.ZoomIn(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZoomIn(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZoomIn(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndZoomIn(System.IAsyncResult result) {
            base.Channel.EndZoomIn(result);
        }
        
        private System.IAsyncResult OnBeginZoomIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginZoomIn(cameraId, callback, asyncState);
        }
        
        private object[] OnEndZoomIn(System.IAsyncResult result) {
            this.EndZoomIn(result);
            return null;
        }
        
        private void OnZoomInCompleted(object state) {
            if ((this.ZoomInCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZoomInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZoomInAsync(string cameraId) {
            this.ZoomInAsync(cameraId, null);
        }
        
        public void ZoomInAsync(string cameraId, object userState) {
            if ((this.onBeginZoomInDelegate == null)) {
                this.onBeginZoomInDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginZoomIn);
            }
            if ((this.onEndZoomInDelegate == null)) {
                this.onEndZoomInDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndZoomIn);
            }
            if ((this.onZoomInCompletedDelegate == null)) {
                this.onZoomInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZoomInCompleted);
            }
            base.InvokeAsync(this.onBeginZoomInDelegate, new object[] {
                        cameraId}, this.onEndZoomInDelegate, this.onZoomInCompletedDelegate, userState);
        }
        
        public void ZoomOut(string cameraId) {
            base.Channel.ZoomOut(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZoomOut(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZoomOut(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndZoomOut(System.IAsyncResult result) {
            base.Channel.EndZoomOut(result);
        }
        
        private System.IAsyncResult OnBeginZoomOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginZoomOut(cameraId, callback, asyncState);
        }
        
        private object[] OnEndZoomOut(System.IAsyncResult result) {
            this.EndZoomOut(result);
            return null;
        }
        
        private void OnZoomOutCompleted(object state) {
            if ((this.ZoomOutCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZoomOutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZoomOutAsync(string cameraId) {
            this.ZoomOutAsync(cameraId, null);
        }
        
        public void ZoomOutAsync(string cameraId, object userState) {
            if ((this.onBeginZoomOutDelegate == null)) {
                this.onBeginZoomOutDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginZoomOut);
            }
            if ((this.onEndZoomOutDelegate == null)) {
                this.onEndZoomOutDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndZoomOut);
            }
            if ((this.onZoomOutCompletedDelegate == null)) {
                this.onZoomOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZoomOutCompleted);
            }
            base.InvokeAsync(this.onBeginZoomOutDelegate, new object[] {
                        cameraId}, this.onEndZoomOutDelegate, this.onZoomOutCompletedDelegate, userState);
        }
        
        public void ZoomStop(string cameraId) {
            base.Channel.ZoomStop(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZoomStop(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZoomStop(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndZoomStop(System.IAsyncResult result) {
            base.Channel.EndZoomStop(result);
        }
        
        private System.IAsyncResult OnBeginZoomStop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginZoomStop(cameraId, callback, asyncState);
        }
        
        private object[] OnEndZoomStop(System.IAsyncResult result) {
            this.EndZoomStop(result);
            return null;
        }
        
        private void OnZoomStopCompleted(object state) {
            if ((this.ZoomStopCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZoomStopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ZoomStopAsync(string cameraId) {
            this.ZoomStopAsync(cameraId, null);
        }
        
        public void ZoomStopAsync(string cameraId, object userState) {
            if ((this.onBeginZoomStopDelegate == null)) {
                this.onBeginZoomStopDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginZoomStop);
            }
            if ((this.onEndZoomStopDelegate == null)) {
                this.onEndZoomStopDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndZoomStop);
            }
            if ((this.onZoomStopCompletedDelegate == null)) {
                this.onZoomStopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZoomStopCompleted);
            }
            base.InvokeAsync(this.onBeginZoomStopDelegate, new object[] {
                        cameraId}, this.onEndZoomStopDelegate, this.onZoomStopCompletedDelegate, userState);
        }
        
        public void FocusNear(string cameraId) {
            base.Channel.FocusNear(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFocusNear(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFocusNear(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFocusNear(System.IAsyncResult result) {
            base.Channel.EndFocusNear(result);
        }
        
        private System.IAsyncResult OnBeginFocusNear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginFocusNear(cameraId, callback, asyncState);
        }
        
        private object[] OnEndFocusNear(System.IAsyncResult result) {
            this.EndFocusNear(result);
            return null;
        }
        
        private void OnFocusNearCompleted(object state) {
            if ((this.FocusNearCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.FocusNearCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FocusNearAsync(string cameraId) {
            this.FocusNearAsync(cameraId, null);
        }
        
        public void FocusNearAsync(string cameraId, object userState) {
            if ((this.onBeginFocusNearDelegate == null)) {
                this.onBeginFocusNearDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginFocusNear);
            }
            if ((this.onEndFocusNearDelegate == null)) {
                this.onEndFocusNearDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndFocusNear);
            }
            if ((this.onFocusNearCompletedDelegate == null)) {
                this.onFocusNearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFocusNearCompleted);
            }
            base.InvokeAsync(this.onBeginFocusNearDelegate, new object[] {
                        cameraId}, this.onEndFocusNearDelegate, this.onFocusNearCompletedDelegate, userState);
        }
        
        public void FocusFar(string cameraId) {
            base.Channel.FocusFar(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFocusFar(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFocusFar(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFocusFar(System.IAsyncResult result) {
            base.Channel.EndFocusFar(result);
        }
        
        private System.IAsyncResult OnBeginFocusFar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginFocusFar(cameraId, callback, asyncState);
        }
        
        private object[] OnEndFocusFar(System.IAsyncResult result) {
            this.EndFocusFar(result);
            return null;
        }
        
        private void OnFocusFarCompleted(object state) {
            if ((this.FocusFarCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.FocusFarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FocusFarAsync(string cameraId) {
            this.FocusFarAsync(cameraId, null);
        }
        
        public void FocusFarAsync(string cameraId, object userState) {
            if ((this.onBeginFocusFarDelegate == null)) {
                this.onBeginFocusFarDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginFocusFar);
            }
            if ((this.onEndFocusFarDelegate == null)) {
                this.onEndFocusFarDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndFocusFar);
            }
            if ((this.onFocusFarCompletedDelegate == null)) {
                this.onFocusFarCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFocusFarCompleted);
            }
            base.InvokeAsync(this.onBeginFocusFarDelegate, new object[] {
                        cameraId}, this.onEndFocusFarDelegate, this.onFocusFarCompletedDelegate, userState);
        }
        
        public void FocusStop(string cameraId) {
            base.Channel.FocusStop(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFocusStop(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFocusStop(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFocusStop(System.IAsyncResult result) {
            base.Channel.EndFocusStop(result);
        }
        
        private System.IAsyncResult OnBeginFocusStop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginFocusStop(cameraId, callback, asyncState);
        }
        
        private object[] OnEndFocusStop(System.IAsyncResult result) {
            this.EndFocusStop(result);
            return null;
        }
        
        private void OnFocusStopCompleted(object state) {
            if ((this.FocusStopCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.FocusStopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FocusStopAsync(string cameraId) {
            this.FocusStopAsync(cameraId, null);
        }
        
        public void FocusStopAsync(string cameraId, object userState) {
            if ((this.onBeginFocusStopDelegate == null)) {
                this.onBeginFocusStopDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginFocusStop);
            }
            if ((this.onEndFocusStopDelegate == null)) {
                this.onEndFocusStopDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndFocusStop);
            }
            if ((this.onFocusStopCompletedDelegate == null)) {
                this.onFocusStopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFocusStopCompleted);
            }
            base.InvokeAsync(this.onBeginFocusStopDelegate, new object[] {
                        cameraId}, this.onEndFocusStopDelegate, this.onFocusStopCompletedDelegate, userState);
        }
        
        public void SetFocus(string cameraId, int focus) {
            base.Channel.SetFocus(cameraId, focus);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetFocus(string cameraId, int focus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFocus(cameraId, focus, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetFocus(System.IAsyncResult result) {
            base.Channel.EndSetFocus(result);
        }
        
        private System.IAsyncResult OnBeginSetFocus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            int focus = ((int)(inValues[1]));
            return this.BeginSetFocus(cameraId, focus, callback, asyncState);
        }
        
        private object[] OnEndSetFocus(System.IAsyncResult result) {
            this.EndSetFocus(result);
            return null;
        }
        
        private void OnSetFocusCompleted(object state) {
            if ((this.SetFocusCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFocusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFocusAsync(string cameraId, int focus) {
            this.SetFocusAsync(cameraId, focus, null);
        }
        
        public void SetFocusAsync(string cameraId, int focus, object userState) {
            if ((this.onBeginSetFocusDelegate == null)) {
                this.onBeginSetFocusDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetFocus);
            }
            if ((this.onEndSetFocusDelegate == null)) {
                this.onEndSetFocusDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetFocus);
            }
            if ((this.onSetFocusCompletedDelegate == null)) {
                this.onSetFocusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFocusCompleted);
            }
            base.InvokeAsync(this.onBeginSetFocusDelegate, new object[] {
                        cameraId,
                        focus}, this.onEndSetFocusDelegate, this.onSetFocusCompletedDelegate, userState);
        }
        
        public void SetZoomAngle(string cameraId, int angle) {
            base.Channel.SetZoomAngle(cameraId, angle);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetZoomAngle(string cameraId, int angle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetZoomAngle(cameraId, angle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetZoomAngle(System.IAsyncResult result) {
            base.Channel.EndSetZoomAngle(result);
        }
        
        private System.IAsyncResult OnBeginSetZoomAngle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            int angle = ((int)(inValues[1]));
            return this.BeginSetZoomAngle(cameraId, angle, callback, asyncState);
        }
        
        private object[] OnEndSetZoomAngle(System.IAsyncResult result) {
            this.EndSetZoomAngle(result);
            return null;
        }
        
        private void OnSetZoomAngleCompleted(object state) {
            if ((this.SetZoomAngleCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetZoomAngleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetZoomAngleAsync(string cameraId, int angle) {
            this.SetZoomAngleAsync(cameraId, angle, null);
        }
        
        public void SetZoomAngleAsync(string cameraId, int angle, object userState) {
            if ((this.onBeginSetZoomAngleDelegate == null)) {
                this.onBeginSetZoomAngleDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetZoomAngle);
            }
            if ((this.onEndSetZoomAngleDelegate == null)) {
                this.onEndSetZoomAngleDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetZoomAngle);
            }
            if ((this.onSetZoomAngleCompletedDelegate == null)) {
                this.onSetZoomAngleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetZoomAngleCompleted);
            }
            base.InvokeAsync(this.onBeginSetZoomAngleDelegate, new object[] {
                        cameraId,
                        angle}, this.onEndSetZoomAngleDelegate, this.onSetZoomAngleCompletedDelegate, userState);
        }
        
        public void SetBrightness(string cameraId, int brightness) {
            base.Channel.SetBrightness(cameraId, brightness);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetBrightness(string cameraId, int brightness, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetBrightness(cameraId, brightness, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetBrightness(System.IAsyncResult result) {
            base.Channel.EndSetBrightness(result);
        }
        
        private System.IAsyncResult OnBeginSetBrightness(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            int brightness = ((int)(inValues[1]));
            return this.BeginSetBrightness(cameraId, brightness, callback, asyncState);
        }
        
        private object[] OnEndSetBrightness(System.IAsyncResult result) {
            this.EndSetBrightness(result);
            return null;
        }
        
        private void OnSetBrightnessCompleted(object state) {
            if ((this.SetBrightnessCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetBrightnessCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetBrightnessAsync(string cameraId, int brightness) {
            this.SetBrightnessAsync(cameraId, brightness, null);
        }
        
        public void SetBrightnessAsync(string cameraId, int brightness, object userState) {
            if ((this.onBeginSetBrightnessDelegate == null)) {
                this.onBeginSetBrightnessDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetBrightness);
            }
            if ((this.onEndSetBrightnessDelegate == null)) {
                this.onEndSetBrightnessDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetBrightness);
            }
            if ((this.onSetBrightnessCompletedDelegate == null)) {
                this.onSetBrightnessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetBrightnessCompleted);
            }
            base.InvokeAsync(this.onBeginSetBrightnessDelegate, new object[] {
                        cameraId,
                        brightness}, this.onEndSetBrightnessDelegate, this.onSetBrightnessCompletedDelegate, userState);
        }
        
        public void SetContrast(string cameraId, int contrast) {
            base.Channel.SetContrast(cameraId, contrast);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetContrast(string cameraId, int contrast, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetContrast(cameraId, contrast, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetContrast(System.IAsyncResult result) {
            base.Channel.EndSetContrast(result);
        }
        
        private System.IAsyncResult OnBeginSetContrast(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            int contrast = ((int)(inValues[1]));
            return this.BeginSetContrast(cameraId, contrast, callback, asyncState);
        }
        
        private object[] OnEndSetContrast(System.IAsyncResult result) {
            this.EndSetContrast(result);
            return null;
        }
        
        private void OnSetContrastCompleted(object state) {
            if ((this.SetContrastCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetContrastCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetContrastAsync(string cameraId, int contrast) {
            this.SetContrastAsync(cameraId, contrast, null);
        }
        
        public void SetContrastAsync(string cameraId, int contrast, object userState) {
            if ((this.onBeginSetContrastDelegate == null)) {
                this.onBeginSetContrastDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetContrast);
            }
            if ((this.onEndSetContrastDelegate == null)) {
                this.onEndSetContrastDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetContrast);
            }
            if ((this.onSetContrastCompletedDelegate == null)) {
                this.onSetContrastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetContrastCompleted);
            }
            base.InvokeAsync(this.onBeginSetContrastDelegate, new object[] {
                        cameraId,
                        contrast}, this.onEndSetContrastDelegate, this.onSetContrastCompletedDelegate, userState);
        }
        
        public void SetFieldOfView(string cameraId, BradeZo.RenroVik.CameraControl.FieldOfView field) {
            base.Channel.SetFieldOfView(cameraId, field);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetFieldOfView(string cameraId, BradeZo.RenroVik.CameraControl.FieldOfView field, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFieldOfView(cameraId, field, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetFieldOfView(System.IAsyncResult result) {
            base.Channel.EndSetFieldOfView(result);
        }
        
        private System.IAsyncResult OnBeginSetFieldOfView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            BradeZo.RenroVik.CameraControl.FieldOfView field = ((BradeZo.RenroVik.CameraControl.FieldOfView)(inValues[1]));
            return this.BeginSetFieldOfView(cameraId, field, callback, asyncState);
        }
        
        private object[] OnEndSetFieldOfView(System.IAsyncResult result) {
            this.EndSetFieldOfView(result);
            return null;
        }
        
        private void OnSetFieldOfViewCompleted(object state) {
            if ((this.SetFieldOfViewCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFieldOfViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFieldOfViewAsync(string cameraId, BradeZo.RenroVik.CameraControl.FieldOfView field) {
            this.SetFieldOfViewAsync(cameraId, field, null);
        }
        
        public void SetFieldOfViewAsync(string cameraId, BradeZo.RenroVik.CameraControl.FieldOfView field, object userState) {
            if ((this.onBeginSetFieldOfViewDelegate == null)) {
                this.onBeginSetFieldOfViewDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetFieldOfView);
            }
            if ((this.onEndSetFieldOfViewDelegate == null)) {
                this.onEndSetFieldOfViewDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetFieldOfView);
            }
            if ((this.onSetFieldOfViewCompletedDelegate == null)) {
                this.onSetFieldOfViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFieldOfViewCompleted);
            }
            base.InvokeAsync(this.onBeginSetFieldOfViewDelegate, new object[] {
                        cameraId,
                        field}, this.onEndSetFieldOfViewDelegate, this.onSetFieldOfViewCompletedDelegate, userState);
        }
        
        public void SetHotColor(string cameraId, BradeZo.RenroVik.CameraControl.HotColor hotColor) {
            base.Channel.SetHotColor(cameraId, hotColor);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetHotColor(string cameraId, BradeZo.RenroVik.CameraControl.HotColor hotColor, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetHotColor(cameraId, hotColor, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetHotColor(System.IAsyncResult result) {
            base.Channel.EndSetHotColor(result);
        }
        
        private System.IAsyncResult OnBeginSetHotColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            BradeZo.RenroVik.CameraControl.HotColor hotColor = ((BradeZo.RenroVik.CameraControl.HotColor)(inValues[1]));
            return this.BeginSetHotColor(cameraId, hotColor, callback, asyncState);
        }
        
        private object[] OnEndSetHotColor(System.IAsyncResult result) {
            this.EndSetHotColor(result);
            return null;
        }
        
        private void OnSetHotColorCompleted(object state) {
            if ((this.SetHotColorCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetHotColorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetHotColorAsync(string cameraId, BradeZo.RenroVik.CameraControl.HotColor hotColor) {
            this.SetHotColorAsync(cameraId, hotColor, null);
        }
        
        public void SetHotColorAsync(string cameraId, BradeZo.RenroVik.CameraControl.HotColor hotColor, object userState) {
            if ((this.onBeginSetHotColorDelegate == null)) {
                this.onBeginSetHotColorDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetHotColor);
            }
            if ((this.onEndSetHotColorDelegate == null)) {
                this.onEndSetHotColorDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetHotColor);
            }
            if ((this.onSetHotColorCompletedDelegate == null)) {
                this.onSetHotColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetHotColorCompleted);
            }
            base.InvokeAsync(this.onBeginSetHotColorDelegate, new object[] {
                        cameraId,
                        hotColor}, this.onEndSetHotColorDelegate, this.onSetHotColorCompletedDelegate, userState);
        }
        
        public void SetLowLight(string cameraId, BradeZo.RenroVik.CameraControl.LowLight filter) {
            base.Channel.SetLowLight(cameraId, filter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetLowLight(string cameraId, BradeZo.RenroVik.CameraControl.LowLight filter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLowLight(cameraId, filter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetLowLight(System.IAsyncResult result) {
            base.Channel.EndSetLowLight(result);
        }
        
        private System.IAsyncResult OnBeginSetLowLight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            BradeZo.RenroVik.CameraControl.LowLight filter = ((BradeZo.RenroVik.CameraControl.LowLight)(inValues[1]));
            return this.BeginSetLowLight(cameraId, filter, callback, asyncState);
        }
        
        private object[] OnEndSetLowLight(System.IAsyncResult result) {
            this.EndSetLowLight(result);
            return null;
        }
        
        private void OnSetLowLightCompleted(object state) {
            if ((this.SetLowLightCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLowLightCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetLowLightAsync(string cameraId, BradeZo.RenroVik.CameraControl.LowLight filter) {
            this.SetLowLightAsync(cameraId, filter, null);
        }
        
        public void SetLowLightAsync(string cameraId, BradeZo.RenroVik.CameraControl.LowLight filter, object userState) {
            if ((this.onBeginSetLowLightDelegate == null)) {
                this.onBeginSetLowLightDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetLowLight);
            }
            if ((this.onEndSetLowLightDelegate == null)) {
                this.onEndSetLowLightDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetLowLight);
            }
            if ((this.onSetLowLightCompletedDelegate == null)) {
                this.onSetLowLightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLowLightCompleted);
            }
            base.InvokeAsync(this.onBeginSetLowLightDelegate, new object[] {
                        cameraId,
                        filter}, this.onEndSetLowLightDelegate, this.onSetLowLightCompletedDelegate, userState);
        }
        
        public void SetStareTime(string cameraId, int time) {
            base.Channel.SetStareTime(cameraId, time);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStareTime(string cameraId, int time, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStareTime(cameraId, time, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetStareTime(System.IAsyncResult result) {
            base.Channel.EndSetStareTime(result);
        }
        
        private System.IAsyncResult OnBeginSetStareTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            int time = ((int)(inValues[1]));
            return this.BeginSetStareTime(cameraId, time, callback, asyncState);
        }
        
        private object[] OnEndSetStareTime(System.IAsyncResult result) {
            this.EndSetStareTime(result);
            return null;
        }
        
        private void OnSetStareTimeCompleted(object state) {
            if ((this.SetStareTimeCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStareTimeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStareTimeAsync(string cameraId, int time) {
            this.SetStareTimeAsync(cameraId, time, null);
        }
        
        public void SetStareTimeAsync(string cameraId, int time, object userState) {
            if ((this.onBeginSetStareTimeDelegate == null)) {
                this.onBeginSetStareTimeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.BeginOperationDelegate(this.OnBeginSetStareTime);
            }
            if ((this.onEndSetStareTimeDelegate == null)) {
                this.onEndSetStareTimeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.CameraControl.ICameraControlService>.EndOperationDelegate(this.OnEndSetStareTime);
            }
            if ((this.onSetStareTimeCompletedDelegate == null)) {
                this.onSetStareTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStareTimeCompleted);
            }
            base.InvokeAsync(this.onBeginSetStareTimeDelegate, new object[] {
                        cameraId,
                        time}, this.onEndSetStareTimeDelegate, this.onSetStareTimeCompletedDelegate, userState);
        }
    }
}
