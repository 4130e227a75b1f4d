namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Order {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Order() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout.Order", typeof(Order).Assembly);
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
        
        public static string BackLinkText {
            get {
                return ResourceManager.GetString("BackLinkText", resourceCulture);
            }
        }
        
        public static string BasketTitle {
            get {
                return ResourceManager.GetString("BasketTitle", resourceCulture);
            }
        }
        
        public static string BillingAddressTitle {
            get {
                return ResourceManager.GetString("BillingAddressTitle", resourceCulture);
            }
        }
        
        public static string CheckoutBreadCrumLinkText {
            get {
                return ResourceManager.GetString("CheckoutBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string OrderBreadCrumLinkText {
            get {
                return ResourceManager.GetString("OrderBreadCrumLinkText", resourceCulture);
            }
        }
        
        public static string OrderButtonText {
            get {
                return ResourceManager.GetString("OrderButtonText", resourceCulture);
            }
        }
        
        public static string OrderTitle {
            get {
                return ResourceManager.GetString("OrderTitle", resourceCulture);
            }
        }
        
        public static string PageTitle {
            get {
                return ResourceManager.GetString("PageTitle", resourceCulture);
            }
        }
        
        public static string ShippingAddressTitle {
            get {
                return ResourceManager.GetString("ShippingAddressTitle", resourceCulture);
            }
        }
    }
}
