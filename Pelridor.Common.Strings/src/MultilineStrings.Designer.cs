namespace Pelridor.Common.Strings {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или заново постройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MultilineStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MultilineStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pelridor.Common.Strings.MultilineStrings", typeof(MultilineStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AmazonS3TemporaryPolicyFormat {
            get {
                return ResourceManager.GetString("AmazonS3TemporaryPolicyFormat", resourceCulture);
            }
        }
        
        public static string AmazonS3UserAccountPolicyFormat {
            get {
                return ResourceManager.GetString("AmazonS3UserAccountPolicyFormat", resourceCulture);
            }
        }
        
        public static string CallbackDiskDriverDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("CallbackDiskDriverDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string CallbackFilterDriverDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("CallbackFilterDriverDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string CleanupManagerCommandLineOptions {
            get {
                return ResourceManager.GetString("CleanupManagerCommandLineOptions", resourceCulture);
            }
        }
        
        public static string CleanupManagerMessageAfterCleanupFormat {
            get {
                return ResourceManager.GetString("CleanupManagerMessageAfterCleanupFormat", resourceCulture);
            }
        }
        
        public static string CleanupManagerMessageBeforeCleanupFormat {
            get {
                return ResourceManager.GetString("CleanupManagerMessageBeforeCleanupFormat", resourceCulture);
            }
        }
        
        public static string ClientDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("ClientDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string DataIntegrityValidatorCommandLineOptions {
            get {
                return ResourceManager.GetString("DataIntegrityValidatorCommandLineOptions", resourceCulture);
            }
        }
        
        public static string DiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("DiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string ErrorReportBodyHeaderFormat {
            get {
                return ResourceManager.GetString("ErrorReportBodyHeaderFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorHeaderFormat {
            get {
                return ResourceManager.GetString("HttpMonitorHeaderFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorJsonInputFormat {
            get {
                return ResourceManager.GetString("HttpMonitorJsonInputFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorJsonOutputFormat {
            get {
                return ResourceManager.GetString("HttpMonitorJsonOutputFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorJsonRequestFormat {
            get {
                return ResourceManager.GetString("HttpMonitorJsonRequestFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorJsonResponseFormat {
            get {
                return ResourceManager.GetString("HttpMonitorJsonResponseFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorRequestFormat {
            get {
                return ResourceManager.GetString("HttpMonitorRequestFormat", resourceCulture);
            }
        }
        
        public static string HttpMonitorResponseFormat {
            get {
                return ResourceManager.GetString("HttpMonitorResponseFormat", resourceCulture);
            }
        }
        
        public static string InfrastructuresReportHtmlTemplate {
            get {
                return ResourceManager.GetString("InfrastructuresReportHtmlTemplate", resourceCulture);
            }
        }
        
        public static string ISVCallbackServiceRequestFormat {
            get {
                return ResourceManager.GetString("ISVCallbackServiceRequestFormat", resourceCulture);
            }
        }
        
        public static string ISVCallbackServiceResponseFormat {
            get {
                return ResourceManager.GetString("ISVCallbackServiceResponseFormat", resourceCulture);
            }
        }
        
        public static string MaintenanceHostsList {
            get {
                return ResourceManager.GetString("MaintenanceHostsList", resourceCulture);
            }
        }
        
        public static string ManagementCenterDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("ManagementCenterDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string RawDiskDriverDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("RawDiskDriverDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string ServerDiagnosticsInfoFormat {
            get {
                return ResourceManager.GetString("ServerDiagnosticsInfoFormat", resourceCulture);
            }
        }
        
        public static string ServerLicensesCertificate {
            get {
                return ResourceManager.GetString("ServerLicensesCertificate", resourceCulture);
            }
        }
        
        public static string ServiceStartedMessageFormat {
            get {
                return ResourceManager.GetString("ServiceStartedMessageFormat", resourceCulture);
            }
        }
        
        public static string XVA_ova_base {
            get {
                return ResourceManager.GetString("XVA_ova_base", resourceCulture);
            }
        }
        
        public static string XVA_ova_ref {
            get {
                return ResourceManager.GetString("XVA_ova_ref", resourceCulture);
            }
        }
        
        public static string XVA_ova_sr {
            get {
                return ResourceManager.GetString("XVA_ova_sr", resourceCulture);
            }
        }
        
        public static string XVA_ova_vbd {
            get {
                return ResourceManager.GetString("XVA_ova_vbd", resourceCulture);
            }
        }
        
        public static string XVA_ova_vdi {
            get {
                return ResourceManager.GetString("XVA_ova_vdi", resourceCulture);
            }
        }
        
        public static string XVA_ova_vm {
            get {
                return ResourceManager.GetString("XVA_ova_vm", resourceCulture);
            }
        }
    }
}
