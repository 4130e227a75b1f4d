namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout.EditorTemplates {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la recherche des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class BasketViewModel {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal BasketViewModel() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Checkout.EditorTemplates.Baske" +
                            "tViewModel", typeof(BasketViewModel).Assembly);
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
        ///   Recherche une chaîne localisée semblable à Discount.
        /// </summary>
        public static string DiscountHeaderText {
            get {
                return ResourceManager.GetString("DiscountHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Your basket is empty: please start by adding items from our catalog..
        /// </summary>
        public static string EmptyBasketText {
            get {
                return ResourceManager.GetString("EmptyBasketText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à There are currently {0} items in your basket.
        /// </summary>
        public static string LineItemsSummaryText {
            get {
                return ResourceManager.GetString("LineItemsSummaryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à No shipping method selected.
        /// </summary>
        public static string NoShippingText {
            get {
                return ResourceManager.GetString("NoShippingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        public static string OptionsHeaderText {
            get {
                return ResourceManager.GetString("OptionsHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Orders totals.
        /// </summary>
        public static string OrderSummaryText {
            get {
                return ResourceManager.GetString("OrderSummaryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Price.
        /// </summary>
        public static string PriceHeaderText {
            get {
                return ResourceManager.GetString("PriceHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Product.
        /// </summary>
        public static string ProductNameHeaderText {
            get {
                return ResourceManager.GetString("ProductNameHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quantity.
        /// </summary>
        public static string QuantityHeaderText {
            get {
                return ResourceManager.GetString("QuantityHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remove.
        /// </summary>
        public static string RemoveLinkText {
            get {
                return ResourceManager.GetString("RemoveLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Shippable package.
        /// </summary>
        public static string ShippablePackageHeaderText {
            get {
                return ResourceManager.GetString("ShippablePackageHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Shipping method selected for this package: {0}.
        /// </summary>
        public static string ShippingSummaryText {
            get {
                return ResourceManager.GetString("ShippingSummaryText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SKU.
        /// </summary>
        public static string SKUHeaderText {
            get {
                return ResourceManager.GetString("SKUHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Summary.
        /// </summary>
        public static string SummaryHeaderText {
            get {
                return ResourceManager.GetString("SummaryHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taxes.
        /// </summary>
        public static string TaxesHeaderText {
            get {
                return ResourceManager.GetString("TaxesHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Total.
        /// </summary>
        public static string TotalHeaderText {
            get {
                return ResourceManager.GetString("TotalHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unit price.
        /// </summary>
        public static string UnitPriceHeaderText {
            get {
                return ResourceManager.GetString("UnitPriceHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virtual package.
        /// </summary>
        public static string VirtualPackageHeaderText {
            get {
                return ResourceManager.GetString("VirtualPackageHeaderText", resourceCulture);
            }
        }
    }
}
