using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Threading;
using System.ComponentModel;

namespace BradeZo.RenroVik.PanAndTilt {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PanAndTiltServiceClient : System.ServiceModel.DuplexClientBase<IPanAndTiltService>, IPanAndTiltService {
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate onBeginGetStabilizationDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate onEndGetStabilizationDelegate;
        
        private System.Threading.SendOrPostCallback onGetStabilizationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate onBeginSetStabilizationDelegate;
        
        private System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate onEndSetStabilizationDelegate;
        
        private System.Threading.SendOrPostCallback onSetStabilizationCompletedDelegate;
        
        public PanAndTiltServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public PanAndTiltServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public PanAndTiltServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public PanAndTiltServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public PanAndTiltServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        public event System.EventHandler<BradeZo.RenroVik.PanAndTilt.GetStabilizationCompletedEventArgs> GetStabilizationCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SetStabilizationCompleted;
        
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
                System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate(this.OnEndHeartbeat);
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
                System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate(this.OnEndSubscribe);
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
                System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public BradeZo.RenroVik.PanAndTilt.Stabilization GetStabilization() {
            return base.Channel.GetStabilization();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStabilization(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStabilization(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public BradeZo.RenroVik.PanAndTilt.Stabilization EndGetStabilization(System.IAsyncResult result) {
            return base.Channel.EndGetStabilization(result);
        }
        
        private System.IAsyncResult OnBeginGetStabilization(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetStabilization(callback, asyncState);
        }
        
        private object[] OnEndGetStabilization(System.IAsyncResult result) {
            BradeZo.RenroVik.PanAndTilt.Stabilization retVal = this.EndGetStabilization(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetStabilizationCompleted(object state) {
            if ((this.GetStabilizationCompleted != null)) {
                System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStabilizationCompleted(this, new GetStabilizationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetStabilizationAsync() {
            this.GetStabilizationAsync(null);
        }
        
        public void GetStabilizationAsync(object userState) {
            if ((this.onBeginGetStabilizationDelegate == null)) {
                this.onBeginGetStabilizationDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate(this.OnBeginGetStabilization);
            }
            if ((this.onEndGetStabilizationDelegate == null)) {
                this.onEndGetStabilizationDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate(this.OnEndGetStabilization);
            }
            if ((this.onGetStabilizationCompletedDelegate == null)) {
                this.onGetStabilizationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStabilizationCompleted);
            }
            base.InvokeAsync(this.onBeginGetStabilizationDelegate, null, this.onEndGetStabilizationDelegate, this.onGetStabilizationCompletedDelegate, userState);
        }
        
        public void SetStabilization(BradeZo.RenroVik.PanAndTilt.Stabilization stabilization) {
            base.Channel.SetStabilization(stabilization);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStabilization(BradeZo.RenroVik.PanAndTilt.Stabilization stabilization, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStabilization(stabilization, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSetStabilization(System.IAsyncResult result) {
            base.Channel.EndSetStabilization(result);
        }
        
        private System.IAsyncResult OnBeginSetStabilization(object[] inValues, System.AsyncCallback callback, object asyncState) {
            BradeZo.RenroVik.PanAndTilt.Stabilization stabilization = ((BradeZo.RenroVik.PanAndTilt.Stabilization)(inValues[0]));
            return this.BeginSetStabilization(stabilization, callback, asyncState);
        }
        
        private object[] OnEndSetStabilization(System.IAsyncResult result) {
            this.EndSetStabilization(result);
            return null;
        }
        
        private void OnSetStabilizationCompleted(object state) {
            if ((this.SetStabilizationCompleted != null)) {
                System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IPanAndTiltService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStabilizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStabilizationAsync(BradeZo.RenroVik.PanAndTilt.Stabilization stabilization) {
            this.SetStabilizationAsync(stabilization, null);
        }
        
        public void SetStabilizationAsync(BradeZo.RenroVik.PanAndTilt.Stabilization stabilization, object userState) {
            if ((this.onBeginSetStabilizationDelegate == null)) {
                this.onBeginSetStabilizationDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.BeginOperationDelegate(this.OnBeginSetStabilization);
            }
            if ((this.onEndSetStabilizationDelegate == null)) {
                this.onEndSetStabilizationDelegate = new System.ServiceModel.ClientBase<IPanAndTiltService>.EndOperationDelegate(this.OnEndSetStabilization);
            }
            if ((this.onSetStabilizationCompletedDelegate == null)) {
                this.onSetStabilizationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStabilizationCompleted);
            }
            base.InvokeAsync(this.onBeginSetStabilizationDelegate, new object[] {
                        stabilization}, this.onEndSetStabilizationDelegate, this.onSetStabilizationCompletedDelegate, userState);
        }
    }
}
