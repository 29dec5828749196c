namespace CameraControllerLibrary.Properties {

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
        [global::System.Configuration.DefaultSettingValueAttribute("VISCA Camera Controller")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("4000")]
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
        public double SettingDefaultResponseTimeout {
            get {
                return ((double)(this["SettingDefaultResponseTimeout"]));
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
        public double SettingDefaultStatusTimerInterval {
            get {
                return ((double)(this["SettingDefaultStatusTimerInterval"]));
            }
            set {
                this["SettingDefaultStatusTimerInterval"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8061")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingCameraControllerToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingCameraControllerToolStripLocation"]));
            }
            set {
                this["SettingCameraControllerToolStripLocation"] = value;
            }
        }
    }
}
