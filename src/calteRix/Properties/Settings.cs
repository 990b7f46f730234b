/*
 * A generated settings class exposing read-only, application-scoped values: the blacklist and
 * whitelist selector names, the useEmailHeader flag, and a computed licensebymac. Callers reach it
 * through Default, one shared instance.
 */
namespace calteRix.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so the shared settings can be used from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped settings have no setter, and the attribute's default applies when
        /// configuration supplies no value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blacklist_ANT")]
        public string selector_blacklist {
            get {
                return ((string)(this["selector_blacklist"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Whitelist_ANT")]
        public string selector_whitelist {
            get {
                return ((string)(this["selector_whitelist"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool useEmailHeader {
            get {
                return ((bool)(this["useEmailHeader"]));
            }
        }
        
        /// <summary>
        /// This is not a stored setting. It has no attributes and is recomputed from the machine
        /// name on every read, so it changes if the computer is renamed.
        /// </summary>
        public string licensebymac {
            get {
                return FingerPrint.Value();
            }
        }
    }
}
