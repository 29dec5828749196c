namespace VideoStreamerLibrary.Properties {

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
        [global::System.Configuration.DefaultSettingValueAttribute("Axis Video Streamer")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("8061")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingMaintainAspectRatio {
            get {
                return ((bool)(this["SettingMaintainAspectRatio"]));
            }
            set {
                this["SettingMaintainAspectRatio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingStretchToFit {
            get {
                return ((bool)(this["SettingStretchToFit"]));
            }
            set {
                this["SettingStretchToFit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingShowStatusBar {
            get {
                return ((bool)(this["SettingShowStatusBar"]));
            }
            set {
                this["SettingShowStatusBar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingShowToolbar {
            get {
                return ((bool)(this["SettingShowToolbar"]));
            }
            set {
                this["SettingShowToolbar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingShowDebugCoordinates {
            get {
                return ((bool)(this["SettingShowDebugCoordinates"]));
            }
            set {
                this["SettingShowDebugCoordinates"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingEnableContextMenu {
            get {
                return ((bool)(this["SettingEnableContextMenu"]));
            }
            set {
                this["SettingEnableContextMenu"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingRememberEachDeviceSettings {
            get {
                return ((bool)(this["SettingRememberEachDeviceSettings"]));
            }
            set {
                this["SettingRememberEachDeviceSettings"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingEnableStatusUpdates {
            get {
                return ((bool)(this["SettingEnableStatusUpdates"]));
            }
            set {
                this["SettingEnableStatusUpdates"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mjpeg")]
        public string SettingMediaType {
            get {
                return ((string)(this["SettingMediaType"]));
            }
            set {
                this["SettingMediaType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ptz_relative")]
        public string SettingUiMode {
            get {
                return ((string)(this["SettingUiMode"]));
            }
            set {
                this["SettingUiMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SettingAudioEnabled {
            get {
                return ((bool)(this["SettingAudioEnabled"]));
            }
            set {
                this["SettingAudioEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingVideoStreamerToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingVideoStreamerToolStripLocation"]));
            }
            set {
                this["SettingVideoStreamerToolStripLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingDefaultAxisDiscoveryEnabled {
            get {
                return ((bool)(this["SettingDefaultAxisDiscoveryEnabled"]));
            }
            set {
                this["SettingDefaultAxisDiscoveryEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5353")]
        public int SettingDefaultAxisDiscoveryPort {
            get {
                return ((int)(this["SettingDefaultAxisDiscoveryPort"]));
            }
            set {
                this["SettingDefaultAxisDiscoveryPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
        public string SettingDefaultAxisDiscoveryAddress {
            get {
                return ((string)(this["SettingDefaultAxisDiscoveryAddress"]));
            }
            set {
                this["SettingDefaultAxisDiscoveryAddress"] = value;
            }
        }
    }
}
