namespace InstallerSettings.Resources {
    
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("InstallerSettings.Resources.Language", typeof(Language).Assembly);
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
        
        internal static string HelpStartMenuName {
            get {
                return ResourceManager.GetString("HelpStartMenuName", resourceCulture);
            }
        }
        
        internal static string HotSpotHelpDescription {
            get {
                return ResourceManager.GetString("HotSpotHelpDescription", resourceCulture);
            }
        }
        
        internal static string HotSpotHelpDisplayName {
            get {
                return ResourceManager.GetString("HotSpotHelpDisplayName", resourceCulture);
            }
        }
        
        internal static string HotSpotHelpFileName {
            get {
                return ResourceManager.GetString("HotSpotHelpFileName", resourceCulture);
            }
        }
        
        internal static string SiteCafeCodesDisplayName {
            get {
                return ResourceManager.GetString("SiteCafeCodesDisplayName", resourceCulture);
            }
        }
        
        internal static string SiteCafeHelpDescription {
            get {
                return ResourceManager.GetString("SiteCafeHelpDescription", resourceCulture);
            }
        }
        
        internal static string SiteCafeHelpDisplayName {
            get {
                return ResourceManager.GetString("SiteCafeHelpDisplayName", resourceCulture);
            }
        }
        
        internal static string StartMenuClientDesc {
            get {
                return ResourceManager.GetString("StartMenuClientDesc", resourceCulture);
            }
        }
        
        internal static string StartMenuClientTitle {
            get {
                return ResourceManager.GetString("StartMenuClientTitle", resourceCulture);
            }
        }
        
        internal static string StartMenuStartupTitle {
            get {
                return ResourceManager.GetString("StartMenuStartupTitle", resourceCulture);
            }
        }
        
        internal static string StartMenuUninstallTitle {
            get {
                return ResourceManager.GetString("StartMenuUninstallTitle", resourceCulture);
            }
        }
        
        internal static string StartupDescription {
            get {
                return ResourceManager.GetString("StartupDescription", resourceCulture);
            }
        }
        
        internal static string UninstallDescription {
            get {
                return ResourceManager.GetString("UninstallDescription", resourceCulture);
            }
        }
        
        internal static string UninstallTitle {
            get {
                return ResourceManager.GetString("UninstallTitle", resourceCulture);
            }
        }
    }
}
