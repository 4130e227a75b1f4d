using System;
using System.ComponentModel.DataAnnotations;

using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;

using AddressResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Checkout.AddressViewModel;
using AccountAddressResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Account.AddressViewModel;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    /// <summary>
    /// Validation rules for a checkout address. Required fields are FirstName, LastName, Line1,
    /// City and CountryId; every other text field may be null or empty and is limited only in
    /// length. Most text fields cap at 50 characters, while Email and Company allow 256.
    /// </summary>
    public class AddressViewModel
    {
		/// <summary>
		/// Gets or sets the value of the title, according to its identifier : TitleId.
		/// </summary>
        public String TitleLabel { get; set; }

		/// <summary>
		/// Gets or sets the value of the country, according to its identifier : CountryId.
		/// </summary>
        public String CountryName { get; set; }

		/// <summary>
		/// Gets or sets the value of the region, according to its identifier : RegionId.
		/// </summary>
        public String RegionName { get; set; }


        /// <summary>
        /// A non-nullable int with no Required attribute, so a missing value binds as 0 instead of
        /// producing a validation error. CountryId is an int? precisely so that Required can reject
        /// a missing selection.
        /// </summary>
        [Display(ResourceType = typeof(AddressResources), Name = "TitleIdLabel")]
        public int TitleId { get; set; }

		/// <summary>
		/// Gets or sets a valid first name.
		/// </summary>
		[Required(ErrorMessageResourceType = typeof(AddressResources),
           ErrorMessageResourceName = "FirstNameRequiredErrorMessage")]
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "FirstNameLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "FirstNameLabel")]
        public String FirstName { get; set; }

		/// <summary>
		/// Gets or sets a valid middle name.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "MiddleNameLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "MiddleNameLabel")]
        public String MiddleName { get; set; }

		/// <summary>
		/// Gets or sets a valid last name.
		/// </summary>
        [Required(ErrorMessageResourceType = typeof(AddressResources),
           ErrorMessageResourceName = "LastNameRequiredErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "LastNameLabel")]
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "LastNameLengthErrorMessage")]
		public String LastName { get; set; }

		/// <summary>
		/// Gets or sets a valid email.
		/// </summary>
		[Email(ErrorMessageResourceType = typeof(AccountAddressResources),
				ErrorMessageResourceName = "EmailErrorMessage")]
        [StringLength(256, ErrorMessageResourceType = typeof(AddressResources),
            ErrorMessageResourceName = "EmailLengthErrorMessage")]
		[DataType(DataType.EmailAddress)]
		[Display(ResourceType = typeof(AddressResources), Name = "EmailLabel")]
		public String Email { get; set; }

		/// <summary>
		/// Gets or sets a valid company name.
		/// </summary>
		[StringLength(256, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "CompanyLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "CompanyLabel")]
		public String Company { get; set; }

		/// <summary>
		/// Gets or sets a valid line.
		/// </summary>
        [Required(ErrorMessageResourceType = typeof(AddressResources),
           ErrorMessageResourceName = "Line1RequiredErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "Line1Label")]
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "Line1LengthErrorMessage")]
		public String Line1 { get; set; }

		/// <summary>
		/// Gets or sets a valid number.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "Line2LengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "Line2Label")]
		public String Line2 { get; set; }

		/// <summary>
		/// Gets or sets valid complement.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "Line3LengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "Line3Label")]
		public String Line3 { get; set; }

		/// <summary>
		/// Gets or sets a valid floor number.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "FloorLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "FloorLabel")]
		public String Floor { get; set; }
		
		/// <summary>
		/// Gets or sets a valid digicode.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "DigiCodeLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "DigiCodeLabel")]
		public String DigiCode { get; set; }

		/// <summary>
		/// Gets or sets a valid zipcode.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
            ErrorMessageResourceName = "ZipCodeLengthErrorMessage")] 
		[Display(ResourceType = typeof(AddressResources), Name = "ZipCodeLabel")]
		public String ZipCode { get; set; }

		/// <summary>
		/// Gets or sets a valid city.
		/// </summary>
        [Required(ErrorMessageResourceType = typeof(AddressResources),
           ErrorMessageResourceName = "CityRequiredErrorMessage")]
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "CityLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "CityLabel")]
		public String City { get; set; }
		/// <summary>
		/// Gets or sets a valid country.
		/// </summary>
		[Display(ResourceType = typeof(AddressResources), Name = "CountryIdLabel")]
        [Required(ErrorMessageResourceType = typeof(AddressResources),
           ErrorMessageResourceName = "CountryIdRequiredErrorMessage")]
		public int? CountryId { get; set; }

		/// <summary>
		/// Gets or sets a valid department or region.
		/// </summary>
		[Display(ResourceType = typeof(AddressResources), Name = "RegionIdLabel")]
		public Guid? RegionId { get; set; }

		/// <summary>
		/// Gets or sets a valid phone number.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "PhoneNumberLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "PhoneNumberLabel")]
		public String PhoneNumber { get; set; }

		/// <summary>
		/// Gets or sets a valid mobile number.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "MobileNumberLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "MobileNumberLabel")]
		public String MobileNumber { get; set; }

		/// <summary>
		/// Gets or sets a valid fax number.
		/// </summary>
		[StringLength(50, ErrorMessageResourceType = typeof(AddressResources),
			ErrorMessageResourceName = "FaxNumberLengthErrorMessage")]
		[Display(ResourceType = typeof(AddressResources), Name = "FaxNumberLabel")]
		public String FaxNumber { get; set; }
    }
}
