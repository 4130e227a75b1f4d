/*
 * Carries the new-account registration form, with annotations for required fields, lengths, e-mail
 * format, unique e-mail and username, password rules and confirmation. Every annotation takes its
 * label and message from the view model's resource class. Validate adds the rules that depend on
 * membership configuration: when the provider requires a security question and answer, both become
 * mandatory. AvailableTitles supplies the title drop-down choices and never returns null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;

namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    public class NewViewModel : IValidatableObject
    {
        /// <summary>
        /// Backing list for AvailableTitles; it stays null until it is set or first read.
        /// </summary>
        private IEnumerable<SelectListItem> _availableTitles;
        
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "TitleIdLabel")]
        public int TitleId { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "FirstNameRequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "FirstNameLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "FirstNameLabel")]
        public string FirstName { get; set; }
        
        /// <summary>
        /// Optional field: only the 50-character limit applies, so a null or empty middle name
        /// passes.
        /// </summary>
        [StringLength(50, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "MiddleNameLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "MiddleNameLabel")]
        public string MiddleName { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "LastNameRequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "LastNameLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "LastNameLabel")]
        public string LastName { get; set; }

        /// <summary>
        /// Required, e-mail format, uniqueness and a 256-character limit all apply, and each
        /// failing attribute adds its own resource message to this field.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "EmailRequiredErrorMessage")]
        [Email(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "InvalidEmailErrorMessage")]
        [UniqueEmail(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "UniqueEmailErrorMessage")]
        [StringLength(256, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "EmailLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "EmailLabel")]
        public string Email { get; set; }

        /// <summary>
        /// Like Email, the username is capped at 256 characters and must pass the uniqueness check.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "UsernameRequiredErrorMessage")]
        [StringLength(256, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "UsernameLengthErrorMessage")]
        [UniqueUsername(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "UniqueUsernameErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "UserNameLabel")]
        public string Username { get; set; }

        /// <summary>
        /// Length and strength rules come from the PasswordLength and PasswordStrength attributes
        /// rather than from numbers written here.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "PasswordRequiredErrorMessage")]
        [DataType(DataType.Password)]
        [PasswordLength(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "PasswordLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "PasswordLabel")]
        [PasswordStrength(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "PasswordStrengthErrorMessage")]
        public string Password { get; set; }

        /// <summary>
        /// Compare looks up the Password property by its name string, so renaming Password means
        /// updating this argument too.
        /// </summary>
        [Compare("Password", ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "PasswordNotMatchErrorMessage")]
        [Required(ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "ConfirmPasswordRequiredErrorMessage")]
        [DataType(DataType.Password)]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "PasswordConfirmationLabel")]
        public string ConfirmPassword { get; set; }
        
        /// <summary>
        /// Question and Answer carry no Required attribute; Validate makes them mandatory only when
        /// the membership provider demands them.
        /// </summary>
        [StringLength(256, ErrorMessageResourceType = typeof(Resources.Models.Account.NewViewModel), ErrorMessageResourceName = "QuestionLengthErrorMessage")]
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "QuestionLabel")]
        public string Question { get; set; }

        /// <summary>
        /// No length limit is declared for the answer.
        /// </summary>
        [Display(ResourceType = typeof(Resources.Models.Account.NewViewModel), Name = "AnswerLabel")]
        public string Answer { get; set; }

        /// <summary>
        /// Rendered as a hidden input so the value survives the form post.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public string ReturnUrl { get; set; }

        /// <summary>
        /// Lazily swaps a null list for an empty sequence, so views can enumerate it without a null
        /// check; assigning null also ends up as empty on the next read.
        /// </summary>
        public IEnumerable<SelectListItem> AvailableTitles
        {
            get
            {
                if (this._availableTitles == null)
                {
                    this._availableTitles = Enumerable.Empty<SelectListItem>();
                }
                return this._availableTitles;
            }
            set
            {
                this._availableTitles = value;
            }
        }

        // IValidatableObject members

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Reads the configured membership setting; when it is false, a single Success result
            // is yielded and neither the question nor the answer is checked.
            if (!Membership.RequiresQuestionAndAnswer)
            {
                yield return ValidationResult.Success;
                yield break;
            }

            // Question and Answer are checked independently, so both errors can be reported in one
            // pass, each tied to its property name so it shows beside that field.
            if (string.IsNullOrEmpty(this.Question))
            {
                yield return new ValidationResult(Resources.Models.Account.NewViewModel.QuestionRequiredErrorMessage, new[] { "Question" });
            }

            if (string.IsNullOrEmpty(this.Answer))
            {
                yield return new ValidationResult(Resources.Models.Account.NewViewModel.AnswerRequiredErrorMessage, new[] { "Answer" });
            }

            // As an iterator, none of these checks run until the caller enumerates the results.
            yield break;
        }
    }
}
