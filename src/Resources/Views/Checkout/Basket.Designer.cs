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
    public class Basket {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Basket() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout.Basket", typeof(Basket).Assembly);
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
        ///   Recherche la chaîne localisée semblable à Anonymous.
        /// </summary>
        public static string AnonymousLinkText {
            get {
                return ResourceManager.GetString("AnonymousLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Authentication.
        /// </summary>
        public static string AuthenticationTitle {
            get {
                return ResourceManager.GetString("AuthenticationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Cart.
        /// </summary>
        public static string BasketBreadCrumLinkText {
            get {
                return ResourceManager.GetString("BasketBreadCrumLinkText", resourceCulture);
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
        ///   Recherche la chaîne localisée semblable à Checkout.
        /// </summary>
        public static string CheckoutBreadCrumLinkText {
            get {
                return ResourceManager.GetString("CheckoutBreadCrumLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Proceed to Checkout.
        /// </summary>
        public static string CheckoutLinkText {
            get {
                return ResourceManager.GetString("CheckoutLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Empty Cart.
        /// </summary>
        public static string DeleteBasketLinkText {
            get {
                return ResourceManager.GetString("DeleteBasketLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Logon.
        /// </summary>
        public static string LogonLinkText {
            get {
                return ResourceManager.GetString("LogonLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à New Account.
        /// </summary>
        public static string NewAccountLinkText {
            get {
                return ResourceManager.GetString("NewAccountLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Basket.
        /// </summary>
        public static string PageTitle {
            get {
                return ResourceManager.GetString("PageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Update Cart.
        /// </summary>
        public static string RefreshBasketLinkText {
            get {
                return ResourceManager.GetString("RefreshBasketLinkText", resourceCulture);
            }
        }
    }
}
