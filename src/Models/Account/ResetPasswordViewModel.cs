/*
 * Holds the reset-password form: a required, format-checked e-mail address, plus ReturnUrl and
 * PasswordSent values that round-trip through the form as hidden inputs. Both annotations take
 * their labels and messages from the view model's resource class.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;

namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    public class ResetPasswordViewModel
    {
        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.ResetPasswordViewModel), ErrorMessageResourceName = "EmailRequiredErrorMessage")]
        [Email(ErrorMessageResourceType = typeof(Resources.Models.Account.ResetPasswordViewModel), ErrorMessageResourceName = "InvalidEmailErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.ResetPasswordViewModel), Name = "EmailLabel")]
        public string Email { get; set; }

        [HiddenInput(DisplayValue = false)]
        public string ReturnUrl { get; set; }

        [HiddenInput(DisplayValue = false)]
        public bool PasswordSent { get; set; }
    }
}
