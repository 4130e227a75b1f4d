namespace Melreza.WebStore.StarterSite.Web.Resources.Controllers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class CheckoutController {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal CheckoutController() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Controllers.CheckoutController", typeof(CheckoutController).Assembly);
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
        
        public static string AddressMissingErrorMessage {
            get {
                return ResourceManager.GetString("AddressMissingErrorMessage", resourceCulture);
            }
        }
        
        public static string BasketNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("BasketNotFoundErrorMessage", resourceCulture);
            }
        }
        
        public static string ErrorErrorMessage {
            get {
                return ResourceManager.GetString("ErrorErrorMessage", resourceCulture);
            }
        }
        
        public static string InconsistentBasketErrorMessage {
            get {
                return ResourceManager.GetString("InconsistentBasketErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidHashErrorMessage {
            get {
                return ResourceManager.GetString("InvalidHashErrorMessage", resourceCulture);
            }
        }
        
        public static string OrderNumberItemName {
            get {
                return ResourceManager.GetString("OrderNumberItemName", resourceCulture);
            }
        }
        
        public static string ProductNotFoundErrorMessage {
            get {
                return ResourceManager.GetString("ProductNotFoundErrorMessage", resourceCulture);
            }
        }
        
        public static string ShippingRateValueMissingErrorMessage {
            get {
                return ResourceManager.GetString("ShippingRateValueMissingErrorMessage", resourceCulture);
            }
        }
    }
}
