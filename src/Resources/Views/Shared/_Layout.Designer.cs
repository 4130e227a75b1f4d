namespace Melreza.WebStore.StarterSite.Web.Resources.Views.Shared {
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
    public class _Layout {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal _Layout() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Views.Shared._Layout", typeof(_Layout).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à L&apos;article a été ajouté à votre panier..
        /// </summary>
        public static string AddToBasketConfirmationMessage {
            get {
                return ResourceManager.GetString("AddToBasketConfirmationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur est intervenue lors de l&apos;ajout de votre produit au panier, nous vous invitons à recommencer ultérieurement..
        /// </summary>
        public static string AddToBasketFailureMessage {
            get {
                return ResourceManager.GetString("AddToBasketFailureMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aperçu du produit.
        /// </summary>
        public static string AdvertisementImageAlternativeText {
            get {
                return ResourceManager.GetString("AdvertisementImageAlternativeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Changer de catalogue.
        /// </summary>
        public static string ChangeCatalogButtonText {
            get {
                return ResourceManager.GetString("ChangeCatalogButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contact.
        /// </summary>
        public static string ContactLinkText {
            get {
                return ResourceManager.GetString("ContactLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crédits.
        /// </summary>
        public static string CreditsLinktext {
            get {
                return ResourceManager.GetString("CreditsLinktext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accueil.
        /// </summary>
        public static string HomeLinkText {
            get {
                return ResourceManager.GetString("HomeLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à au lieu de.
        /// </summary>
        public static string InsteadOfText {
            get {
                return ResourceManager.GetString("InsteadOfText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mentions légales.
        /// </summary>
        public static string LegalNoticeLinkText {
            get {
                return ResourceManager.GetString("LegalNoticeLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déconnexion.
        /// </summary>
        public static string LogOffLinkText {
            get {
                return ResourceManager.GetString("LogOffLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Connexion.
        /// </summary>
        public static string LogonLinkText {
            get {
                return ResourceManager.GetString("LogonLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mon compte.
        /// </summary>
        public static string MyAccountLinkText {
            get {
                return ResourceManager.GetString("MyAccountLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mon panier.
        /// </summary>
        public static string MyShopSutitleLinkText {
            get {
                return ResourceManager.GetString("MyShopSutitleLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ma boutique.
        /// </summary>
        public static string MyShopTitleLinkText {
            get {
                return ResourceManager.GetString("MyShopTitleLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Créer mon compte.
        /// </summary>
        public static string NewAccountLinkText {
            get {
                return ResourceManager.GetString("NewAccountLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Newsletter.
        /// </summary>
        public static string NewsLetterLinkText {
            get {
                return ResourceManager.GetString("NewsLetterLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Revendeurs.
        /// </summary>
        public static string RessellersLinkText {
            get {
                return ResourceManager.GetString("RessellersLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Conditions de vente.
        /// </summary>
        public static string SalesTermsLinkText {
            get {
                return ResourceManager.GetString("SalesTermsLinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher.
        /// </summary>
        public static string SearchButtonText {
            get {
                return ResourceManager.GetString("SearchButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qui sommes-nous.
        /// </summary>
        public static string WhoWeAreLinkText {
            get {
                return ResourceManager.GetString("WhoWeAreLinkText", resourceCulture);
            }
        }
    }
}
