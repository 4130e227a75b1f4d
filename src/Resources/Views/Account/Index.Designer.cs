namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Account {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Index {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Index() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Account.Index", typeof(Index).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AccountBreadCrumLinkText {
            get {
                return ResourceManager.GetString("AccountBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string AccountTitle {
            get {
                return ResourceManager.GetString("AccountTitle", resourceCulture);
            }
        }
        
        public static string AddLinkText {
            get {
                return ResourceManager.GetString("AddLinkText", resourceCulture);
            }
        }
        
        public static string AddressesTitle {
            get {
                return ResourceManager.GetString("AddressesTitle", resourceCulture);
            }
        }
        
        public static string BackButtonText {
            get {
                return ResourceManager.GetString("BackButtonText", resourceCulture);
            }
        }
        
        public static string ChangePasswordLinkText {
            get {
                return ResourceManager.GetString("ChangePasswordLinkText", resourceCulture);
            }
        }
        
        public static string CreationConfirmationText {
            get {
                return ResourceManager.GetString("CreationConfirmationText", resourceCulture);
            }
        }
        
        public static string DeleteLinkText {
            get {
                return ResourceManager.GetString("DeleteLinkText", resourceCulture);
            }
        }
        
        public static string EditLinkText {
            get {
                return ResourceManager.GetString("EditLinkText", resourceCulture);
            }
        }
        
        public static string IndexBreadCrumLinkText {
            get {
                return ResourceManager.GetString("IndexBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string NameHeader {
            get {
                return ResourceManager.GetString("NameHeader", resourceCulture);
            }
        }
        
        public static string OptionsHeader {
            get {
                return ResourceManager.GetString("OptionsHeader", resourceCulture);
            }
        }
        
        public static string OrdersLinkText {
            get {
                return ResourceManager.GetString("OrdersLinkText", resourceCulture);
            }
        }
        
        public static string PageTitle {
            get {
                return ResourceManager.GetString("PageTitle", resourceCulture);
            }
        }
        
        public static string UpdateButtonText {
            get {
                return ResourceManager.GetString("UpdateButtonText", resourceCulture);
            }
        }
        
        public static string UpdateConfirmationText {
            get {
                return ResourceManager.GetString("UpdateConfirmationText", resourceCulture);
            }
        }
    }
}
