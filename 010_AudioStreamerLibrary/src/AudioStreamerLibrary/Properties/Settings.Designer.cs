namespace AudioStreamerLibrary.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SettingAudioDirectory {
            get {
                return ((string)(this["SettingAudioDirectory"]));
            }
            set {
                this["SettingAudioDirectory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingAudioFileList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingAudioFileList"]));
            }
            set {
                this["SettingAudioFileList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingAudioPresets {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingAudioPresets"]));
            }
            set {
                this["SettingAudioPresets"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingMulticastList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingMulticastList"]));
            }
            set {
                this["SettingMulticastList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12302")]
        public int SettingDefaultControlPort {
            get {
                return ((int)(this["SettingDefaultControlPort"]));
            }
            set {
                this["SettingDefaultControlPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Ixlenia Audio Streamer")]
        public string SettingDefaultDeviceDescription {
            get {
                return ((string)(this["SettingDefaultDeviceDescription"]));
            }
            set {
                this["SettingDefaultDeviceDescription"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Audio Streamer")]
        public string SettingDefaultDeviceName {
            get {
                return ((string)(this["SettingDefaultDeviceName"]));
            }
            set {
                this["SettingDefaultDeviceName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingDefaultIxleniaDiscoveryEnabled {
            get {
                return ((bool)(this["SettingDefaultIxleniaDiscoveryEnabled"]));
            }
            set {
                this["SettingDefaultIxleniaDiscoveryEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30718")]
        public int SettingDefaultIxleniaDiscoveryPort {
            get {
                return ((int)(this["SettingDefaultIxleniaDiscoveryPort"]));
            }
            set {
                this["SettingDefaultIxleniaDiscoveryPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
        public string SettingIxleniaDiscoveryAddress {
            get {
                return ((string)(this["SettingIxleniaDiscoveryAddress"]));
            }
            set {
                this["SettingIxleniaDiscoveryAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000")]
        public int SettingDefaultResponseTimeout {
            get {
                return ((int)(this["SettingDefaultResponseTimeout"]));
            }
            set {
                this["SettingDefaultResponseTimeout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int SettingDefaultRetryAttempts {
            get {
                return ((int)(this["SettingDefaultRetryAttempts"]));
            }
            set {
                this["SettingDefaultRetryAttempts"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8192")]
        public int SettingDefaultSendBufferSize {
            get {
                return ((int)(this["SettingDefaultSendBufferSize"]));
            }
            set {
                this["SettingDefaultSendBufferSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public int SettingDefaultSocketTimeout {
            get {
                return ((int)(this["SettingDefaultSocketTimeout"]));
            }
            set {
                this["SettingDefaultSocketTimeout"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int SettingDefaultStatusTimerInterval {
            get {
                return ((int)(this["SettingDefaultStatusTimerInterval"]));
            }
            set {
                this["SettingDefaultStatusTimerInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4040")]
        public int SettingDefaultStreamPort {
            get {
                return ((int)(this["SettingDefaultStreamPort"]));
            }
            set {
                this["SettingDefaultStreamPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8062")]
        public int SettingDefaultWebPagePort {
            get {
                return ((int)(this["SettingDefaultWebPagePort"]));
            }
            set {
                this["SettingDefaultWebPagePort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public double SettingMicrophoneLevel {
            get {
                return ((double)(this["SettingMicrophoneLevel"]));
            }
            set {
                this["SettingMicrophoneLevel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SettingMicrophoneSelected {
            get {
                return ((string)(this["SettingMicrophoneSelected"]));
            }
            set {
                this["SettingMicrophoneSelected"] = value;
            }
        }
    }
}
