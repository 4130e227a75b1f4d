namespace Melreza.WebStore.StarterSite.Web.Resources.Controllers {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AccountController {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal AccountController() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Melreza.WebStore.StarterSite.Web.Resources.Controllers.AccountController", typeof(AccountController).Assembly);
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
        
        public static string AccessDeniedErrorMessage {
            get {
                return ResourceManager.GetString("AccessDeniedErrorMessage", resourceCulture);
            }
        }
        
        public static string DuplicateEmailErrorMessage {
            get {
                return ResourceManager.GetString("DuplicateEmailErrorMessage", resourceCulture);
            }
        }
        
        public static string DuplicateUserNameErrorMessage {
            get {
                return ResourceManager.GetString("DuplicateUserNameErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidAnswerErrorMessage {
            get {
                return ResourceManager.GetString("InvalidAnswerErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidCredentialsErrorMessage {
            get {
                return ResourceManager.GetString("InvalidCredentialsErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidEmailErrorMessage {
            get {
                return ResourceManager.GetString("InvalidEmailErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidPasswordErrorMessage {
            get {
                return ResourceManager.GetString("InvalidPasswordErrorMessage", resourceCulture);
            }
        }
        
        public static string InvalidUserNameErrorMessage {
            get {
                return ResourceManager.GetString("InvalidUserNameErrorMessage", resourceCulture);
            }
        }
        
        public static string ProviderErrorErrorMessage {
            get {
                return ResourceManager.GetString("ProviderErrorErrorMessage", resourceCulture);
            }
        }
        
        public static string ResetPasswordErrorMessage {
            get {
                return ResourceManager.GetString("ResetPasswordErrorMessage", resourceCulture);
            }
        }
    }
}
