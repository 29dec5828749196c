namespace ObneVex.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SettingShowTourIsRunningWarningOnTourDialogClose {
            get {
                return ((bool)(this["SettingShowTourIsRunningWarningOnTourDialogClose"]));
            }
            set {
                this["SettingShowTourIsRunningWarningOnTourDialogClose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mjpeg")]
        public string SettingDefaultThumbnailMediaType {
            get {
                return ((string)(this["SettingDefaultThumbnailMediaType"]));
            }
            set {
                this["SettingDefaultThumbnailMediaType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingStatusDialogLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingStatusDialogLocation"]));
            }
            set {
                this["SettingStatusDialogLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingToolsDialogLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingToolsDialogLocation"]));
            }
            set {
                this["SettingToolsDialogLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size SettingToolsDialogSize {
            get {
                return ((global::System.Drawing.Size)(this["SettingToolsDialogSize"]));
            }
            set {
                this["SettingToolsDialogSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingTourDialogLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingTourDialogLocation"]));
            }
            set {
                this["SettingTourDialogLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingTelvotecAudioToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingTelvotecAudioToolStripLocation"]));
            }
            set {
                this["SettingTelvotecAudioToolStripLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingTelvotecLaserToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingTelvotecLaserToolStripLocation"]));
            }
            set {
                this["SettingTelvotecLaserToolStripLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingTelvotecPanTiltToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingTelvotecPanTiltToolStripLocation"]));
            }
            set {
                this["SettingTelvotecPanTiltToolStripLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point SettingTelvotecSpotlightToolStripLocation {
            get {
                return ((global::System.Drawing.Point)(this["SettingTelvotecSpotlightToolStripLocation"]));
            }
            set {
                this["SettingTelvotecSpotlightToolStripLocation"] = value;
            }
        }
    }
}
