namespace NN4SelfTest.Properties {
    
    // The addresses the LAN test pings. The defaults are the unit's own; NN4SelfTest.exe.config
    // (applicationSettings) can point them at another machine.
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.123.10")]
        public string WiFi_IP {
            get {
                return ((string)(this["WiFi_IP"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172.31.253.1")]
        public string LAN1_IP {
            get {
                return ((string)(this["LAN1_IP"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172.31.253.2")]
        public string LAN2_IP {
            get {
                return ((string)(this["LAN2_IP"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172.31.253.3")]
        public string LAN3_IP {
            get {
                return ((string)(this["LAN3_IP"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172.31.253.4")]
        public string LAN4_IP {
            get {
                return ((string)(this["LAN4_IP"]));
            }
        }
    }
}
