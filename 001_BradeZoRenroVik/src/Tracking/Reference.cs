namespace BradeZo.RenroVik.Tracking {
    using System.Runtime.Serialization;
    using System;
    
    
    // Left out of the build: ITrackingService.cs, ITrackingServiceCallback.cs, TrackerState.cs and ServoState.cs hold the built contract.
#if RENROVIK_REFERENCE_TRACKING_CONTRACT
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackerState", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public enum TrackerState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Standby = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Synchronization = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpticalSearch = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RadarSearch = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TargetLost = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TargetTracking = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JoystickSlaving = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ObservatorySlaving = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelfSync = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reboot = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataLoggerDump = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemTest = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_BackgroundInit = -2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_InitFail = -3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_SelfSyncFail = -4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_CPUOverload = -5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_RadarCommFail = -6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_MissingShips = -7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_CameraTimeoutFail = -8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_ServoTimeoutFail = -9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error_BadConfigFile = -10,
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TargetData", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class TargetData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AzField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BearingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BearingAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BearingUncertaintyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElevationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElevationAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElevationUncertaintyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double LongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RangeAccuracyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RangeUncertaintyField;
        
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
        public double Az {
            get {
                return this.AzField;
            }
            set {
                this.AzField = value;
                this.RaisePropertyChanged("Az");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Bearing {
            get {
                return this.BearingField;
            }
            set {
                this.BearingField = value;
                this.RaisePropertyChanged("Bearing");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BearingAccuracy {
            get {
                return this.BearingAccuracyField;
            }
            set {
                this.BearingAccuracyField = value;
                this.RaisePropertyChanged("BearingAccuracy");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BearingUncertainty {
            get {
                return this.BearingUncertaintyField;
            }
            set {
                this.BearingUncertaintyField = value;
                this.RaisePropertyChanged("BearingUncertainty");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double El {
            get {
                return this.ElField;
            }
            set {
                this.ElField = value;
                this.RaisePropertyChanged("El");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Elevation {
            get {
                return this.ElevationField;
            }
            set {
                this.ElevationField = value;
                this.RaisePropertyChanged("Elevation");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ElevationAccuracy {
            get {
                return this.ElevationAccuracyField;
            }
            set {
                this.ElevationAccuracyField = value;
                this.RaisePropertyChanged("ElevationAccuracy");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ElevationUncertainty {
            get {
                return this.ElevationUncertaintyField;
            }
            set {
                this.ElevationUncertaintyField = value;
                this.RaisePropertyChanged("ElevationUncertainty");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                this.LatitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                this.LongitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double R {
            get {
                return this.RField;
            }
            set {
                this.RField = value;
                this.RaisePropertyChanged("R");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Range {
            get {
                return this.RangeField;
            }
            set {
                this.RangeField = value;
                this.RaisePropertyChanged("Range");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RangeAccuracy {
            get {
                return this.RangeAccuracyField;
            }
            set {
                this.RangeAccuracyField = value;
                this.RaisePropertyChanged("RangeAccuracy");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RangeUncertainty {
            get {
                return this.RangeUncertaintyField;
            }
            set {
                this.RangeUncertaintyField = value;
                this.RaisePropertyChanged("RangeUncertainty");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StabilizationData", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class StabilizationData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AzDriftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AzOffsetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElDriftField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ElOffsetField;
        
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
        public double AzDrift {
            get {
                return this.AzDriftField;
            }
            set {
                this.AzDriftField = value;
                this.RaisePropertyChanged("AzDrift");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AzOffset {
            get {
                return this.AzOffsetField;
            }
            set {
                this.AzOffsetField = value;
                this.RaisePropertyChanged("AzOffset");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ElDrift {
            get {
                return this.ElDriftField;
            }
            set {
                this.ElDriftField = value;
                this.RaisePropertyChanged("ElDrift");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ElOffset {
            get {
                return this.ElOffsetField;
            }
            set {
                this.ElOffsetField = value;
                this.RaisePropertyChanged("ElOffset");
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
    
    // Left out of the build: ITrackingService.cs, ITrackingServiceCallback.cs, TrackerState.cs and ServoState.cs hold the built contract.
#if RENROVIK_REFERENCE_TRACKING_CONTRACT
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServoState", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public partial class ServoState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsLockedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPositioningField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsReadyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSettingField;
        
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
        public bool IsLocked {
            get {
                return this.IsLockedField;
            }
            set {
                this.IsLockedField = value;
                this.RaisePropertyChanged("IsLocked");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPositioning {
            get {
                return this.IsPositioningField;
            }
            set {
                this.IsPositioningField = value;
                this.RaisePropertyChanged("IsPositioning");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReady {
            get {
                return this.IsReadyField;
            }
            set {
                this.IsReadyField = value;
                this.RaisePropertyChanged("IsReady");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSetting {
            get {
                return this.IsSettingField;
            }
            set {
                this.IsSettingField = value;
                this.RaisePropertyChanged("IsSetting");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.norvevo-sys.com/maritime/max", ConfigurationName="Tracking.TrackingService", CallbackContract=typeof(Tracking.ITrackingServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ITrackingService {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Heartbeat")]
        void Heartbeat();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Heartbeat")]
        System.IAsyncResult BeginHeartbeat(System.AsyncCallback callback, object asyncState);
        
        void EndHeartbeat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Subscribe")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Subscribe")]
        System.IAsyncResult BeginSubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndSubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Unsubscribe")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/Unsubscribe")]
        System.IAsyncResult BeginUnsubscribe(System.AsyncCallback callback, object asyncState);
        
        void EndUnsubscribe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetTrackerStatus", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetTrackerStatusResponse")]
        Tracking.TrackerState GetTrackerStatus();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetTrackerStatus", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetTrackerStatusResponse")]
        System.IAsyncResult BeginGetTrackerStatus(System.AsyncCallback callback, object asyncState);
        
        Tracking.TrackerState EndGetTrackerStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/EnterTrackerState")]
        void EnterTrackerState(Tracking.TrackerState state);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/EnterTrackerState")]
        System.IAsyncResult BeginEnterTrackerState(Tracking.TrackerState state, System.AsyncCallback callback, object asyncState);
        
        void EndEnterTrackerState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetServoStatus", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetServoStatusResponse")]
        Tracking.ServoState GetServoStatus();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetServoStatus", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetServoStatusResponse")]
        System.IAsyncResult BeginGetServoStatus(System.AsyncCallback callback, object asyncState);
        
        Tracking.ServoState EndGetServoStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/AcquireTarget")]
        void AcquireTarget();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/AcquireTarget")]
        System.IAsyncResult BeginAcquireTarget(System.AsyncCallback callback, object asyncState);
        
        void EndAcquireTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/BreakDesignation")]
        void BreakDesignation();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/BreakDesignation")]
        System.IAsyncResult BeginBreakDesignation(System.AsyncCallback callback, object asyncState);
        
        void EndBreakDesignation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/BreakObservation")]
        void BreakObservation();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/BreakObservation")]
        System.IAsyncResult BeginBreakObservation(System.AsyncCallback callback, object asyncState);
        
        void EndBreakObservation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/ResumePositioning")]
        void ResumePositioning();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/ResumePositioning")]
        System.IAsyncResult BeginResumePositioning(System.AsyncCallback callback, object asyncState);
        
        void EndResumePositioning(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/MoveToSeaLevel")]
        void MoveToSeaLevel();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/MoveToSeaLevel")]
        System.IAsyncResult BeginMoveToSeaLevel(System.AsyncCallback callback, object asyncState);
        
        void EndMoveToSeaLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/IncrementThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/IncrementThrowOffResponse")]
        int IncrementThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/IncrementThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/IncrementThrowOffResponse")]
        System.IAsyncResult BeginIncrementThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndIncrementThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/DecrementThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/DecrementThrowOffResponse")]
        int DecrementThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/DecrementThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/DecrementThrowOffResponse")]
        System.IAsyncResult BeginDecrementThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndDecrementThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/ResetThrowOff")]
        void ResetThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/ResetThrowOff")]
        System.IAsyncResult BeginResetThrowOff(System.AsyncCallback callback, object asyncState);
        
        void EndResetThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetThrowOffResponse")]
        int GetThrowOff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/GetThrowOff", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/GetThrowOffResponse")]
        System.IAsyncResult BeginGetThrowOff(System.AsyncCallback callback, object asyncState);
        
        int EndGetThrowOff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/EnableCrosshair")]
        void EnableCrosshair(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/EnableCrosshair")]
        System.IAsyncResult BeginEnableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState);
        
        void EndEnableCrosshair(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/DisableCrosshair")]
        void DisableCrosshair(string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/DisableCrosshair")]
        System.IAsyncResult BeginDisableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState);
        
        void EndDisableCrosshair(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.norvevo-sys.com/maritime/max/TrackingService/IsCrosshairEnabled", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/IsCrosshairEnabledResponse")]
        bool IsCrosshairEnabled();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/IsCrosshairEnabled", ReplyAction="http://www.norvevo-sys.com/maritime/max/TrackingService/IsCrosshairEnabledResponse")]
        System.IAsyncResult BeginIsCrosshairEnabled(System.AsyncCallback callback, object asyncState);
        
        bool EndIsCrosshairEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/PerformSystemTest")]
        void PerformSystemTest();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/PerformSystemTest")]
        System.IAsyncResult BeginPerformSystemTest(System.AsyncCallback callback, object asyncState);
        
        void EndPerformSystemTest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/SlaveToJoystick")]
        void SlaveToJoystick();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/SlaveToJoystick")]
        System.IAsyncResult BeginSlaveToJoystick(System.AsyncCallback callback, object asyncState);
        
        void EndSlaveToJoystick(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/SlaveToPosition")]
        void SlaveToPosition(Tracking.TargetData target);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/SlaveToPosition")]
        System.IAsyncResult BeginSlaveToPosition(Tracking.TargetData target, System.AsyncCallback callback, object asyncState);
        
        void EndSlaveToPosition(System.IAsyncResult result);
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITrackingServiceChannel : Tracking.ITrackingService, System.ServiceModel.IClientChannel {
    }
    
    // Left out of the build: ITrackingService.cs, ITrackingServiceCallback.cs, TrackerState.cs and ServoState.cs hold the built contract.
#if RENROVIK_REFERENCE_TRACKING_CONTRACT
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.norvevo-sys.com/maritime/max")]
    public interface ITrackingServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/TrackerStateChanged")]
        void TrackerStateChanged(Tracking.TrackerState state);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/TargetDataChanged")]
        void TargetDataChanged(Tracking.TargetData target);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/StabDataChanged")]
        void StabDataChanged(Tracking.StabilizationData stab);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.norvevo-sys.com/maritime/max/TrackingService/ObsDataChanged")]
        void ObsDataChanged(Tracking.TargetData obs);
    }
#endif
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TrackingServiceClient : System.ServiceModel.DuplexClientBase<Tracking.ITrackingService>, Tracking.ITrackingService {
        
        public TrackingServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public TrackingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public TrackingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TrackingServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginHeartbeatDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndHeartbeatDelegate;
        
        private System.Threading.SendOrPostCallback onHeartbeatCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginSubscribeDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndSubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onSubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginUnsubscribeDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndUnsubscribeDelegate;
        
        private System.Threading.SendOrPostCallback onUnsubscribeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginGetTrackerStatusDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndGetTrackerStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrackerStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginEnterTrackerStateDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndEnterTrackerStateDelegate;
        
        private System.Threading.SendOrPostCallback onEnterTrackerStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginGetServoStatusDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndGetServoStatusDelegate;
        
        private System.Threading.SendOrPostCallback onGetServoStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginAcquireTargetDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndAcquireTargetDelegate;
        
        private System.Threading.SendOrPostCallback onAcquireTargetCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginBreakDesignationDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndBreakDesignationDelegate;
        
        private System.Threading.SendOrPostCallback onBreakDesignationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginBreakObservationDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndBreakObservationDelegate;
        
        private System.Threading.SendOrPostCallback onBreakObservationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginResumePositioningDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndResumePositioningDelegate;
        
        private System.Threading.SendOrPostCallback onResumePositioningCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginMoveToSeaLevelDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndMoveToSeaLevelDelegate;
        
        private System.Threading.SendOrPostCallback onMoveToSeaLevelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginIncrementThrowOffDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndIncrementThrowOffDelegate;
        
        private System.Threading.SendOrPostCallback onIncrementThrowOffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginDecrementThrowOffDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndDecrementThrowOffDelegate;
        
        private System.Threading.SendOrPostCallback onDecrementThrowOffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginResetThrowOffDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndResetThrowOffDelegate;
        
        private System.Threading.SendOrPostCallback onResetThrowOffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginGetThrowOffDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndGetThrowOffDelegate;
        
        private System.Threading.SendOrPostCallback onGetThrowOffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginEnableCrosshairDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndEnableCrosshairDelegate;
        
        private System.Threading.SendOrPostCallback onEnableCrosshairCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginDisableCrosshairDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndDisableCrosshairDelegate;
        
        private System.Threading.SendOrPostCallback onDisableCrosshairCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginIsCrosshairEnabledDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndIsCrosshairEnabledDelegate;
        
        private System.Threading.SendOrPostCallback onIsCrosshairEnabledCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginPerformSystemTestDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndPerformSystemTestDelegate;
        
        private System.Threading.SendOrPostCallback onPerformSystemTestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginSlaveToJoystickDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndSlaveToJoystickDelegate;
        
        private System.Threading.SendOrPostCallback onSlaveToJoystickCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.BeginOperationDelegate onBeginSlaveToPositionDelegate;
        
        private System.ServiceModel.ClientBase<Tracking.ITrackingService>.EndOperationDelegate onEndSlaveToPositionDelegate;
        
        private System.Threading.SendOrPostCallback onSlaveToPositionCompletedDelegate;
        
        // Occurs when the asynchronous operation 'Heartbeat' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> HeartbeatCompleted;
        
        // Occurs when the asynchronous operation 'Subscribe' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeCompleted;
        
        // Occurs when the asynchronous operation 'Unsubscribe' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UnsubscribeCompleted;
        
        // Occurs when the asynchronous operation 'GetTrackerStatus' completes
        public event System.EventHandler<Tracking.GetTrackerStatusCompletedEventArgs> GetTrackerStatusCompleted;
        
        // Occurs when the asynchronous operation 'EnterTrackerState' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EnterTrackerStateCompleted;
        
        // Occurs when the asynchronous operation 'GetServoStatus' completes
        public event System.EventHandler<Tracking.GetServoStatusCompletedEventArgs> GetServoStatusCompleted;
        
        // Occurs when the asynchronous operation 'AcquireTarget' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AcquireTargetCompleted;
        
        // Occurs when the asynchronous operation 'BreakDesignation' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BreakDesignationCompleted;
        
        // Occurs when the asynchronous operation 'BreakObservation' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> BreakObservationCompleted;
        
        // Occurs when the asynchronous operation 'ResumePositioning' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ResumePositioningCompleted;
        
        // Occurs when the asynchronous operation 'MoveToSeaLevel' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> MoveToSeaLevelCompleted;
        
        // Occurs when the asynchronous operation 'IncrementThrowOff' completes
        public event System.EventHandler<Tracking.IncrementThrowOffCompletedEventArgs> IncrementThrowOffCompleted;
        
        // Occurs when the asynchronous operation 'DecrementThrowOff' completes
        public event System.EventHandler<Tracking.DecrementThrowOffCompletedEventArgs> DecrementThrowOffCompleted;
        
        // Occurs when the asynchronous operation 'ResetThrowOff' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ResetThrowOffCompleted;
        
        // Occurs when the asynchronous operation 'GetThrowOff' completes
        public event System.EventHandler<Tracking.GetThrowOffCompletedEventArgs> GetThrowOffCompleted;
        
        // Occurs when the asynchronous operation 'EnableCrosshair' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> EnableCrosshairCompleted;
        
        // Occurs when the asynchronous operation 'DisableCrosshair' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DisableCrosshairCompleted;
        
        // Occurs when the asynchronous operation 'IsCrosshairEnabled' completes
        public event System.EventHandler<Tracking.IsCrosshairEnabledCompletedEventArgs> IsCrosshairEnabledCompleted;
        
        // Occurs when the asynchronous operation 'PerformSystemTest' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PerformSystemTestCompleted;
        
        // Occurs when the asynchronous operation 'SlaveToJoystick' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SlaveToJoystickCompleted;
        
        // Occurs when the asynchronous operation 'SlaveToPosition' completes
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SlaveToPositionCompleted;
        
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
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.HeartbeatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void HeartbeatAsync() {
            this.HeartbeatAsync(null);
        }
        
        public void HeartbeatAsync(object userState) {
            if ((this.onBeginHeartbeatDelegate == null)) {
                this.onBeginHeartbeatDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginHeartbeat);
            }
            if ((this.onEndHeartbeatDelegate == null)) {
                this.onEndHeartbeatDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndHeartbeat);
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
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubscribeAsync() {
            this.SubscribeAsync(null);
        }
        
        public void SubscribeAsync(object userState) {
            if ((this.onBeginSubscribeDelegate == null)) {
                this.onBeginSubscribeDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginSubscribe);
            }
            if ((this.onEndSubscribeDelegate == null)) {
                this.onEndSubscribeDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndSubscribe);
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
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnsubscribeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnsubscribeAsync() {
            this.UnsubscribeAsync(null);
        }
        
        public void UnsubscribeAsync(object userState) {
            if ((this.onBeginUnsubscribeDelegate == null)) {
                this.onBeginUnsubscribeDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginUnsubscribe);
            }
            if ((this.onEndUnsubscribeDelegate == null)) {
                this.onEndUnsubscribeDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndUnsubscribe);
            }
            if ((this.onUnsubscribeCompletedDelegate == null)) {
                this.onUnsubscribeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnsubscribeCompleted);
            }
            base.InvokeAsync(this.onBeginUnsubscribeDelegate, null, this.onEndUnsubscribeDelegate, this.onUnsubscribeCompletedDelegate, userState);
        }
        
        public Tracking.TrackerState GetTrackerStatus() {
            return base.Channel.GetTrackerStatus();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTrackerStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackerStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Tracking.TrackerState EndGetTrackerStatus(System.IAsyncResult result) {
            return base.Channel.EndGetTrackerStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetTrackerStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetTrackerStatus(callback, asyncState);
        }
        
        private object[] OnEndGetTrackerStatus(System.IAsyncResult result) {
            Tracking.TrackerState retVal = this.EndGetTrackerStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrackerStatusCompleted(object state) {
            if ((this.GetTrackerStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrackerStatusCompleted(this, new Tracking.GetTrackerStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTrackerStatusAsync() {
            this.GetTrackerStatusAsync(null);
        }
        
        public void GetTrackerStatusAsync(object userState) {
            if ((this.onBeginGetTrackerStatusDelegate == null)) {
                this.onBeginGetTrackerStatusDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginGetTrackerStatus);
            }
            if ((this.onEndGetTrackerStatusDelegate == null)) {
                this.onEndGetTrackerStatusDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndGetTrackerStatus);
            }
            if ((this.onGetTrackerStatusCompletedDelegate == null)) {
                this.onGetTrackerStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrackerStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrackerStatusDelegate, null, this.onEndGetTrackerStatusDelegate, this.onGetTrackerStatusCompletedDelegate, userState);
        }
        
        public void EnterTrackerState(Tracking.TrackerState state) {
            base.Channel.EnterTrackerState(state);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnterTrackerState(Tracking.TrackerState state, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnterTrackerState(state, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEnterTrackerState(System.IAsyncResult result) {
            base.Channel.EndEnterTrackerState(result);
        }
        
        private System.IAsyncResult OnBeginEnterTrackerState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Tracking.TrackerState state = ((Tracking.TrackerState)(inValues[0]));
            return this.BeginEnterTrackerState(state, callback, asyncState);
        }
        
        private object[] OnEndEnterTrackerState(System.IAsyncResult result) {
            this.EndEnterTrackerState(result);
            return null;
        }
        
        private void OnEnterTrackerStateCompleted(object state) {
            if ((this.EnterTrackerStateCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.EnterTrackerStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnterTrackerStateAsync(Tracking.TrackerState state) {
            this.EnterTrackerStateAsync(state, null);
        }
        
        public void EnterTrackerStateAsync(Tracking.TrackerState state, object userState) {
            if ((this.onBeginEnterTrackerStateDelegate == null)) {
                this.onBeginEnterTrackerStateDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginEnterTrackerState);
            }
            if ((this.onEndEnterTrackerStateDelegate == null)) {
                this.onEndEnterTrackerStateDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndEnterTrackerState);
            }
            if ((this.onEnterTrackerStateCompletedDelegate == null)) {
                this.onEnterTrackerStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnterTrackerStateCompleted);
            }
            base.InvokeAsync(this.onBeginEnterTrackerStateDelegate, new object[] {
                        state}, this.onEndEnterTrackerStateDelegate, this.onEnterTrackerStateCompletedDelegate, userState);
        }
        
        public Tracking.ServoState GetServoStatus() {
            return base.Channel.GetServoStatus();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServoStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServoStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public Tracking.ServoState EndGetServoStatus(System.IAsyncResult result) {
            return base.Channel.EndGetServoStatus(result);
        }
        
        private System.IAsyncResult OnBeginGetServoStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetServoStatus(callback, asyncState);
        }
        
        private object[] OnEndGetServoStatus(System.IAsyncResult result) {
            Tracking.ServoState retVal = this.EndGetServoStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServoStatusCompleted(object state) {
            if ((this.GetServoStatusCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServoStatusCompleted(this, new Tracking.GetServoStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServoStatusAsync() {
            this.GetServoStatusAsync(null);
        }
        
        public void GetServoStatusAsync(object userState) {
            if ((this.onBeginGetServoStatusDelegate == null)) {
                this.onBeginGetServoStatusDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginGetServoStatus);
            }
            if ((this.onEndGetServoStatusDelegate == null)) {
                this.onEndGetServoStatusDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndGetServoStatus);
            }
            if ((this.onGetServoStatusCompletedDelegate == null)) {
                this.onGetServoStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServoStatusCompleted);
            }
            base.InvokeAsync(this.onBeginGetServoStatusDelegate, null, this.onEndGetServoStatusDelegate, this.onGetServoStatusCompletedDelegate, userState);
        }
        
        public void AcquireTarget() {
            base.Channel.AcquireTarget();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAcquireTarget(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAcquireTarget(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndAcquireTarget(System.IAsyncResult result) {
            base.Channel.EndAcquireTarget(result);
        }
        
        private System.IAsyncResult OnBeginAcquireTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginAcquireTarget(callback, asyncState);
        }
        
        private object[] OnEndAcquireTarget(System.IAsyncResult result) {
            this.EndAcquireTarget(result);
            return null;
        }
        
        private void OnAcquireTargetCompleted(object state) {
            if ((this.AcquireTargetCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.AcquireTargetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AcquireTargetAsync() {
            this.AcquireTargetAsync(null);
        }
        
        public void AcquireTargetAsync(object userState) {
            if ((this.onBeginAcquireTargetDelegate == null)) {
                this.onBeginAcquireTargetDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginAcquireTarget);
            }
            if ((this.onEndAcquireTargetDelegate == null)) {
                this.onEndAcquireTargetDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndAcquireTarget);
            }
            if ((this.onAcquireTargetCompletedDelegate == null)) {
                this.onAcquireTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAcquireTargetCompleted);
            }
            base.InvokeAsync(this.onBeginAcquireTargetDelegate, null, this.onEndAcquireTargetDelegate, this.onAcquireTargetCompletedDelegate, userState);
        }
        
        public void BreakDesignation() {
            base.Channel.BreakDesignation();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBreakDesignation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBreakDesignation(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndBreakDesignation(System.IAsyncResult result) {
            base.Channel.EndBreakDesignation(result);
        }
        
        private System.IAsyncResult OnBeginBreakDesignation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginBreakDesignation(callback, asyncState);
        }
        
        private object[] OnEndBreakDesignation(System.IAsyncResult result) {
            this.EndBreakDesignation(result);
            return null;
        }
        
        private void OnBreakDesignationCompleted(object state) {
            if ((this.BreakDesignationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.BreakDesignationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BreakDesignationAsync() {
            this.BreakDesignationAsync(null);
        }
        
        public void BreakDesignationAsync(object userState) {
            if ((this.onBeginBreakDesignationDelegate == null)) {
                this.onBeginBreakDesignationDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginBreakDesignation);
            }
            if ((this.onEndBreakDesignationDelegate == null)) {
                this.onEndBreakDesignationDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndBreakDesignation);
            }
            if ((this.onBreakDesignationCompletedDelegate == null)) {
                this.onBreakDesignationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBreakDesignationCompleted);
            }
            base.InvokeAsync(this.onBeginBreakDesignationDelegate, null, this.onEndBreakDesignationDelegate, this.onBreakDesignationCompletedDelegate, userState);
        }
        
        public void BreakObservation() {
            base.Channel.BreakObservation();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBreakObservation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBreakObservation(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndBreakObservation(System.IAsyncResult result) {
            base.Channel.EndBreakObservation(result);
        }
        
        private System.IAsyncResult OnBeginBreakObservation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginBreakObservation(callback, asyncState);
        }
        
        private object[] OnEndBreakObservation(System.IAsyncResult result) {
            this.EndBreakObservation(result);
            return null;
        }
        
        private void OnBreakObservationCompleted(object state) {
            if ((this.BreakObservationCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.BreakObservationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BreakObservationAsync() {
            this.BreakObservationAsync(null);
        }
        
        public void BreakObservationAsync(object userState) {
            if ((this.onBeginBreakObservationDelegate == null)) {
                this.onBeginBreakObservationDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginBreakObservation);
            }
            if ((this.onEndBreakObservationDelegate == null)) {
                this.onEndBreakObservationDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndBreakObservation);
            }
            if ((this.onBreakObservationCompletedDelegate == null)) {
                this.onBreakObservationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBreakObservationCompleted);
            }
            base.InvokeAsync(this.onBeginBreakObservationDelegate, null, this.onEndBreakObservationDelegate, this.onBreakObservationCompletedDelegate, userState);
        }
        
        public void ResumePositioning() {
            base.Channel.ResumePositioning();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResumePositioning(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResumePositioning(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndResumePositioning(System.IAsyncResult result) {
            base.Channel.EndResumePositioning(result);
        }
        
        private System.IAsyncResult OnBeginResumePositioning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginResumePositioning(callback, asyncState);
        }
        
        private object[] OnEndResumePositioning(System.IAsyncResult result) {
            this.EndResumePositioning(result);
            return null;
        }
        
        private void OnResumePositioningCompleted(object state) {
            if ((this.ResumePositioningCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResumePositioningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResumePositioningAsync() {
            this.ResumePositioningAsync(null);
        }
        
        public void ResumePositioningAsync(object userState) {
            if ((this.onBeginResumePositioningDelegate == null)) {
                this.onBeginResumePositioningDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginResumePositioning);
            }
            if ((this.onEndResumePositioningDelegate == null)) {
                this.onEndResumePositioningDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndResumePositioning);
            }
            if ((this.onResumePositioningCompletedDelegate == null)) {
                this.onResumePositioningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResumePositioningCompleted);
            }
            base.InvokeAsync(this.onBeginResumePositioningDelegate, null, this.onEndResumePositioningDelegate, this.onResumePositioningCompletedDelegate, userState);
        }
        
        public void MoveToSeaLevel() {
            base.Channel.MoveToSeaLevel();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMoveToSeaLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveToSeaLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndMoveToSeaLevel(System.IAsyncResult result) {
            base.Channel.EndMoveToSeaLevel(result);
        }
        
        private System.IAsyncResult OnBeginMoveToSeaLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginMoveToSeaLevel(callback, asyncState);
        }
        
        private object[] OnEndMoveToSeaLevel(System.IAsyncResult result) {
            this.EndMoveToSeaLevel(result);
            return null;
        }
        
        private void OnMoveToSeaLevelCompleted(object state) {
            if ((this.MoveToSeaLevelCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.MoveToSeaLevelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MoveToSeaLevelAsync() {
            this.MoveToSeaLevelAsync(null);
        }
        
        public void MoveToSeaLevelAsync(object userState) {
            if ((this.onBeginMoveToSeaLevelDelegate == null)) {
                this.onBeginMoveToSeaLevelDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginMoveToSeaLevel);
            }
            if ((this.onEndMoveToSeaLevelDelegate == null)) {
                this.onEndMoveToSeaLevelDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndMoveToSeaLevel);
            }
            if ((this.onMoveToSeaLevelCompletedDelegate == null)) {
                this.onMoveToSeaLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMoveToSeaLevelCompleted);
            }
            base.InvokeAsync(this.onBeginMoveToSeaLevelDelegate, null, this.onEndMoveToSeaLevelDelegate, this.onMoveToSeaLevelCompletedDelegate, userState);
        }
        
        public int IncrementThrowOff() {
            return base.Channel.IncrementThrowOff();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIncrementThrowOff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncrementThrowOff(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndIncrementThrowOff(System.IAsyncResult result) {
            return base.Channel.EndIncrementThrowOff(result);
        }
        
        private System.IAsyncResult OnBeginIncrementThrowOff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIncrementThrowOff(callback, asyncState);
        }
        
        private object[] OnEndIncrementThrowOff(System.IAsyncResult result) {
            int retVal = this.EndIncrementThrowOff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIncrementThrowOffCompleted(object state) {
            if ((this.IncrementThrowOffCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.IncrementThrowOffCompleted(this, new Tracking.IncrementThrowOffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IncrementThrowOffAsync() {
            this.IncrementThrowOffAsync(null);
        }
        
        public void IncrementThrowOffAsync(object userState) {
            if ((this.onBeginIncrementThrowOffDelegate == null)) {
                this.onBeginIncrementThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginIncrementThrowOff);
            }
            if ((this.onEndIncrementThrowOffDelegate == null)) {
                this.onEndIncrementThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndIncrementThrowOff);
            }
            if ((this.onIncrementThrowOffCompletedDelegate == null)) {
                this.onIncrementThrowOffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncrementThrowOffCompleted);
            }
            base.InvokeAsync(this.onBeginIncrementThrowOffDelegate, null, this.onEndIncrementThrowOffDelegate, this.onIncrementThrowOffCompletedDelegate, userState);
        }
        
        public int DecrementThrowOff() {
            return base.Channel.DecrementThrowOff();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDecrementThrowOff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDecrementThrowOff(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndDecrementThrowOff(System.IAsyncResult result) {
            return base.Channel.EndDecrementThrowOff(result);
        }
        
        private System.IAsyncResult OnBeginDecrementThrowOff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDecrementThrowOff(callback, asyncState);
        }
        
        private object[] OnEndDecrementThrowOff(System.IAsyncResult result) {
            int retVal = this.EndDecrementThrowOff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDecrementThrowOffCompleted(object state) {
            if ((this.DecrementThrowOffCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.DecrementThrowOffCompleted(this, new Tracking.DecrementThrowOffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DecrementThrowOffAsync() {
            this.DecrementThrowOffAsync(null);
        }
        
        public void DecrementThrowOffAsync(object userState) {
            if ((this.onBeginDecrementThrowOffDelegate == null)) {
                this.onBeginDecrementThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginDecrementThrowOff);
            }
            if ((this.onEndDecrementThrowOffDelegate == null)) {
                this.onEndDecrementThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndDecrementThrowOff);
            }
            if ((this.onDecrementThrowOffCompletedDelegate == null)) {
                this.onDecrementThrowOffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDecrementThrowOffCompleted);
            }
            base.InvokeAsync(this.onBeginDecrementThrowOffDelegate, null, this.onEndDecrementThrowOffDelegate, this.onDecrementThrowOffCompletedDelegate, userState);
        }
        
        public void ResetThrowOff() {
            base.Channel.ResetThrowOff();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResetThrowOff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResetThrowOff(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndResetThrowOff(System.IAsyncResult result) {
            base.Channel.EndResetThrowOff(result);
        }
        
        private System.IAsyncResult OnBeginResetThrowOff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginResetThrowOff(callback, asyncState);
        }
        
        private object[] OnEndResetThrowOff(System.IAsyncResult result) {
            this.EndResetThrowOff(result);
            return null;
        }
        
        private void OnResetThrowOffCompleted(object state) {
            if ((this.ResetThrowOffCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResetThrowOffCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResetThrowOffAsync() {
            this.ResetThrowOffAsync(null);
        }
        
        public void ResetThrowOffAsync(object userState) {
            if ((this.onBeginResetThrowOffDelegate == null)) {
                this.onBeginResetThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginResetThrowOff);
            }
            if ((this.onEndResetThrowOffDelegate == null)) {
                this.onEndResetThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndResetThrowOff);
            }
            if ((this.onResetThrowOffCompletedDelegate == null)) {
                this.onResetThrowOffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetThrowOffCompleted);
            }
            base.InvokeAsync(this.onBeginResetThrowOffDelegate, null, this.onEndResetThrowOffDelegate, this.onResetThrowOffCompletedDelegate, userState);
        }
        
        public int GetThrowOff() {
            return base.Channel.GetThrowOff();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetThrowOff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetThrowOff(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndGetThrowOff(System.IAsyncResult result) {
            return base.Channel.EndGetThrowOff(result);
        }
        
        private System.IAsyncResult OnBeginGetThrowOff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetThrowOff(callback, asyncState);
        }
        
        private object[] OnEndGetThrowOff(System.IAsyncResult result) {
            int retVal = this.EndGetThrowOff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetThrowOffCompleted(object state) {
            if ((this.GetThrowOffCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetThrowOffCompleted(this, new Tracking.GetThrowOffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetThrowOffAsync() {
            this.GetThrowOffAsync(null);
        }
        
        public void GetThrowOffAsync(object userState) {
            if ((this.onBeginGetThrowOffDelegate == null)) {
                this.onBeginGetThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginGetThrowOff);
            }
            if ((this.onEndGetThrowOffDelegate == null)) {
                this.onEndGetThrowOffDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndGetThrowOff);
            }
            if ((this.onGetThrowOffCompletedDelegate == null)) {
                this.onGetThrowOffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetThrowOffCompleted);
            }
            base.InvokeAsync(this.onBeginGetThrowOffDelegate, null, this.onEndGetThrowOffDelegate, this.onGetThrowOffCompletedDelegate, userState);
        }
        
        public void EnableCrosshair(string cameraId) {
            base.Channel.EnableCrosshair(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEnableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableCrosshair(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndEnableCrosshair(System.IAsyncResult result) {
            base.Channel.EndEnableCrosshair(result);
        }
        
        private System.IAsyncResult OnBeginEnableCrosshair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginEnableCrosshair(cameraId, callback, asyncState);
        }
        
        private object[] OnEndEnableCrosshair(System.IAsyncResult result) {
            this.EndEnableCrosshair(result);
            return null;
        }
        
        private void OnEnableCrosshairCompleted(object state) {
            if ((this.EnableCrosshairCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.EnableCrosshairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EnableCrosshairAsync(string cameraId) {
            this.EnableCrosshairAsync(cameraId, null);
        }
        
        public void EnableCrosshairAsync(string cameraId, object userState) {
            if ((this.onBeginEnableCrosshairDelegate == null)) {
                this.onBeginEnableCrosshairDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginEnableCrosshair);
            }
            if ((this.onEndEnableCrosshairDelegate == null)) {
                this.onEndEnableCrosshairDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndEnableCrosshair);
            }
            if ((this.onEnableCrosshairCompletedDelegate == null)) {
                this.onEnableCrosshairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnableCrosshairCompleted);
            }
            base.InvokeAsync(this.onBeginEnableCrosshairDelegate, new object[] {
                        cameraId}, this.onEndEnableCrosshairDelegate, this.onEnableCrosshairCompletedDelegate, userState);
        }
        
        public void DisableCrosshair(string cameraId) {
            base.Channel.DisableCrosshair(cameraId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisableCrosshair(string cameraId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableCrosshair(cameraId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndDisableCrosshair(System.IAsyncResult result) {
            base.Channel.EndDisableCrosshair(result);
        }
        
        private System.IAsyncResult OnBeginDisableCrosshair(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string cameraId = ((string)(inValues[0]));
            return this.BeginDisableCrosshair(cameraId, callback, asyncState);
        }
        
        private object[] OnEndDisableCrosshair(System.IAsyncResult result) {
            this.EndDisableCrosshair(result);
            return null;
        }
        
        private void OnDisableCrosshairCompleted(object state) {
            if ((this.DisableCrosshairCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.DisableCrosshairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisableCrosshairAsync(string cameraId) {
            this.DisableCrosshairAsync(cameraId, null);
        }
        
        public void DisableCrosshairAsync(string cameraId, object userState) {
            if ((this.onBeginDisableCrosshairDelegate == null)) {
                this.onBeginDisableCrosshairDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginDisableCrosshair);
            }
            if ((this.onEndDisableCrosshairDelegate == null)) {
                this.onEndDisableCrosshairDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndDisableCrosshair);
            }
            if ((this.onDisableCrosshairCompletedDelegate == null)) {
                this.onDisableCrosshairCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisableCrosshairCompleted);
            }
            base.InvokeAsync(this.onBeginDisableCrosshairDelegate, new object[] {
                        cameraId}, this.onEndDisableCrosshairDelegate, this.onDisableCrosshairCompletedDelegate, userState);
        }
        
        public bool IsCrosshairEnabled() {
            return base.Channel.IsCrosshairEnabled();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsCrosshairEnabled(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsCrosshairEnabled(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsCrosshairEnabled(System.IAsyncResult result) {
            return base.Channel.EndIsCrosshairEnabled(result);
        }
        
        private System.IAsyncResult OnBeginIsCrosshairEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginIsCrosshairEnabled(callback, asyncState);
        }
        
        private object[] OnEndIsCrosshairEnabled(System.IAsyncResult result) {
            bool retVal = this.EndIsCrosshairEnabled(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsCrosshairEnabledCompleted(object state) {
            if ((this.IsCrosshairEnabledCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsCrosshairEnabledCompleted(this, new Tracking.IsCrosshairEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsCrosshairEnabledAsync() {
            this.IsCrosshairEnabledAsync(null);
        }
        
        public void IsCrosshairEnabledAsync(object userState) {
            if ((this.onBeginIsCrosshairEnabledDelegate == null)) {
                this.onBeginIsCrosshairEnabledDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginIsCrosshairEnabled);
            }
            if ((this.onEndIsCrosshairEnabledDelegate == null)) {
                this.onEndIsCrosshairEnabledDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndIsCrosshairEnabled);
            }
            if ((this.onIsCrosshairEnabledCompletedDelegate == null)) {
                this.onIsCrosshairEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCrosshairEnabledCompleted);
            }
            base.InvokeAsync(this.onBeginIsCrosshairEnabledDelegate, null, this.onEndIsCrosshairEnabledDelegate, this.onIsCrosshairEnabledCompletedDelegate, userState);
        }
        
        public void PerformSystemTest() {
            base.Channel.PerformSystemTest();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPerformSystemTest(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPerformSystemTest(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndPerformSystemTest(System.IAsyncResult result) {
            base.Channel.EndPerformSystemTest(result);
        }
        
        private System.IAsyncResult OnBeginPerformSystemTest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPerformSystemTest(callback, asyncState);
        }
        
        private object[] OnEndPerformSystemTest(System.IAsyncResult result) {
            this.EndPerformSystemTest(result);
            return null;
        }
        
        private void OnPerformSystemTestCompleted(object state) {
            if ((this.PerformSystemTestCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.PerformSystemTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PerformSystemTestAsync() {
            this.PerformSystemTestAsync(null);
        }
        
        public void PerformSystemTestAsync(object userState) {
            if ((this.onBeginPerformSystemTestDelegate == null)) {
                this.onBeginPerformSystemTestDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginPerformSystemTest);
            }
            if ((this.onEndPerformSystemTestDelegate == null)) {
                this.onEndPerformSystemTestDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndPerformSystemTest);
            }
            if ((this.onPerformSystemTestCompletedDelegate == null)) {
                this.onPerformSystemTestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPerformSystemTestCompleted);
            }
            base.InvokeAsync(this.onBeginPerformSystemTestDelegate, null, this.onEndPerformSystemTestDelegate, this.onPerformSystemTestCompletedDelegate, userState);
        }
        
        public void SlaveToJoystick() {
            base.Channel.SlaveToJoystick();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSlaveToJoystick(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSlaveToJoystick(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSlaveToJoystick(System.IAsyncResult result) {
            base.Channel.EndSlaveToJoystick(result);
        }
        
        private System.IAsyncResult OnBeginSlaveToJoystick(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSlaveToJoystick(callback, asyncState);
        }
        
        private object[] OnEndSlaveToJoystick(System.IAsyncResult result) {
            this.EndSlaveToJoystick(result);
            return null;
        }
        
        private void OnSlaveToJoystickCompleted(object state) {
            if ((this.SlaveToJoystickCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SlaveToJoystickCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SlaveToJoystickAsync() {
            this.SlaveToJoystickAsync(null);
        }
        
        public void SlaveToJoystickAsync(object userState) {
            if ((this.onBeginSlaveToJoystickDelegate == null)) {
                this.onBeginSlaveToJoystickDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginSlaveToJoystick);
            }
            if ((this.onEndSlaveToJoystickDelegate == null)) {
                this.onEndSlaveToJoystickDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndSlaveToJoystick);
            }
            if ((this.onSlaveToJoystickCompletedDelegate == null)) {
                this.onSlaveToJoystickCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSlaveToJoystickCompleted);
            }
            base.InvokeAsync(this.onBeginSlaveToJoystickDelegate, null, this.onEndSlaveToJoystickDelegate, this.onSlaveToJoystickCompletedDelegate, userState);
        }
        
        public void SlaveToPosition(Tracking.TargetData target) {
            base.Channel.SlaveToPosition(target);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSlaveToPosition(Tracking.TargetData target, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSlaveToPosition(target, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSlaveToPosition(System.IAsyncResult result) {
            base.Channel.EndSlaveToPosition(result);
        }
        
        private System.IAsyncResult OnBeginSlaveToPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Tracking.TargetData target = ((Tracking.TargetData)(inValues[0]));
            return this.BeginSlaveToPosition(target, callback, asyncState);
        }
        
        private object[] OnEndSlaveToPosition(System.IAsyncResult result) {
            this.EndSlaveToPosition(result);
            return null;
        }
        
        private void OnSlaveToPositionCompleted(object state) {
            if ((this.SlaveToPositionCompleted != null)) {
                System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITrackingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SlaveToPositionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SlaveToPositionAsync(Tracking.TargetData target) {
            this.SlaveToPositionAsync(target, null);
        }
        
        public void SlaveToPositionAsync(Tracking.TargetData target, object userState) {
            if ((this.onBeginSlaveToPositionDelegate == null)) {
                this.onBeginSlaveToPositionDelegate = new System.ServiceModel.ClientBase<ITrackingService>.BeginOperationDelegate(this.OnBeginSlaveToPosition);
            }
            if ((this.onEndSlaveToPositionDelegate == null)) {
                this.onEndSlaveToPositionDelegate = new System.ServiceModel.ClientBase<ITrackingService>.EndOperationDelegate(this.OnEndSlaveToPosition);
            }
            if ((this.onSlaveToPositionCompletedDelegate == null)) {
                this.onSlaveToPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSlaveToPositionCompleted);
            }
            base.InvokeAsync(this.onBeginSlaveToPositionDelegate, new object[] {
                        target}, this.onEndSlaveToPositionDelegate, this.onSlaveToPositionCompletedDelegate, userState);
        }
    }
}
