namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Account {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class New {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal New() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Account.New", typeof(New).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountBreadCrumText {
            get {
                return ResourceManager.GetString("AccountBreadCrumText", resourceCulture);
            }
        }
        
        public static string BackLinkText {
            get {
                return ResourceManager.GetString("BackLinkText", resourceCulture);
            }
        }
        
        public static string InvalidFormErrorMessage {
            get {
                return ResourceManager.GetString("InvalidFormErrorMessage", resourceCulture);
            }
        }
        
        public static string NewAccountBreadCrumLinkText {
            get {
                return ResourceManager.GetString("NewAccountBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string NewAccountButtonText {
            get {
                return ResourceManager.GetString("NewAccountButtonText", resourceCulture);
            }
        }
        
        public static string NewAccountTitleText {
            get {
                return ResourceManager.GetString("NewAccountTitleText", resourceCulture);
            }
        }
        
        public static string PageTitle {
            get {
                return ResourceManager.GetString("PageTitle", resourceCulture);
            }
        }
    }
}
