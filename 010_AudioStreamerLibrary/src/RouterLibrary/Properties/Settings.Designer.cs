namespace RouterLibrary.Properties {
    using System.Runtime.InteropServices;
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    [ComVisible(false)]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingDefaultMikroTikDiscoveryEnabled {
            get {
                return ((bool)(this["SettingDefaultMikroTikDiscoveryEnabled"]));
            }
            set {
                this["SettingDefaultMikroTikDiscoveryEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5678")]
        public int SettingDefaultMikroTikDiscoveryPort {
            get {
                return ((int)(this["SettingDefaultMikroTikDiscoveryPort"]));
            }
            set {
                this["SettingDefaultMikroTikDiscoveryPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
        public string SettingDefaultMikroTikDiscoveryAddress {
            get {
                return ((string)(this["SettingDefaultMikroTikDiscoveryAddress"]));
            }
            set {
                this["SettingDefaultMikroTikDiscoveryAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.1.140")]
        public string SettingDefaultMikroTikBackupIpAddress {
            get {
                return ((string)(this["SettingDefaultMikroTikBackupIpAddress"]));
            }
            set {
                this["SettingDefaultMikroTikBackupIpAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("MikroTik Router")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("8728")]
        public int SettingDefaultPort {
            get {
                return ((int)(this["SettingDefaultPort"]));
            }
            set {
                this["SettingDefaultPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("1024")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("3000")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("9000")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("801")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("21")]
        public int SettingDefaultFtpPort {
            get {
                return ((int)(this["SettingDefaultFtpPort"]));
            }
            set {
                this["SettingDefaultFtpPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("23")]
        public int SettingDefaultTelnetPort {
            get {
                return ((int)(this["SettingDefaultTelnetPort"]));
            }
            set {
                this["SettingDefaultTelnetPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string SettingDefaultUserName {
            get {
                return ((string)(this["SettingDefaultUserName"]));
            }
            set {
                this["SettingDefaultUserName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<password>")]
        public string SettingDefaultPassword {
            get {
                return ((string)(this["SettingDefaultPassword"]));
            }
            set {
                this["SettingDefaultPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingRouterToolStrip {
            get {
                return ((global::System.Drawing.Point)(this["SettingRouterToolStrip"]));
            }
            set {
                this["SettingRouterToolStrip"] = value;
            }
        }
    }
}
