namespace BradeZo.RenroVik {
    
    
    /// <summary>
    /// Fault details shared by the Observation, ErrorAndAlerting and FiringStatus contracts; each
    /// fault carries the server's message.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrinityFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.SubscriptionFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.GunNotFoundFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.IllegalLanguageFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.NoMessageFoundFault))]
    public partial class TrinityFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class SubscriptionFault : BradeZo.RenroVik.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GunNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class GunNotFoundFault : BradeZo.RenroVik.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IllegalLanguageFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class IllegalLanguageFault : BradeZo.RenroVik.TrinityFault {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NoMessageFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    public partial class NoMessageFoundFault : BradeZo.RenroVik.TrinityFault {
    }
}
