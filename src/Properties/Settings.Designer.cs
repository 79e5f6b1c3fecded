//------------------------------------------------------------------------------
// Settings of the program: user-scoped values saved by Settings.Default.Save(), and the
// application-scoped connection string the table adapters start with.
//------------------------------------------------------------------------------

namespace SEC25_01.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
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
        public bool _newConnStr {
            get {
                return ((bool)(this["_newConnStr"]));
            }
            set {
                this["_newConnStr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool currDebugMode {
            get {
                return ((bool)(this["currDebugMode"]));
            }
            set {
                this["currDebugMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool currLogQuickNewRow {
            get {
                return ((bool)(this["currLogQuickNewRow"]));
            }
            set {
                this["currLogQuickNewRow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool currLogInsertModeEdit {
            get {
                return ((bool)(this["currLogInsertModeEdit"]));
            }
            set {
                this["currLogInsertModeEdit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool currLogFieldCpyPasteMode {
            get {
                return ((bool)(this["currLogFieldCpyPasteMode"]));
            }
            set {
                this["currLogFieldCpyPasteMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _showSetupForm {
            get {
                return ((bool)(this["_showSetupForm"]));
            }
            set {
                this["_showSetupForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _showBandPointZForm {
            get {
                return ((bool)(this["_showBandPointZForm"]));
            }
            set {
                this["_showBandPointZForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _showCallPointZForm {
            get {
                return ((bool)(this["_showCallPointZForm"]));
            }
            set {
                this["_showCallPointZForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _showTRxRouteForm {
            get {
                return ((bool)(this["_showTRxRouteForm"]));
            }
            set {
                this["_showTRxRouteForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool _showZIPLocationForm {
            get {
                return ((bool)(this["_showZIPLocationForm"]));
            }
            set {
                this["_showZIPLocationForm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _connStr {
            get {
                return ((string)(this["_connStr"]));
            }
            set {
                this["_connStr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _setupSECCall {
            get {
                return ((string)(this["_setupSECCall"]));
            }
            set {
                this["_setupSECCall"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _setupMyZIP {
            get {
                return ((string)(this["_setupMyZIP"]));
            }
            set {
                this["_setupMyZIP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _setupSECExportFileName {
            get {
                return ((string)(this["_setupSECExportFileName"]));
            }
            set {
                this["_setupSECExportFileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string _expPathCSV {
            get {
                return ((string)(this["_expPathCSV"]));
            }
            set {
                this["_expPathCSV"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("data")]
        public string _dbPath {
            get {
                return ((string)(this["_dbPath"]));
            }
            set {
                this["_dbPath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=data/SEC25.db")]
        public string SEC25ConnectionString {
            get {
                return ((string)(this["SEC25ConnectionString"]));
            }
        }
    }
}
