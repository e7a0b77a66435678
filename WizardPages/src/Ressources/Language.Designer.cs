namespace WizardPages.Ressources {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WizardPages.Ressources.Language", typeof(Language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string InstallationTitle {
            get {
                return ResourceManager.GetString("InstallationTitle", resourceCulture);
            }
        }
        
        internal static string ProcessRunning {
            get {
                return ResourceManager.GetString("ProcessRunning", resourceCulture);
            }
        }
        
        internal static string ProcessRunningTitle {
            get {
                return ResourceManager.GetString("ProcessRunningTitle", resourceCulture);
            }
        }
        
        internal static string ReadyToInstallTitle {
            get {
                return ResourceManager.GetString("ReadyToInstallTitle", resourceCulture);
            }
        }
        
        internal static string ServerChoiceTitle {
            get {
                return ResourceManager.GetString("ServerChoiceTitle", resourceCulture);
            }
        }
        
        internal static string ServerTitle {
            get {
                return ResourceManager.GetString("ServerTitle", resourceCulture);
            }
        }
        
        internal static string UninstallOptional {
            get {
                return ResourceManager.GetString("UninstallOptional", resourceCulture);
            }
        }
        
        internal static string UninstallTitle {
            get {
                return ResourceManager.GetString("UninstallTitle", resourceCulture);
            }
        }
    }
}
