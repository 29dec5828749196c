namespace BradeZo.RenroVik.CameraControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class CameraNotFoundFault : BradeZo.RenroVik.CameraControl.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotSupportedFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class NotSupportedFault : BradeZo.RenroVik.CameraControl.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class SubscriptionFault : BradeZo.RenroVik.CameraControl.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArgumentOutOfRangeFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class ArgumentOutOfRangeFault : BradeZo.RenroVik.CameraControl.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCameraSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCameraSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.CameraControl.CameraSettings Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.CameraControl.CameraSettings)(this.results[0]));
            }
        }
    }
}
