/*
 * Declares the application's user-scoped settings, each stored as a string under its property name
 * through ApplicationSettingsBase, with the default attribute value used when no stored value
 * exists. One synchronized instance is shared through Default, and changed values stay in memory
 * until the base class's Save is called.
 */
namespace SolarStationMonitor.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class SoftwareSettings : global::System.Configuration.ApplicationSettingsBase, ISettings<SoftwareSettings> {
        /// <summary>
        /// An instance property rather than a static one, so it needs an object to be called on; it
        /// returns the shared instance whichever object that is.
        /// </summary>
        public SoftwareSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static SoftwareSettings defaultInstance = ((SoftwareSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SoftwareSettings())));
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Chinese")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        /// <summary>
        /// Holds a number as text; whoever reads it must parse it, and a non-numeric saved value
        /// fails only at that parse.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string SynchronizeTime {
            get {
                return ((string)(this["SynchronizeTime"]));
            }
            set {
                this["SynchronizeTime"] = value;
            }
        }
        
        /// <summary>
        /// The default "℃" is the exact symbol GetTemperature in the controller compares against;
        /// any other value there makes it convert to Fahrenheit.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("℃")]
        public string TemperatureUnit {
            get {
                return ((string)(this["TemperatureUnit"]));
            }
            set {
                this["TemperatureUnit"] = value;
            }
        }
        
        /// <summary>
        /// A boolean kept as text, default "False", which bool.Parse reads case-insensitively.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public string DoSynchronization {
            get {
                return ((string)(this["DoSynchronization"]));
            }
            set {
                this["DoSynchronization"] = value;
            }
        }
        
        /// <summary>
        /// Both period settings default to "30" and, like SynchronizeTime, are numbers stored as
        /// text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string GlobalMonitorPeriod {
            get {
                return ((string)(this["GlobalMonitorPeriod"]));
            }
            set {
                this["GlobalMonitorPeriod"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string RealtimeMonitorPeriod {
            get {
                return ((string)(this["RealtimeMonitorPeriod"]));
            }
            set {
                this["RealtimeMonitorPeriod"] = value;
            }
        }
        
        /// <summary>
        /// The default "Guest" is the same name the controller sets when a user logs off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Guest")]
        public string LastUser {
            get {
                return ((string)(this["LastUser"]));
            }
            set {
                this["LastUser"] = value;
            }
        }
    }
}
