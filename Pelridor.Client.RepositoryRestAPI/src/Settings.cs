/*
 * Exposes read-only, application-wide client settings through one shared instance. Each property
 * looks up its value by name in the settings base class, which reads it from the application's
 * configuration file and falls back to the default declared on the property. Callers read the
 * header names, the binary content type, the service path, the two timeouts and the buffer size
 * from Settings.Default. No property has a setter, so values change only by editing the
 * configuration file, never at runtime.
 */
namespace Pelridor.Client.RepositoryRestAPI {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once, when the class is first used. Synchronized wraps the instance so that
        /// reads from several threads are serialized by the base class.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// The only way callers reach these values; no other instance is exposed.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Username")]
        public string UserNameHeaderKeyValue {
            get {
                // The indexer key must match the property name exactly. If a property is renamed
                // but its key is not, the read fails at runtime because no setting by that name
                // exists.
                return ((string)(this["UserNameHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Path")]
        public string PathHeaderKeyValue {
            get {
                return ((string)(this["PathHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Size")]
        public string SizeHeaderKeyValue {
            get {
                return ((string)(this["SizeHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Result")]
        public string ResultHeaderKeyValue {
            get {
                return ((string)(this["ResultHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Content-Type")]
        public string ContentTypeHeaderKeyValue {
            get {
                // Holds the header name, "Content-Type", while OctetStreamContentTypeName holds
                // the value that goes in that header.
                return ((string)(this["ContentTypeHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("application/octet-stream")]
        public string OctetStreamContentTypeName {
            get {
                return ((string)(this["OctetStreamContentTypeName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("VersionUID")]
        public string VersionUIDHeaderKeyValue {
            get {
                return ((string)(this["VersionUIDHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Message")]
        public string MessageHeaderKeyValue {
            get {
                return ((string)(this["MessageHeaderKeyValue"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/SDK")]
        public string SDKUri {
            get {
                // Defaults to the relative path "/SDK", which carries no scheme or host, so it has
                // to be combined with a base address before a request can be made.
                return ((string)(this["SDKUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("23:59:59")]
        public string SendTimeout {
            get {
                // Returned as text such as "23:59:59", one second short of a day. The property
                // type is string rather than TimeSpan, so each reader converts it itself.
                return ((string)(this["SendTimeout"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12:00:00")]
        public string ReceiveTimeout {
            get {
                // Uses the same text form as SendTimeout. Its default of "12:00:00" gives receives
                // half as long as the default send timeout.
                return ((string)(this["ReceiveTimeout"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("65536")]
        public int BufferSize {
            get {
                // The base class turns the configured text into an int to match this property's
                // type, so the default "65536" becomes 65536 bytes, which is 64 KiB.
                return ((int)(this["BufferSize"]));
            }
        }
    }
}
