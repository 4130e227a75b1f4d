/*
 * Holds the input of a change-password form: the current password, a new one and its confirmation,
 * plus a hidden flag. Attributes check that each field is present and that the confirmation equals
 * Password, and apply PasswordLength and PasswordStrength rules to the new one, taking labels and
 * messages from the resource class by key name. Validate adds one check attributes cannot express,
 * tying OldPassword to the signed-in user.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Melreza.WebStore.Client.Web.Security;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;
using Melreza.WebStore.StarterSite.Web.Resources.Models.Account;
using ChangePasswordViewModelResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Account.ChangePasswordViewModel;

namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    public class ChangePasswordViewModel : IValidatableObject
    {
        [Display(Name = "OldPasswordLabel", ResourceType = typeof(ChangePasswordViewModelResources))]
        [Required(ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordRequiredErrorMessage")]
        [DataType(DataType.Password)]
        public string OldPassword { get; set; }

        [Display(Name = "PasswordLabel", ResourceType = typeof(ChangePasswordViewModelResources))]
        [Required(ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordRequiredErrorMessage")]
        [PasswordLength(ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordLengthErrorMessage")]
        [PasswordStrength(ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordStrengthErrorMessage")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Display(Name = "ConfirmPasswordLabel", ResourceType = typeof(ChangePasswordViewModelResources))]
        [Required(ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordRequiredErrorMessage")]
        [Compare("Password", ErrorMessageResourceType = typeof(ChangePasswordViewModelResources), ErrorMessageResourceName = "PasswordNotMatchErrorMessage")]
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

        /// <summary>
        /// Rendered as a hidden input with no visible value, so it travels with the form.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public bool PasswordChanged { get; set; }

        /// <summary>
        /// Yields at most one result, so an empty sequence means the old password was accepted.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Needs a live request: HttpContext.Current is null outside one, which would throw
            // here. The user name comes from the current identity, never from the form.
            if (!Membership.ValidateUser(HttpContext.Current.User.Identity.Name, OldPassword))
            {
                yield return new ValidationResult(ChangePasswordViewModelResources.WrongOldPasswordErrorMessage);
            }
        }
    }
}
