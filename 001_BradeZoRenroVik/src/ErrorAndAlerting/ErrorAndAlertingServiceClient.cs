#pragma warning disable 1591
namespace BradeZo.RenroVik.ErrorAndAlerting {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ErrorAndAlertingServiceClient : System.ServiceModel.DuplexClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>, BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService {
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginPerformDailyOperationalTestDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndPerformDailyOperationalTestDelegate;
        
        private System.Threading.SendOrPostCallback onPerformDailyOperationalTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginSelectLanguageDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndSelectLanguageDelegate;
        
        private System.Threading.SendOrPostCallback onSelectLanguageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginSelectLanguageByLCIDDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndSelectLanguageByLCIDDelegate;
        
        private System.Threading.SendOrPostCallback onSelectLanguageByLCIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginAlertDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndAlertDelegate;
        
        private System.Threading.SendOrPostCallback onAlertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginSuppressAlertDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndSuppressAlertDelegate;
        
        private System.Threading.SendOrPostCallback onSuppressAlertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginDisableAlertDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndDisableAlertDelegate;
        
        private System.Threading.SendOrPostCallback onDisableAlertCompletedDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate onBeginEnableAlertDelegate;
        
        private System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate onEndEnableAlertDelegate;
        
        private System.Threading.SendOrPostCallback onEnableAlertCompletedDelegate;
        
        public ErrorAndAlertingServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public ErrorAndAlertingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public ErrorAndAlertingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorAndAlertingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public ErrorAndAlertingServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PerformDailyOperationalTestCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SelectLanguageCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SelectLanguageByLCIDCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AlertCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SuppressAlertCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DisableAlertCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EnableAlertCompleted;
        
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndHeartbeat);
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndSubscribe);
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
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public void PerformDailyOperationalTest(string[] report) {
            base.Channel.PerformDailyOperationalTest(report);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPerformDailyOperationalTest(string[] report, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPerformDailyOperationalTest(report, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPerformDailyOperationalTest(System.IAsyncResult result) {
            base.Channel.EndPerformDailyOperationalTest(result);
        }
        
        private System.IAsyncResult OnBeginPerformDailyOperationalTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] report = ((string[])(inValues[0]));
            return this.BeginPerformDailyOperationalTest(report, callback, asyncState);
        }
        
        private object[] OnEndPerformDailyOperationalTest(System.IAsyncResult result) {
            this.EndPerformDailyOperationalTest(result);
            return null;
        }
        
        private void OnPerformDailyOperationalTestCompleted(object state) {
            if ((this.PerformDailyOperationalTestCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.PerformDailyOperationalTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PerformDailyOperationalTestAsync(string[] report) {
            this.PerformDailyOperationalTestAsync(report, null);
        }
        
        public void PerformDailyOperationalTestAsync(string[] report, object userState) {
            if ((this.onBeginPerformDailyOperationalTestDelegate == null)) {
                this.onBeginPerformDailyOperationalTestDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginPerformDailyOperationalTest);
            }
            if ((this.onEndPerformDailyOperationalTestDelegate == null)) {
                this.onEndPerformDailyOperationalTestDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndPerformDailyOperationalTest);
            }
            if ((this.onPerformDailyOperationalTestCompletedDelegate == null)) {
                this.onPerformDailyOperationalTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPerformDailyOperationalTestCompleted);
            }
            base.InvokeAsync(this.onBeginPerformDailyOperationalTestDelegate, new object[] {
                        report}, this.onEndPerformDailyOperationalTestDelegate, this.onPerformDailyOperationalTestCompletedDelegate, userState);
        }
        
        public void SelectLanguage(string languageTag) {
            base.Channel.SelectLanguage(languageTag);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectLanguage(string languageTag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectLanguage(languageTag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSelectLanguage(System.IAsyncResult result) {
            base.Channel.EndSelectLanguage(result);
        }
        
        private System.IAsyncResult OnBeginSelectLanguage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string languageTag = ((string)(inValues[0]));
            return this.BeginSelectLanguage(languageTag, callback, asyncState);
        }
        
        private object[] OnEndSelectLanguage(System.IAsyncResult result) {
            this.EndSelectLanguage(result);
            return null;
        }
        
        private void OnSelectLanguageCompleted(object state) {
            if ((this.SelectLanguageCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectLanguageAsync(string languageTag) {
            this.SelectLanguageAsync(languageTag, null);
        }
        
        public void SelectLanguageAsync(string languageTag, object userState) {
            if ((this.onBeginSelectLanguageDelegate == null)) {
                this.onBeginSelectLanguageDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginSelectLanguage);
            }
            if ((this.onEndSelectLanguageDelegate == null)) {
                this.onEndSelectLanguageDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndSelectLanguage);
            }
            if ((this.onSelectLanguageCompletedDelegate == null)) {
                this.onSelectLanguageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectLanguageCompleted);
            }
            base.InvokeAsync(this.onBeginSelectLanguageDelegate, new object[] {
                        languageTag}, this.onEndSelectLanguageDelegate, this.onSelectLanguageCompletedDelegate, userState);
        }
        
        public void SelectLanguageByLCID(int lcid) {
            base.Channel.SelectLanguageByLCID(lcid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSelectLanguageByLCID(int lcid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSelectLanguageByLCID(lcid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSelectLanguageByLCID(System.IAsyncResult result) {
            base.Channel.EndSelectLanguageByLCID(result);
        }
        
        private System.IAsyncResult OnBeginSelectLanguageByLCID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int lcid = ((int)(inValues[0]));
            return this.BeginSelectLanguageByLCID(lcid, callback, asyncState);
        }
        
        private object[] OnEndSelectLanguageByLCID(System.IAsyncResult result) {
            this.EndSelectLanguageByLCID(result);
            return null;
        }
        
        private void OnSelectLanguageByLCIDCompleted(object state) {
            if ((this.SelectLanguageByLCIDCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SelectLanguageByLCIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SelectLanguageByLCIDAsync(int lcid) {
            this.SelectLanguageByLCIDAsync(lcid, null);
        }
        
        public void SelectLanguageByLCIDAsync(int lcid, object userState) {
            if ((this.onBeginSelectLanguageByLCIDDelegate == null)) {
                this.onBeginSelectLanguageByLCIDDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginSelectLanguageByLCID);
            }
            if ((this.onEndSelectLanguageByLCIDDelegate == null)) {
                this.onEndSelectLanguageByLCIDDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndSelectLanguageByLCID);
            }
            if ((this.onSelectLanguageByLCIDCompletedDelegate == null)) {
                this.onSelectLanguageByLCIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSelectLanguageByLCIDCompleted);
            }
            base.InvokeAsync(this.onBeginSelectLanguageByLCIDDelegate, new object[] {
                        lcid}, this.onEndSelectLanguageByLCIDDelegate, this.onSelectLanguageByLCIDCompletedDelegate, userState);
        }
        
        public void Alert(string message, object[] args) {
            base.Channel.Alert(message, args);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAlert(string message, object[] args, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlert(message, args, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAlert(System.IAsyncResult result) {
            base.Channel.EndAlert(result);
        }
        
        private System.IAsyncResult OnBeginAlert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string message = ((string)(inValues[0]));
            object[] args = ((object[])(inValues[1]));
            return this.BeginAlert(message, args, callback, asyncState);
        }
        
        private object[] OnEndAlert(System.IAsyncResult result) {
            this.EndAlert(result);
            return null;
        }
        
        private void OnAlertCompleted(object state) {
            if ((this.AlertCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.AlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AlertAsync(string message, object[] args) {
            this.AlertAsync(message, args, null);
        }
        
        public void AlertAsync(string message, object[] args, object userState) {
            if ((this.onBeginAlertDelegate == null)) {
                this.onBeginAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginAlert);
            }
            if ((this.onEndAlertDelegate == null)) {
                this.onEndAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndAlert);
            }
            if ((this.onAlertCompletedDelegate == null)) {
                this.onAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlertCompleted);
            }
            base.InvokeAsync(this.onBeginAlertDelegate, new object[] {
                        message,
                        args}, this.onEndAlertDelegate, this.onAlertCompletedDelegate, userState);
        }
        
        public void SuppressAlert(string messageId, int seconds) {
            base.Channel.SuppressAlert(messageId, seconds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSuppressAlert(string messageId, int seconds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSuppressAlert(messageId, seconds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSuppressAlert(System.IAsyncResult result) {
            base.Channel.EndSuppressAlert(result);
        }
        
        private System.IAsyncResult OnBeginSuppressAlert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string messageId = ((string)(inValues[0]));
            int seconds = ((int)(inValues[1]));
            return this.BeginSuppressAlert(messageId, seconds, callback, asyncState);
        }
        
        private object[] OnEndSuppressAlert(System.IAsyncResult result) {
            this.EndSuppressAlert(result);
            return null;
        }
        
        private void OnSuppressAlertCompleted(object state) {
            if ((this.SuppressAlertCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SuppressAlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SuppressAlertAsync(string messageId, int seconds) {
            this.SuppressAlertAsync(messageId, seconds, null);
        }
        
        public void SuppressAlertAsync(string messageId, int seconds, object userState) {
            if ((this.onBeginSuppressAlertDelegate == null)) {
                this.onBeginSuppressAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginSuppressAlert);
            }
            if ((this.onEndSuppressAlertDelegate == null)) {
                this.onEndSuppressAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndSuppressAlert);
            }
            if ((this.onSuppressAlertCompletedDelegate == null)) {
                this.onSuppressAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSuppressAlertCompleted);
            }
            base.InvokeAsync(this.onBeginSuppressAlertDelegate, new object[] {
                        messageId,
                        seconds}, this.onEndSuppressAlertDelegate, this.onSuppressAlertCompletedDelegate, userState);
        }
        
        public void DisableAlert(string messageId) {
            base.Channel.DisableAlert(messageId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisableAlert(string messageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableAlert(messageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDisableAlert(System.IAsyncResult result) {
            base.Channel.EndDisableAlert(result);
        }
        
        private System.IAsyncResult OnBeginDisableAlert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string messageId = ((string)(inValues[0]));
            return this.BeginDisableAlert(messageId, callback, asyncState);
        }
        
        private object[] OnEndDisableAlert(System.IAsyncResult result) {
            this.EndDisableAlert(result);
            return null;
        }
        
        private void OnDisableAlertCompleted(object state) {
            if ((this.DisableAlertCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.DisableAlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisableAlertAsync(string messageId) {
            this.DisableAlertAsync(messageId, null);
        }
        
        public void DisableAlertAsync(string messageId, object userState) {
            if ((this.onBeginDisableAlertDelegate == null)) {
                this.onBeginDisableAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginDisableAlert);
            }
            if ((this.onEndDisableAlertDelegate == null)) {
                this.onEndDisableAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndDisableAlert);
            }
            if ((this.onDisableAlertCompletedDelegate == null)) {
                this.onDisableAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisableAlertCompleted);
            }
            base.InvokeAsync(this.onBeginDisableAlertDelegate, new object[] {
                        messageId}, this.onEndDisableAlertDelegate, this.onDisableAlertCompletedDelegate, userState);
        }
        
        public void EnableAlert(string messageId) {
            base.Channel.EnableAlert(messageId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnableAlert(string messageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableAlert(messageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEnableAlert(System.IAsyncResult result) {
            base.Channel.EndEnableAlert(result);
        }
        
        private System.IAsyncResult OnBeginEnableAlert(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string messageId = ((string)(inValues[0]));
            return this.BeginEnableAlert(messageId, callback, asyncState);
        }
        
        private object[] OnEndEnableAlert(System.IAsyncResult result) {
            this.EndEnableAlert(result);
            return null;
        }
        
        private void OnEnableAlertCompleted(object state) {
            if ((this.EnableAlertCompleted != null)) {
                System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.InvokeAsyncCompletedEventArgs)(state));
                this.EnableAlertCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnableAlertAsync(string messageId) {
            this.EnableAlertAsync(messageId, null);
        }
        
        public void EnableAlertAsync(string messageId, object userState) {
            if ((this.onBeginEnableAlertDelegate == null)) {
                this.onBeginEnableAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.BeginOperationDelegate(this.OnBeginEnableAlert);
            }
            if ((this.onEndEnableAlertDelegate == null)) {
                this.onEndEnableAlertDelegate = new System.ServiceModel.ClientBase<BradeZo.RenroVik.ErrorAndAlerting.IErrorAndAlertingService>.EndOperationDelegate(this.OnEndEnableAlert);
            }
            if ((this.onEnableAlertCompletedDelegate == null)) {
                this.onEnableAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnableAlertCompleted);
            }
            base.InvokeAsync(this.onBeginEnableAlertDelegate, new object[] {
                        messageId}, this.onEndEnableAlertDelegate, this.onEnableAlertCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
