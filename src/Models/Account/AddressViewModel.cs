using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using Melreza.WebStore.Client.Web.Security;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.StarterSite.Runtime.Web;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;
using AddressViewModelResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Account.AddressViewModel;

namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    /// <summary>
    /// AddressViewModel for use with views.
    /// </summary>
    public class AddressViewModel : IValidatableObject
    {

        #region Fields
        /// <summary>
        /// Backing lists for the drop-downs. They are filled by whoever builds the model, not by
        /// model binding, so they must be set again before a view is shown after a failed post.
        /// </summary>
        private IEnumerable<SelectListItem> _availableCountries;
        private IEnumerable<SelectListItem> _availableRegions;
        private IEnumerable<SelectListItem> _availableTitles;
        #endregion Fields

        #region Properties
        /// <summary>
        /// Gets or sets the AddressId.
        /// </summary>
        /// <value>The AddressId.</value>
        public Guid? AddressId { get; set; }
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        /// <value>The Name.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "NameLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "NameLengthErrorMessage")]
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "NameRequiredErrorMessage")]
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the TitleId.
        /// </summary>
        /// <value>The TitleId.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "TitleIdLabel")]
        public int TitleId { get; set; }
        /// <summary>
        /// Gets or sets the FirstName.
        /// </summary>
        /// <value>The FirstName.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "FirstNameLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "FirstNameLengthErrorMessage")]
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "FirstNameRequiredErrorMessage")]
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the MiddleName.
        /// </summary>
        /// <value>The MiddleName.</value>
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "MiddleNameLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "MiddleNameLabel")]
        public string MiddleName { get; set; }
        /// <summary>
        /// Gets or sets the LastName.
        /// </summary>
        /// <value>The LastName.</value>
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "LastNameRequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "LastNameLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "LastNameLabel")]
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the Email.
        /// </summary>
        /// <value>The Email.</value>
        [StringLength(256, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "EmailLengthErrorMessage")]
        [Email(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "EmailErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "EmailLabel")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the Floor.
        /// </summary>
        /// <value>The Floor.</value>
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "FloorLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "FloorLabel")]
        public string Floor { get; set; }
        /// <summary>
        /// Gets or sets the Digicode.
        /// </summary>
        /// <value>The Digicode.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "DigicodeLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "DigiCodeLengthErrorMessage")]
        public string Digicode { get; set; }
        /// <summary>
        /// Gets or sets the Line1.
        /// </summary>
        /// <value>The Line1.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "Line1Label")]
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "Line1RequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "Line1LengthErrorMessage")]
        public string Line1 { get; set; }
        /// <summary>
        /// Gets or sets the Line2.
        /// </summary>
        /// <value>The Line2.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "Line2Label")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "Line2LengthErrorMessage")]
        public string Line2 { get; set; }
        /// <summary>
        /// Gets or sets the Line3.
        /// </summary>
        /// <value>The Line3.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "Line3Label")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "Line3LengthErrorMessage")]
        public string Line3 { get; set; }
        /// <summary>
        /// Gets or sets the ZipCode.
        /// </summary>
        /// <value>The ZipCode.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "ZipCodeLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "ZipCodeLengthErrorMessage")]
        public string ZipCode { get; set; }
        /// <summary>
        /// Gets or sets the City.
        /// </summary>
        /// <value>The City.</value>
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "CityRequiredErrorMessage")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "CityLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "CityLabel")]
        public string City { get; set; }
        /// <summary>
        /// Gets or sets the CountryId.
        /// </summary>
        /// <value>The CountryId.</value>
        [Required(ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "CountryIdRequiredErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "CountryIdLabel")]
        public int? CountryId { get; set; }
        /// <summary>
        /// Gets or sets the RegionId.
        /// </summary>
        /// <value>The RegionId.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "RegionIdLabel")]
        public Guid? RegionId { get; set; }
        /// <summary>
        /// Gets or sets the Company.
        /// </summary>
        /// <value>The Company.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "CompanyLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "CompanyLengthErrorMessage")]
        public string Company { get; set; }
        /// <summary>
        /// Gets or sets the MobileNumber.
        /// </summary>
        /// <value>The MobileNumber.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "MobileNumberLabel")]
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "MobileNumberLengthErrorMessage")]
        public string MobileNumber { get; set; }
        /// <summary>
        /// Gets or sets the PhoneNumber.
        /// </summary>
        /// <value>The PhoneNumber.</value>
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "PhoneNumberLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "PhoneNumberLabel")]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Gets or sets the FaxNumber.
        /// </summary>
        /// <value>The FaxNumber.</value>
        [StringLength(50, ErrorMessageResourceType = typeof(AddressViewModelResources), ErrorMessageResourceName = "FaxNumberLengthErrorMessage")]
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "FaxNumberLabel")]
        public string FaxNumber { get; set; }
        /// <summary>
        /// Gets or sets the Comment.
        /// </summary>
        /// <value>The Comment.</value>
        [Display(ResourceType = typeof(AddressViewModelResources), Name = "CommentLabel")]
        [DataType(DataType.MultilineText)]
        public string Comment { get; set; }
        /// <summary>
        /// Gets or sets the ReturnUrl.
        /// </summary>
        /// <value>The ReturnUrl.</value>
        [HiddenInput(DisplayValue = false)]
        public string ReturnUrl { get; set; }
        /// <summary>
        /// Gets or sets the AvailableCountries.
        /// </summary>
        /// <value>The AvailableCountries.</value>
        public IEnumerable<SelectListItem> AvailableCountries
        {
            get
            {
                // A null or never-set list becomes an empty sequence, so views can enumerate the
                // options without a null check. Setting null resets it to empty on the next read.
                if (_availableCountries == null)
                {
                    _availableCountries = Enumerable.Empty<SelectListItem>();
                }
                return _availableCountries;
            }
            set
            {
                _availableCountries = value;
            }
        }
        /// <summary>
        /// Gets or sets the AvailableRegions.
        /// </summary>
        /// <value>The AvailableRegions.</value>
        public IEnumerable<SelectListItem> AvailableRegions
        {
            get
            {
                // Same rule as AvailableCountries: never null when read.
                if (_availableRegions == null)
                {
                    _availableRegions = Enumerable.Empty<SelectListItem>();
                }
                return _availableRegions;
            }
            set
            {
                _availableRegions = value;
            }
        }
        /// <summary>
        /// Gets or sets the AvailableTitles.
        /// </summary>
        /// <value>The AvailableTitles.</value>
        public IEnumerable<SelectListItem> AvailableTitles
        {
            get
            {
                // Same rule as AvailableCountries: never null when read.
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
        #endregion Properties

        #region Methods
        /// <summary>
        /// Validates the content of Address.
        /// </summary>
        /// <param name="validationContext">The context.</param>
        /// <returns>list of results of the validation.</returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // The region rule applies only when RegionId is missing. A region given without a
            // country, or one from another country, is not checked here.
            if (!RegionId.HasValue)
            {
                if (CountryId.HasValue)
                {
                    // The store service is queried only when a country is chosen and no region is;
                    // an empty region list means the country has none, so no error is raised.
                    if (StarterSiteContext.Current.WebStoreClient.StoreClient.GetRegions(CountryId.Value).Any())
                    {
                        // The error is tied to RegionId so the view shows it next to the region
                        // field, not in the summary alone.
                        yield return new ValidationResult(AddressViewModelResources.RegionRequiredErrorMessage, new[] { "RegionId" });
                    }
                }
            }

            // Address names must be unique per customer, ignoring case. For a new address (no
            // AddressId) every saved address counts; when editing, the address with the same
            // AddressId is skipped, so it can keep its own name. Renaming "Home" to "home" on
            // address A clashes only with an address other than A.
            if (Membership.GetCustomer().Address.Any(a => a.Name.Equals(Name, System.StringComparison.InvariantCultureIgnoreCase) && (!AddressId.HasValue || (a.AddressId != AddressId.Value))))
            {
                // Tied to Name so the message appears beside the name field.
                yield return new ValidationResult(AddressViewModelResources.NameAlreadyUsedErrorMessage, new[] { "Name" });
            }
        }
        #endregion Methods        
    }
}
