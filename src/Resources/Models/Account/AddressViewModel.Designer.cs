namespace Melreza.WebStore.StarterSite.Web.Resources.Models.Account {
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
    public class AddressViewModel {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AddressViewModel() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Models.Account.AddressViewModel", typeof(AddressViewModel).Assembly);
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
        ///   Recherche une chaîne localisée semblable à City.
        /// </summary>
        public static string CityLabel {
            get {
                return ResourceManager.GetString("CityLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à City must be between 1 and 255 chracters.
        /// </summary>
        public static string CityLengthErrorMessage {
            get {
                return ResourceManager.GetString("CityLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à City is required.
        /// </summary>
        public static string CityRequiredErrorMessage {
            get {
                return ResourceManager.GetString("CityRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comment.
        /// </summary>
        public static string CommentLabel {
            get {
                return ResourceManager.GetString("CommentLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Company.
        /// </summary>
        public static string CompanyLabel {
            get {
                return ResourceManager.GetString("CompanyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Company must be between 1 and 255 characters.
        /// </summary>
        public static string CompanyLengthErrorMessage {
            get {
                return ResourceManager.GetString("CompanyLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Country.
        /// </summary>
        public static string CountryIdLabel {
            get {
                return ResourceManager.GetString("CountryIdLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Country is required.
        /// </summary>
        public static string CountryIdRequiredErrorMessage {
            get {
                return ResourceManager.GetString("CountryIdRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Digicode.
        /// </summary>
        public static string DigicodeLabel {
            get {
                return ResourceManager.GetString("DigicodeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Digicode must be between 1 and 16 characters.
        /// </summary>
        public static string DigiCodeLengthErrorMessage {
            get {
                return ResourceManager.GetString("DigiCodeLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email is not valid.
        /// </summary>
        public static string EmailErrorMessage {
            get {
                return ResourceManager.GetString("EmailErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email.
        /// </summary>
        public static string EmailLabel {
            get {
                return ResourceManager.GetString("EmailLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email must be between 1 and 254 characters.
        /// </summary>
        public static string EmailLengthErrorMessage {
            get {
                return ResourceManager.GetString("EmailLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Email is required.
        /// </summary>
        public static string EmailRequiredErrorMessage {
            get {
                return ResourceManager.GetString("EmailRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fax number.
        /// </summary>
        public static string FaxNumberLabel {
            get {
                return ResourceManager.GetString("FaxNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fax number must be between 1 and 63 characters.
        /// </summary>
        public static string FaxNumberLengthErrorMessage {
            get {
                return ResourceManager.GetString("FaxNumberLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à First name.
        /// </summary>
        public static string FirstNameLabel {
            get {
                return ResourceManager.GetString("FirstNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à First name must be between 1 and 255 characters.
        /// </summary>
        public static string FirstNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("FirstNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à First name is required.
        /// </summary>
        public static string FirstNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("FirstNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Floor.
        /// </summary>
        public static string FloorLabel {
            get {
                return ResourceManager.GetString("FloorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Floor must be between 1 and 63 characters.
        /// </summary>
        public static string FloorLengthErrorMessage {
            get {
                return ResourceManager.GetString("FloorLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last name.
        /// </summary>
        public static string LastNameLabel {
            get {
                return ResourceManager.GetString("LastNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last name must be between 1 and 255 characters.
        /// </summary>
        public static string LastNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("LastNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last name is required.
        /// </summary>
        public static string LastNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("LastNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 1.
        /// </summary>
        public static string Line1Label {
            get {
                return ResourceManager.GetString("Line1Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 1 must be between 1 and 255 characters.
        /// </summary>
        public static string Line1LengthErrorMessage {
            get {
                return ResourceManager.GetString("Line1LengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 1 is required.
        /// </summary>
        public static string Line1RequiredErrorMessage {
            get {
                return ResourceManager.GetString("Line1RequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 2.
        /// </summary>
        public static string Line2Label {
            get {
                return ResourceManager.GetString("Line2Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 2 must be between 1 and 255 characters.
        /// </summary>
        public static string Line2LengthErrorMessage {
            get {
                return ResourceManager.GetString("Line2LengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 3.
        /// </summary>
        public static string Line3Label {
            get {
                return ResourceManager.GetString("Line3Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address line 3 must be between 1 and 255 characters.
        /// </summary>
        public static string Line3LengthErrorMessage {
            get {
                return ResourceManager.GetString("Line3LengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Middle name.
        /// </summary>
        public static string MiddleNameLabel {
            get {
                return ResourceManager.GetString("MiddleNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Middle name must be between 1 and 255 characters.
        /// </summary>
        public static string MiddleNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("MiddleNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mobile number.
        /// </summary>
        public static string MobileNumberLabel {
            get {
                return ResourceManager.GetString("MobileNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mobile number must be between 1 and 63 characters.
        /// </summary>
        public static string MobileNumberLengthErrorMessage {
            get {
                return ResourceManager.GetString("MobileNumberLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address name is already used.
        /// </summary>
        public static string NameAlreadyUsedErrorMessage {
            get {
                return ResourceManager.GetString("NameAlreadyUsedErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address name.
        /// </summary>
        public static string NameLabel {
            get {
                return ResourceManager.GetString("NameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address name must be between 1 and 80 characters.
        /// </summary>
        public static string NameLengthErrorMessage {
            get {
                return ResourceManager.GetString("NameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Address name is required.
        /// </summary>
        public static string NameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("NameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phone number.
        /// </summary>
        public static string PhoneNumberLabel {
            get {
                return ResourceManager.GetString("PhoneNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Phone number must be between 1 and 63 characters.
        /// </summary>
        public static string PhoneNumberLengthErrorMessage {
            get {
                return ResourceManager.GetString("PhoneNumberLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Region.
        /// </summary>
        public static string RegionIdLabel {
            get {
                return ResourceManager.GetString("RegionIdLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Region is required.
        /// </summary>
        public static string RegionRequiredErrorMessage {
            get {
                return ResourceManager.GetString("RegionRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Title.
        /// </summary>
        public static string TitleIdLabel {
            get {
                return ResourceManager.GetString("TitleIdLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Zip code.
        /// </summary>
        public static string ZipCodeLabel {
            get {
                return ResourceManager.GetString("ZipCodeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Zip code must be between 1 and 16 characters.
        /// </summary>
        public static string ZipCodeLengthErrorMessage {
            get {
                return ResourceManager.GetString("ZipCodeLengthErrorMessage", resourceCulture);
            }
        }
    }
}
