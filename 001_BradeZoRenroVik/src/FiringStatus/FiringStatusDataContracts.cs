namespace BradeZo.RenroVik.FiringStatus {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GunDescription", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class GunDescription : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.AmmoType AmmoField;
        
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
        public string GunId {
            get {
                return this.GunIdField;
            }
            set {
                if ((object.ReferenceEquals(this.GunIdField, value) != true)) {
                    this.GunIdField = value;
                    this.RaisePropertyChanged("GunId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.AmmoType Ammo {
            get {
                return this.AmmoField;
            }
            set {
                if ((this.AmmoField.Equals(value) != true)) {
                    this.AmmoField = value;
                    this.RaisePropertyChanged("Ammo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GunStatus", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class GunStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.AlignmentState AlignmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.EngagementState EngagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.FiringMode FiringModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.NoFiringCause NoFiringCauseField;
        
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
        public string GunId {
            get {
                return this.GunIdField;
            }
            set {
                if ((object.ReferenceEquals(this.GunIdField, value) != true)) {
                    this.GunIdField = value;
                    this.RaisePropertyChanged("GunId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.AlignmentState Alignment {
            get {
                return this.AlignmentField;
            }
            set {
                if ((this.AlignmentField.Equals(value) != true)) {
                    this.AlignmentField = value;
                    this.RaisePropertyChanged("Alignment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.EngagementState Engagement {
            get {
                return this.EngagementField;
            }
            set {
                if ((this.EngagementField.Equals(value) != true)) {
                    this.EngagementField = value;
                    this.RaisePropertyChanged("Engagement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.FiringMode FiringMode {
            get {
                return this.FiringModeField;
            }
            set {
                if ((this.FiringModeField.Equals(value) != true)) {
                    this.FiringModeField = value;
                    this.RaisePropertyChanged("FiringMode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.NoFiringCause NoFiringCause {
            get {
                return this.NoFiringCauseField;
            }
            set {
                if ((this.NoFiringCauseField.Equals(value) != true)) {
                    this.NoFiringCauseField = value;
                    this.RaisePropertyChanged("NoFiringCause");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GunPluggedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class GunPluggedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.GunDescription GunField;
        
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
        public BradeZo.RenroVik.FiringStatus.GunDescription Gun {
            get {
                return this.GunField;
            }
            set {
                if ((object.ReferenceEquals(this.GunField, value) != true)) {
                    this.GunField = value;
                    this.RaisePropertyChanged("Gun");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GunUnpluggedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class GunUnpluggedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GunIdField;
        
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
        public string GunId {
            get {
                return this.GunIdField;
            }
            set {
                if ((object.ReferenceEquals(this.GunIdField, value) != true)) {
                    this.GunIdField = value;
                    this.RaisePropertyChanged("GunId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GunStatusChangedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class GunStatusChangedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GunIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.GunStatus StatusField;
        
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
        public string GunId {
            get {
                return this.GunIdField;
            }
            set {
                if ((object.ReferenceEquals(this.GunIdField, value) != true)) {
                    this.GunIdField = value;
                    this.RaisePropertyChanged("GunId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.FiringStatus.GunStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FireAuthorizationChangedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.GunAdapterInterface")]
    [System.SerializableAttribute()]
    public partial class FireAuthorizationChangedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.FiringStatus.FireAuthorizationState StateField;
        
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
        public BradeZo.RenroVik.FiringStatus.FireAuthorizationState State {
            get {
                return this.StateField;
            }
            set {
                if ((this.StateField.Equals(value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGunDescriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGunDescriptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.FiringStatus.GunDescription[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.FiringStatus.GunDescription[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGunDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGunDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.FiringStatus.GunDescription Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.FiringStatus.GunDescription)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGunStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGunStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.FiringStatus.GunStatus Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.FiringStatus.GunStatus)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetFireAuthorizationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFireAuthorizationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.FiringStatus.FireAuthorizationState Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.FiringStatus.FireAuthorizationState)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetStatusAllGunsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetStatusAllGunsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.FiringStatus.GunStatus[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.FiringStatus.GunStatus[])(this.results[0]));
            }
        }
    }
}
