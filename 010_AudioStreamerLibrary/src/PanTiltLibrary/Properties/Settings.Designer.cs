namespace PanTiltLibrary.Properties {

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
        [global::System.Configuration.DefaultSettingValueAttribute("Moxa Pan-Tilt")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("750")]
        public double SettingDefaultMovingStatusTimerInterval {
            get {
                return ((double)(this["SettingDefaultMovingStatusTimerInterval"]));
            }
            set {
                this["SettingDefaultMovingStatusTimerInterval"] = value;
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
        [global::System.Configuration.DefaultSettingValueAttribute("10100")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("6000")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingDefaultStowOnClose {
            get {
                return ((bool)(this["SettingDefaultStowOnClose"]));
            }
            set {
                this["SettingDefaultStowOnClose"] = value;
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
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("8060")]
        public int SettingDefaultWebPagePort {
            get {
                return ((int)(this["SettingDefaultWebPagePort"]));
            }
            set {
                this["SettingDefaultWebPagePort"] = value;
            }
        }
    }
}
