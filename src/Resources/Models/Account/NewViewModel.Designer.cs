namespace Melreza.WebStore.StarterSite.Web.Resources.Models.Account {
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
    public class NewViewModel {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NewViewModel() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Models.Account.NewViewModel", typeof(NewViewModel).Assembly);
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
        ///   Recherche la chaîne localisée semblable à Answer.
        /// </summary>
        public static string AnswerLabel {
            get {
                return ResourceManager.GetString("AnswerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Answer is a required field..
        /// </summary>
        public static string AnswerRequiredErrorMessage {
            get {
                return ResourceManager.GetString("AnswerRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Password confirmation is a required field..
        /// </summary>
        public static string ConfirmPasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("ConfirmPasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Email.
        /// </summary>
        public static string EmailLabel {
            get {
                return ResourceManager.GetString("EmailLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Email must not be empty and cannot exceed 256 characters..
        /// </summary>
        public static string EmailLengthErrorMessage {
            get {
                return ResourceManager.GetString("EmailLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Email is a required field..
        /// </summary>
        public static string EmailRequiredErrorMessage {
            get {
                return ResourceManager.GetString("EmailRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à First Name.
        /// </summary>
        public static string FirstNameLabel {
            get {
                return ResourceManager.GetString("FirstNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à First Name must not exceed 50 characters.
        /// </summary>
        public static string FirstNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("FirstNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à First Name name is a required field..
        /// </summary>
        public static string FirstNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("FirstNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Email is not valid. Make sure it is at the form &quot;name@host.domain&quot; or that it does not exceed 256 characters..
        /// </summary>
        public static string InvalidEmailErrorMessage {
            get {
                return ResourceManager.GetString("InvalidEmailErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Last Name.
        /// </summary>
        public static string LastNameLabel {
            get {
                return ResourceManager.GetString("LastNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Last Name must not exceed 50 characters..
        /// </summary>
        public static string LastNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("LastNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Last Name name is a required field..
        /// </summary>
        public static string LastNameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("LastNameRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Middle Name.
        /// </summary>
        public static string MiddleNameLabel {
            get {
                return ResourceManager.GetString("MiddleNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Middle Name must not exceed 50 characters.
        /// </summary>
        public static string MiddleNameLengthErrorMessage {
            get {
                return ResourceManager.GetString("MiddleNameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Password Confirmation.
        /// </summary>
        public static string PasswordConfirmationLabel {
            get {
                return ResourceManager.GetString("PasswordConfirmationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Password.
        /// </summary>
        public static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Password length is incorrect. Password length must be between {0} and {1} characters..
        /// </summary>
        public static string PasswordLengthErrorMessage {
            get {
                return ResourceManager.GetString("PasswordLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à The password confirmation does not match the password..
        /// </summary>
        public static string PasswordNotMatchErrorMessage {
            get {
                return ResourceManager.GetString("PasswordNotMatchErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Password is a required field..
        /// </summary>
        public static string PasswordRequiredErrorMessage {
            get {
                return ResourceManager.GetString("PasswordRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à The password doesn&apos;t contain enough non alphanumeric characters. Password must contain at least {0} non alphanumeric characters..
        /// </summary>
        public static string PasswordStrengthErrorMessage {
            get {
                return ResourceManager.GetString("PasswordStrengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Question.
        /// </summary>
        public static string QuestionLabel {
            get {
                return ResourceManager.GetString("QuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Question is a required field..
        /// </summary>
        public static string QuestionRequiredErrorMessage {
            get {
                return ResourceManager.GetString("QuestionRequiredErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Question must not exceed 256 characters..
        /// </summary>
        public static string QuestionLengthErrorMessage {
            get {
                return ResourceManager.GetString("QuestionLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Title.
        /// </summary>
        public static string TitleIdLabel {
            get {
                return ResourceManager.GetString("TitleIdLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à This Email is already in use. Your Email must be unique..
        /// </summary>
        public static string UniqueEmailErrorMessage {
            get {
                return ResourceManager.GetString("UniqueEmailErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à This username is already in use. Your username must be unique..
        /// </summary>
        public static string UniqueUsernameErrorMessage {
            get {
                return ResourceManager.GetString("UniqueUsernameErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à UserName.
        /// </summary>
        public static string UserNameLabel {
            get {
                return ResourceManager.GetString("UserNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Username must not exceed 50 characters..
        /// </summary>
        public static string UsernameLengthErrorMessage {
            get {
                return ResourceManager.GetString("UsernameLengthErrorMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche la chaîne localisée semblable à Username is a required field..
        /// </summary>
        public static string UsernameRequiredErrorMessage {
            get {
                return ResourceManager.GetString("UsernameRequiredErrorMessage", resourceCulture);
            }
        }
    }
}
