/*
 * Holds the account form: e-mail, security question and answer, title, names, hidden round-trip
 * flags and the customer's address references, each field checked by data annotations. Validate
 * adds one model-level rule, refusing an e-mail held by another account when the membership
 * provider demands unique addresses. The two collection properties never return null, so views can
 * enumerate them without checks.
 */
namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.Security;
    using Melreza.WebStore.Client.Web.Security;
    using Melreza.WebStore.Services.Contract.Data.Profiler;
    using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;
    using IndexViewModelResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Account.IndexViewModel;
    using Membership = Melreza.WebStore.Client.Web.Security.Membership;
    
    public class IndexViewModel : IValidatableObject
    {
        private IEnumerable<AddressReference> _addresses;
        private  IEnumerable<SelectListItem> _availableTitles;

        /// <summary>
        /// Required rejects null or empty input, while StringLength caps the value at 256
        /// characters but lets null through, so Required is what stops a missing e-mail.
        /// </summary>
        [DataType(DataType.EmailAddress)]
        [Display(ResourceType = typeof(IndexViewModelResources), Name= "EmailLabel")]
        [Required(ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "EmailRequiredErrorMessage")]
        [Email(ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "InvalidEmailErrorMessage")]
        [StringLength(256, ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "EmailLengthErrorMessage")]
        public string Email { get; set; }

        /// <summary>
        /// Optional: only the 256-character limit applies here, and Answer below has no length
        /// limit at all.
        /// </summary>
        [StringLength(256, ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "QuestionLengthErrorMessage")]
        [Display(ResourceType = typeof(IndexViewModelResources), Name = "QuestionLabel")]
        public string Question { get; set; }

        [Display(ResourceType = typeof(IndexViewModelResources), Name = "AnswerLabel")]
        public string Answer { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until a title is assigned.
        /// </summary>
        [Display(ResourceType = typeof(IndexViewModelResources), Name = "TitleIdLabel")]
        public int TitleId { get; set; }

        /// <summary>
        /// FirstName and LastName are required and capped at 50 characters; MiddleName shares the
        /// cap but may be left empty.
        /// </summary>
        [Display(ResourceType = typeof(IndexViewModelResources), Name = "FirstNameLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "FirstNameLengthErrorMessage")]
        [Required(ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "FirstNameRequiredErrorMessage")]
        public string FirstName { get; set; }

        [StringLength(50, ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "MiddleNameLengthErrorMessage")]
        [Display(ResourceType = typeof(IndexViewModelResources), Name = "MiddleNameLabel")]
        public string MiddleName { get; set; } 

        [Display(ResourceType = typeof(IndexViewModelResources), Name = "LastNameLabel")]
        [Required(ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "LastNameRequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(IndexViewModelResources), ErrorMessageResourceName = "LastNameLengthErrorMessage")]
        public string LastName { get; set; }
        
        /// <summary>
        /// Rendered as hidden inputs with no visible label, so these three values travel back with
        /// the post unchanged unless the client alters them.
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public string ReturnUrl { get; set; }
        
        [HiddenInput(DisplayValue = false)]
        public bool AccountModified { get; set; }

        [HiddenInput(DisplayValue = false)]
        public bool AccountCreated { get; set; }


        /// <summary>
        /// Lazily replaces null with an empty sequence and keeps it, so assigning null later makes
        /// the next read return empty again instead of null.
        /// </summary>
        public IEnumerable<AddressReference> Addresses 
        {
            get 
            {
                if (_addresses == null)
                {
                    _addresses = Enumerable.Empty<AddressReference>();
                }
                return _addresses;
            }
            set
            {
                _addresses = value;
            }
        }

        public class AddressReference
        {
            public Guid AddressId { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Same null-to-empty rule as Addresses, for the title drop-down items.
        /// </summary>
        public IEnumerable<SelectListItem> AvailableTitles 
        { 
            get
            {
                if (_availableTitles == null)
                {
                    _availableTitles = Enumerable.Empty<SelectListItem>();
                }
                return _availableTitles;
            }
            set
            {
                _availableTitles = value;
            }
        }


        /// <summary>
        /// Yields nothing when another provider is configured, and a single
        /// ValidationResult.Success, which is null, when the provider does not demand unique
        /// e-mails.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (Membership.Provider is ServiceMembershipProvider)
            {
                MembershipProvider membershipProvider = Membership.Provider as ServiceMembershipProvider;
                if (!membershipProvider.RequiresUniqueEmail)
                {
                    yield return ValidationResult.Success;
                    yield break;
                }
                // Accounts are compared by ProviderUserKey so the signed-in customer's own record
                // is skipped; for example, saving an unchanged e-mail finds only that customer and
                // yields no error.
                CustomerUser existingUser = Membership.GetCustomer();
                foreach (MembershipUser user in Membership.FindUsersByEmail(Email))
                {
                    if (!user.ProviderUserKey.Equals(existingUser.ProviderUserKey))
                    {
                        // One result is yielded per other account found, so two foreign owners
                        // give the same message twice, beside the e-mail field.
                        yield return new ValidationResult(IndexViewModelResources.EmailAleardyUsedErrorMessage, new string[] { "Email" });
                    }
                }
            }
        }
    }
}
