namespace SerialPortServerLibrary.Properties {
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
        public bool SettingDefaultLantronixDiscoveryEnabled {
            get {
                return ((bool)(this["SettingDefaultLantronixDiscoveryEnabled"]));
            }
            set {
                this["SettingDefaultLantronixDiscoveryEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30718")]
        public int SettingDefaultLantronixDiscoveryPort {
            get {
                return ((int)(this["SettingDefaultLantronixDiscoveryPort"]));
            }
            set {
                this["SettingDefaultLantronixDiscoveryPort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
        public string SettingDefaultLantronixDiscoveryAddress {
            get {
                return ((string)(this["SettingDefaultLantronixDiscoveryAddress"]));
            }
            set {
                this["SettingDefaultLantronixDiscoveryAddress"] = value;
            }
        }
    }
}
