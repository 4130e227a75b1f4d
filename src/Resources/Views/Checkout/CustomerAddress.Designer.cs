namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CustomerAddress {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomerAddress() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout.CustomerAddress", typeof(CustomerAddress).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Address.
        /// </summary>
        public static string AddressBreadCrumLinkText {
            get {
                return ResourceManager.GetString("AddressBreadCrumLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Back.
        /// </summary>
        public static string BackLinkText {
            get {
                return ResourceManager.GetString("BackLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Cart Items.
        /// </summary>
        public static string BasketTitle {
            get {
                return ResourceManager.GetString("BasketTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Billing Address.
        /// </summary>
        public static string BillingAddressTitle {
            get {
                return ResourceManager.GetString("BillingAddressTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Checkout.
        /// </summary>
        public static string CheckoutBreadCrumLinkText {
            get {
                return ResourceManager.GetString("CheckoutBreadCrumLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à New Address.
        /// </summary>
        public static string NewAddressLinkText {
            get {
                return ResourceManager.GetString("NewAddressLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Next.
        /// </summary>
        public static string NextButtonText {
            get {
                return ResourceManager.GetString("NextButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Addresses.
        /// </summary>
        public static string PageTitle {
            get {
                return ResourceManager.GetString("PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Shipping Address.
        /// </summary>
        public static string ShippingAddressTitle {
            get {
                return ResourceManager.GetString("ShippingAddressTitle", resourceCulture);
            }
        }
    }
}
