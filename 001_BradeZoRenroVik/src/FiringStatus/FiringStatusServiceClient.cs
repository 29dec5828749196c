namespace BradeZo.RenroVik.FiringStatus {
    using System;    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FiringStatusServiceClient : System.ServiceModel.DuplexClientBase<IFiringStatusService>, IFiringStatusService {
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginGetGunDescriptionsDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndGetGunDescriptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetGunDescriptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginGetGunDescriptionDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndGetGunDescriptionDelegate;
        
        private System.Threading.SendOrPostCallback onGetGunDescriptionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginGetGunStatusDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndGetGunStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetGunStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginGetFireAuthorizationDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndGetFireAuthorizationDelegate;
        
        private System.Threading.SendOrPostCallback onGetFireAuthorizationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginGetStatusAllGunsDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndGetStatusAllGunsDelegate;
        
        private System.Threading.SendOrPostCallback onGetStatusAllGunsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginSetFiringModeDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndSetFiringModeDelegate;
        
        private System.Threading.SendOrPostCallback onSetFiringModeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginEngageTargetDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndEngageTargetDelegate;
        
        private System.Threading.SendOrPostCallback onEngageTargetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate onBeginDisengageTargetDelegate;
        
        private System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate onEndDisengageTargetDelegate;
        
        private System.Threading.SendOrPostCallback onDisengageTargetCompletedDelegate;

        public FiringStatusServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public FiringStatusServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public FiringStatusServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public FiringStatusServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public FiringStatusServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        public event System.EventHandler<GetGunDescriptionsCompletedEventArgs> GetGunDescriptionsCompleted;
        
        public event System.EventHandler<GetGunDescriptionCompletedEventArgs> GetGunDescriptionCompleted;
        
        public event System.EventHandler<GetGunStatusCompletedEventArgs> GetGunStatusCompleted;
        
        public event System.EventHandler<GetFireAuthorizationCompletedEventArgs> GetFireAuthorizationCompleted;
        
        public event System.EventHandler<GetStatusAllGunsCompletedEventArgs> GetStatusAllGunsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetFiringModeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EngageTargetCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DisengageTargetCompleted;
        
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
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndHeartbeat);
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
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndSubscribe);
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
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public GunDescription[] GetGunDescriptions() {
            return base.Channel.GetGunDescriptions();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGunDescriptions(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGunDescriptions(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GunDescription[] EndGetGunDescriptions(System.IAsyncResult result) {
            return base.Channel.EndGetGunDescriptions(result);
        }
        
        private System.IAsyncResult OnBeginGetGunDescriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetGunDescriptions(callback, asyncState);
        }
        
        private object[] OnEndGetGunDescriptions(System.IAsyncResult result) {
            GunDescription[] retVal = this.EndGetGunDescriptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGunDescriptionsCompleted(object state) {
            if ((this.GetGunDescriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGunDescriptionsCompleted(this, new GetGunDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGunDescriptionsAsync() {
            this.GetGunDescriptionsAsync(null);
        }
        
        public void GetGunDescriptionsAsync(object userState) {
            if ((this.onBeginGetGunDescriptionsDelegate == null)) {
                this.onBeginGetGunDescriptionsDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginGetGunDescriptions);
            }
            if ((this.onEndGetGunDescriptionsDelegate == null)) {
                this.onEndGetGunDescriptionsDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndGetGunDescriptions);
            }
            if ((this.onGetGunDescriptionsCompletedDelegate == null)) {
                this.onGetGunDescriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGunDescriptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetGunDescriptionsDelegate, null, this.onEndGetGunDescriptionsDelegate, this.onGetGunDescriptionsCompletedDelegate, userState);
        }
        
        public GunDescription GetGunDescription(string gunId) {
            return base.Channel.GetGunDescription(gunId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGunDescription(string gunId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGunDescription(gunId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GunDescription EndGetGunDescription(System.IAsyncResult result) {
            return base.Channel.EndGetGunDescription(result);
        }
        
        private System.IAsyncResult OnBeginGetGunDescription(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gunId = ((string)(inValues[0]));
            return this.BeginGetGunDescription(gunId, callback, asyncState);
        }
        
        private object[] OnEndGetGunDescription(System.IAsyncResult result) {
            GunDescription retVal = this.EndGetGunDescription(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGunDescriptionCompleted(object state) {
            if ((this.GetGunDescriptionCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGunDescriptionCompleted(this, new GetGunDescriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGunDescriptionAsync(string gunId) {
            this.GetGunDescriptionAsync(gunId, null);
        }
        
        public void GetGunDescriptionAsync(string gunId, object userState) {
            if ((this.onBeginGetGunDescriptionDelegate == null)) {
                this.onBeginGetGunDescriptionDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginGetGunDescription);
            }
            if ((this.onEndGetGunDescriptionDelegate == null)) {
                this.onEndGetGunDescriptionDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndGetGunDescription);
            }
            if ((this.onGetGunDescriptionCompletedDelegate == null)) {
                this.onGetGunDescriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGunDescriptionCompleted);
            }
            base.InvokeAsync(this.onBeginGetGunDescriptionDelegate, new object[] {
                        gunId}, this.onEndGetGunDescriptionDelegate, this.onGetGunDescriptionCompletedDelegate, userState);
        }
        
        public GunStatus GetGunStatus(string gunId) {
            return base.Channel.GetGunStatus(gunId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGunStatus(string gunId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGunStatus(gunId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GunStatus EndGetGunStatus(System.IAsyncResult result) {
            return base.Channel.EndGetGunStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetGunStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gunId = ((string)(inValues[0]));
            return this.BeginGetGunStatus(gunId, callback, asyncState);
        }
        
        private object[] OnEndGetGunStatus(System.IAsyncResult result) {
            GunStatus retVal = this.EndGetGunStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGunStatusCompleted(object state) {
            if ((this.GetGunStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGunStatusCompleted(this, new GetGunStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGunStatusAsync(string gunId) {
            this.GetGunStatusAsync(gunId, null);
        }
        
        public void GetGunStatusAsync(string gunId, object userState) {
            if ((this.onBeginGetGunStatusDelegate == null)) {
                this.onBeginGetGunStatusDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginGetGunStatus);
            }
            if ((this.onEndGetGunStatusDelegate == null)) {
                this.onEndGetGunStatusDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndGetGunStatus);
            }
            if ((this.onGetGunStatusCompletedDelegate == null)) {
                this.onGetGunStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGunStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetGunStatusDelegate, new object[] {
                        gunId}, this.onEndGetGunStatusDelegate, this.onGetGunStatusCompletedDelegate, userState);
        }
        
        public FireAuthorizationState GetFireAuthorization() {
            return base.Channel.GetFireAuthorization();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFireAuthorization(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFireAuthorization(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FireAuthorizationState EndGetFireAuthorization(System.IAsyncResult result) {
            return base.Channel.EndGetFireAuthorization(result);
        }
        
        private System.IAsyncResult OnBeginGetFireAuthorization(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetFireAuthorization(callback, asyncState);
        }
        
        private object[] OnEndGetFireAuthorization(System.IAsyncResult result) {
            FireAuthorizationState retVal = this.EndGetFireAuthorization(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFireAuthorizationCompleted(object state) {
            if ((this.GetFireAuthorizationCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFireAuthorizationCompleted(this, new GetFireAuthorizationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFireAuthorizationAsync() {
            this.GetFireAuthorizationAsync(null);
        }
        
        public void GetFireAuthorizationAsync(object userState) {
            if ((this.onBeginGetFireAuthorizationDelegate == null)) {
                this.onBeginGetFireAuthorizationDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginGetFireAuthorization);
            }
            if ((this.onEndGetFireAuthorizationDelegate == null)) {
                this.onEndGetFireAuthorizationDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndGetFireAuthorization);
            }
            if ((this.onGetFireAuthorizationCompletedDelegate == null)) {
                this.onGetFireAuthorizationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFireAuthorizationCompleted);
            }
            base.InvokeAsync(this.onBeginGetFireAuthorizationDelegate, null, this.onEndGetFireAuthorizationDelegate, this.onGetFireAuthorizationCompletedDelegate, userState);
        }
        
        public GunStatus[] GetStatusAllGuns() {
            return base.Channel.GetStatusAllGuns();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStatusAllGuns(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStatusAllGuns(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GunStatus[] EndGetStatusAllGuns(System.IAsyncResult result) {
            return base.Channel.EndGetStatusAllGuns(result);
        }
        
        private System.IAsyncResult OnBeginGetStatusAllGuns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetStatusAllGuns(callback, asyncState);
        }
        
        private object[] OnEndGetStatusAllGuns(System.IAsyncResult result) {
            GunStatus[] retVal = this.EndGetStatusAllGuns(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStatusAllGunsCompleted(object state) {
            if ((this.GetStatusAllGunsCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStatusAllGunsCompleted(this, new GetStatusAllGunsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStatusAllGunsAsync() {
            this.GetStatusAllGunsAsync(null);
        }
        
        public void GetStatusAllGunsAsync(object userState) {
            if ((this.onBeginGetStatusAllGunsDelegate == null)) {
                this.onBeginGetStatusAllGunsDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginGetStatusAllGuns);
            }
            if ((this.onEndGetStatusAllGunsDelegate == null)) {
                this.onEndGetStatusAllGunsDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndGetStatusAllGuns);
            }
            if ((this.onGetStatusAllGunsCompletedDelegate == null)) {
                this.onGetStatusAllGunsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStatusAllGunsCompleted);
            }
            base.InvokeAsync(this.onBeginGetStatusAllGunsDelegate, null, this.onEndGetStatusAllGunsDelegate, this.onGetStatusAllGunsCompletedDelegate, userState);
        }
        
        public void SetFiringMode(string gunId, FiringMode mode) {
            base.Channel.SetFiringMode(gunId, mode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetFiringMode(string gunId, FiringMode mode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetFiringMode(gunId, mode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetFiringMode(System.IAsyncResult result) {
            base.Channel.EndSetFiringMode(result);
        }
        
        private System.IAsyncResult OnBeginSetFiringMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gunId = ((string)(inValues[0]));
            FiringMode mode = ((FiringMode)(inValues[1]));
            return this.BeginSetFiringMode(gunId, mode, callback, asyncState);
        }
        
        private object[] OnEndSetFiringMode(System.IAsyncResult result) {
            this.EndSetFiringMode(result);
            return null;
        }
        
        private void OnSetFiringModeCompleted(object state) {
            if ((this.SetFiringModeCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetFiringModeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetFiringModeAsync(string gunId, FiringMode mode) {
            this.SetFiringModeAsync(gunId, mode, null);
        }
        
        public void SetFiringModeAsync(string gunId, FiringMode mode, object userState) {
            if ((this.onBeginSetFiringModeDelegate == null)) {
                this.onBeginSetFiringModeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginSetFiringMode);
            }
            if ((this.onEndSetFiringModeDelegate == null)) {
                this.onEndSetFiringModeDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndSetFiringMode);
            }
            if ((this.onSetFiringModeCompletedDelegate == null)) {
                this.onSetFiringModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetFiringModeCompleted);
            }
            base.InvokeAsync(this.onBeginSetFiringModeDelegate, new object[] {
                        gunId,
                        mode}, this.onEndSetFiringModeDelegate, this.onSetFiringModeCompletedDelegate, userState);
        }
        
        public void EngageTarget(string gunId) {
            base.Channel.EngageTarget(gunId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEngageTarget(string gunId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEngageTarget(gunId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEngageTarget(System.IAsyncResult result) {
            base.Channel.EndEngageTarget(result);
        }
        
        private System.IAsyncResult OnBeginEngageTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gunId = ((string)(inValues[0]));
            return this.BeginEngageTarget(gunId, callback, asyncState);
        }
        
        private object[] OnEndEngageTarget(System.IAsyncResult result) {
            this.EndEngageTarget(result);
            return null;
        }
        
        private void OnEngageTargetCompleted(object state) {
            if ((this.EngageTargetCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.EngageTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EngageTargetAsync(string gunId) {
            this.EngageTargetAsync(gunId, null);
        }
        
        public void EngageTargetAsync(string gunId, object userState) {
            if ((this.onBeginEngageTargetDelegate == null)) {
                this.onBeginEngageTargetDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginEngageTarget);
            }
            if ((this.onEndEngageTargetDelegate == null)) {
                this.onEndEngageTargetDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndEngageTarget);
            }
            if ((this.onEngageTargetCompletedDelegate == null)) {
                this.onEngageTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEngageTargetCompleted);
            }
            base.InvokeAsync(this.onBeginEngageTargetDelegate, new object[] {
                        gunId}, this.onEndEngageTargetDelegate, this.onEngageTargetCompletedDelegate, userState);
        }
        
        public void DisengageTarget(string gunId) {
            base.Channel.DisengageTarget(gunId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisengageTarget(string gunId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisengageTarget(gunId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDisengageTarget(System.IAsyncResult result) {
            base.Channel.EndDisengageTarget(result);
        }
        
        private System.IAsyncResult OnBeginDisengageTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gunId = ((string)(inValues[0]));
            return this.BeginDisengageTarget(gunId, callback, asyncState);
        }
        
        private object[] OnEndDisengageTarget(System.IAsyncResult result) {
            this.EndDisengageTarget(result);
            return null;
        }
        
        private void OnDisengageTargetCompleted(object state) {
            if ((this.DisengageTargetCompleted != null)) {
                System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IFiringStatusService>.InvokeAsyncCompletedEventArgs)(state));
                this.DisengageTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisengageTargetAsync(string gunId) {
            this.DisengageTargetAsync(gunId, null);
        }
        
        public void DisengageTargetAsync(string gunId, object userState) {
            if ((this.onBeginDisengageTargetDelegate == null)) {
                this.onBeginDisengageTargetDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.BeginOperationDelegate(this.OnBeginDisengageTarget);
            }
            if ((this.onEndDisengageTargetDelegate == null)) {
                this.onEndDisengageTargetDelegate = new System.ServiceModel.ClientBase<IFiringStatusService>.EndOperationDelegate(this.OnEndDisengageTarget);
            }
            if ((this.onDisengageTargetCompletedDelegate == null)) {
                this.onDisengageTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisengageTargetCompleted);
            }
            base.InvokeAsync(this.onBeginDisengageTargetDelegate, new object[] {
                        gunId}, this.onEndDisengageTargetDelegate, this.onDisengageTargetCompletedDelegate, userState);
        }
    }
}
