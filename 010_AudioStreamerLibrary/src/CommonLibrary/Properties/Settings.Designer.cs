namespace CommonLibrary.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingFormMainPosition {
            get {
                return ((global::System.Drawing.Point)(this["SettingFormMainPosition"]));
            }
            set {
                this["SettingFormMainPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size SettingFormMainSize {
            get {
                return ((global::System.Drawing.Size)(this["SettingFormMainSize"]));
            }
            set {
                this["SettingFormMainSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingNetworkDeviceList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingNetworkDeviceList"]));
            }
            set {
                this["SettingNetworkDeviceList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingShowWarningWhenDisconnecting {
            get {
                return ((bool)(this["SettingShowWarningWhenDisconnecting"]));
            }
            set {
                this["SettingShowWarningWhenDisconnecting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingShowWarningWhenClosing {
            get {
                return ((bool)(this["SettingShowWarningWhenClosing"]));
            }
            set {
                this["SettingShowWarningWhenClosing"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n " +
            " <string>192.168.1.140</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection SettingIpAddressList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingIpAddressList"]));
            }
            set {
                this["SettingIpAddressList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingControlPortList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingControlPortList"]));
            }
            set {
                this["SettingControlPortList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w" +
            "3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection SettingStreamPortList {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["SettingStreamPortList"]));
            }
            set {
                this["SettingStreamPortList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Degrees")]
        public string SettingDefaultCoordinateFormat {
            get {
                return ((string)(this["SettingDefaultCoordinateFormat"]));
            }
            set {
                this["SettingDefaultCoordinateFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("feet")]
        public string SettingDefaultDistanceUnits {
            get {
                return ((string)(this["SettingDefaultDistanceUnits"]));
            }
            set {
                this["SettingDefaultDistanceUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("33.017586")]
        public double SettingDefaultLatitude {
            get {
                return ((double)(this["SettingDefaultLatitude"]));
            }
            set {
                this["SettingDefaultLatitude"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-117.107661")]
        public double SettingDefaultLongitude {
            get {
                return ((double)(this["SettingDefaultLongitude"]));
            }
            set {
                this["SettingDefaultLongitude"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double SettingDefaultHeading {
            get {
                return ((double)(this["SettingDefaultHeading"]));
            }
            set {
                this["SettingDefaultHeading"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingToolStripSystemLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingToolStripSystemLocation"]));
            }
            set {
                this["SettingToolStripSystemLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4000")]
        public int SettingDefaultDiscoveryResponseWaitTime {
            get {
                return ((int)(this["SettingDefaultDiscoveryResponseWaitTime"]));
            }
            set {
                this["SettingDefaultDiscoveryResponseWaitTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("When_device_list_is_empty")]
        public string SettingDefaultStartupDiscoveryOption {
            get {
                return ((string)(this["SettingDefaultStartupDiscoveryOption"]));
            }
            set {
                this["SettingDefaultStartupDiscoveryOption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00000000-0000-0000-0000-000000000000")]
        public global::System.Guid SettingDirectInputDeviceInstanceGuid {
            get {
                return ((global::System.Guid)(this["SettingDirectInputDeviceInstanceGuid"]));
            }
            set {
                this["SettingDirectInputDeviceInstanceGuid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public double SettingDirectInputDevicePollRate {
            get {
                return ((double)(this["SettingDirectInputDevicePollRate"]));
            }
            set {
                this["SettingDirectInputDevicePollRate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int SettingDirectInputDeviceDeadZone {
            get {
                return ((int)(this["SettingDirectInputDeviceDeadZone"]));
            }
            set {
                this["SettingDirectInputDeviceDeadZone"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingDirectInputInvertTiltAxis {
            get {
                return ((bool)(this["SettingDirectInputInvertTiltAxis"]));
            }
            set {
                this["SettingDirectInputInvertTiltAxis"] = value;
            }
        }
    }
}
