namespace BradeZo.RenroVik.CameraControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrinityFault", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Services")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.CameraControl.CameraNotFoundFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.CameraControl.NotSupportedFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.CameraControl.SubscriptionFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BradeZo.RenroVik.CameraControl.ArgumentOutOfRangeFault))]
    public class TrinityFault : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraSettings", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.Camer" +
        "aAdapterInterface")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class CameraSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.CameraControl.FieldOfView FoVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FoVAngleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FocusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.CameraControl.HotColor HotColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.CameraControl.LowLight LowLightFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaximumBrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaximumContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaximumFocusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaximumStareTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaximumZoomAngleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumBrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumFocusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumStareTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinimumZoomAngleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StareTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ZoomAngleField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
        public int Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                if ((this.BrightnessField.Equals(value) != true)) {
                    this.BrightnessField = value;
                    this.RaisePropertyChanged("Brightness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Contrast {
            get {
                return this.ContrastField;
            }
            set {
                if ((this.ContrastField.Equals(value) != true)) {
                    this.ContrastField = value;
                    this.RaisePropertyChanged("Contrast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.CameraControl.FieldOfView FoV {
            get {
                return this.FoVField;
            }
            set {
                if ((this.FoVField.Equals(value) != true)) {
                    this.FoVField = value;
                    this.RaisePropertyChanged("FoV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FoVAngle {
            get {
                return this.FoVAngleField;
            }
            set {
                if ((this.FoVAngleField.Equals(value) != true)) {
                    this.FoVAngleField = value;
                    this.RaisePropertyChanged("FoVAngle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Focus {
            get {
                return this.FocusField;
            }
            set {
                if ((this.FocusField.Equals(value) != true)) {
                    this.FocusField = value;
                    this.RaisePropertyChanged("Focus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.CameraControl.HotColor HotColor {
            get {
                return this.HotColorField;
            }
            set {
                if ((this.HotColorField.Equals(value) != true)) {
                    this.HotColorField = value;
                    this.RaisePropertyChanged("HotColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.CameraControl.LowLight LowLightFilter {
            get {
                return this.LowLightFilterField;
            }
            set {
                if ((this.LowLightFilterField.Equals(value) != true)) {
                    this.LowLightFilterField = value;
                    this.RaisePropertyChanged("LowLightFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumBrightness {
            get {
                return this.MaximumBrightnessField;
            }
            set {
                if ((this.MaximumBrightnessField.Equals(value) != true)) {
                    this.MaximumBrightnessField = value;
                    this.RaisePropertyChanged("MaximumBrightness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumContrast {
            get {
                return this.MaximumContrastField;
            }
            set {
                if ((this.MaximumContrastField.Equals(value) != true)) {
                    this.MaximumContrastField = value;
                    this.RaisePropertyChanged("MaximumContrast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumFocus {
            get {
                return this.MaximumFocusField;
            }
            set {
                if ((this.MaximumFocusField.Equals(value) != true)) {
                    this.MaximumFocusField = value;
                    this.RaisePropertyChanged("MaximumFocus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumStareTime {
            get {
                return this.MaximumStareTimeField;
            }
            set {
                if ((this.MaximumStareTimeField.Equals(value) != true)) {
                    this.MaximumStareTimeField = value;
                    this.RaisePropertyChanged("MaximumStareTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaximumZoomAngle {
            get {
                return this.MaximumZoomAngleField;
            }
            set {
                if ((this.MaximumZoomAngleField.Equals(value) != true)) {
                    this.MaximumZoomAngleField = value;
                    this.RaisePropertyChanged("MaximumZoomAngle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumBrightness {
            get {
                return this.MinimumBrightnessField;
            }
            set {
                if ((this.MinimumBrightnessField.Equals(value) != true)) {
                    this.MinimumBrightnessField = value;
                    this.RaisePropertyChanged("MinimumBrightness");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumContrast {
            get {
                return this.MinimumContrastField;
            }
            set {
                if ((this.MinimumContrastField.Equals(value) != true)) {
                    this.MinimumContrastField = value;
                    this.RaisePropertyChanged("MinimumContrast");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumFocus {
            get {
                return this.MinimumFocusField;
            }
            set {
                if ((this.MinimumFocusField.Equals(value) != true)) {
                    this.MinimumFocusField = value;
                    this.RaisePropertyChanged("MinimumFocus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumStareTime {
            get {
                return this.MinimumStareTimeField;
            }
            set {
                if ((this.MinimumStareTimeField.Equals(value) != true)) {
                    this.MinimumStareTimeField = value;
                    this.RaisePropertyChanged("MinimumStareTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumZoomAngle {
            get {
                return this.MinimumZoomAngleField;
            }
            set {
                if ((this.MinimumZoomAngleField.Equals(value) != true)) {
                    this.MinimumZoomAngleField = value;
                    this.RaisePropertyChanged("MinimumZoomAngle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Range {
            get {
                return this.RangeField;
            }
            set {
                if ((this.RangeField.Equals(value) != true)) {
                    this.RangeField = value;
                    this.RaisePropertyChanged("Range");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StareTime {
            get {
                return this.StareTimeField;
            }
            set {
                if ((this.StareTimeField.Equals(value) != true)) {
                    this.StareTimeField = value;
                    this.RaisePropertyChanged("StareTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ZoomAngle {
            get {
                return this.ZoomAngleField;
            }
            set {
                if ((this.ZoomAngleField.Equals(value) != true)) {
                    this.ZoomAngleField = value;
                    this.RaisePropertyChanged("ZoomAngle");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraStatus", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.Camer" +
        "aAdapterInterface")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class CameraStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BearingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElevationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
        public double Bearing {
            get {
                return this.BearingField;
            }
            set {
                if ((this.BearingField.Equals(value) != true)) {
                    this.BearingField = value;
                    this.RaisePropertyChanged("Bearing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Elevation {
            get {
                return this.ElevationField;
            }
            set {
                if ((this.ElevationField.Equals(value) != true)) {
                    this.ElevationField = value;
                    this.RaisePropertyChanged("Elevation");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraStatusChangedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.Camer" +
        "aAdapterInterface")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class CameraStatusChangedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CameraIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.CameraControl.CameraStatus StatusField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
        public string CameraId {
            get {
                return this.CameraIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CameraIdField, value) != true)) {
                    this.CameraIdField = value;
                    this.RaisePropertyChanged("CameraId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.CameraControl.CameraStatus Status {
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CameraSettingsChangedEventArgs", Namespace="http://schemas.datacontract.org/2004/07/Trinity.Adapters.Interfaces.Camer" +
        "aAdapterInterface")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class CameraSettingsChangedEventArgs : System.EventArgs, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CameraIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BradeZo.RenroVik.CameraControl.CameraSettings SettingsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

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
        public string CameraId {
            get {
                return this.CameraIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CameraIdField, value) != true)) {
                    this.CameraIdField = value;
                    this.RaisePropertyChanged("CameraId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BradeZo.RenroVik.CameraControl.CameraSettings Settings {
            get {
                return this.SettingsField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsField, value) != true)) {
                    this.SettingsField = value;
                    this.RaisePropertyChanged("Settings");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previous = null;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                do {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedField, combined, previous);
                } while ((object)current != (object)previous);
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetCameraStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCameraStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BradeZo.RenroVik.CameraControl.CameraStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BradeZo.RenroVik.CameraControl.CameraStatus)(this.results[0]));
            }
        }
    }
}
