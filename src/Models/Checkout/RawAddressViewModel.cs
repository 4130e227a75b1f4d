/*
 * Extends the shared address model for checkout with the basket and with flags for whether this is
 * the shipping address and whether a separate one is wanted. It also holds the country, region and
 * title drop-down choices, each returning an empty sequence when unset. Validate adds two rules
 * the annotations can't express. An e-mail is needed unless this is the shipping address. A region
 * is needed only when the chosen country has regions, which it checks by asking the store client
 * at validation time.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
using Melreza.WebStore.StarterSite.Runtime.Web;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    public class RawAddressViewModel : AddressViewModel, IValidatableObject
    {
        private IEnumerable<SelectListItem> _availableCountries;
        private IEnumerable<SelectListItem> _availableRegions;
        private IEnumerable<SelectListItem> _availableTitles;

        public BasketViewModel Basket { get; set; }
        public bool ShippingAddress { get; set; }
        [Display(ResourceType = typeof(Resources.Models.Checkout.RawAddressViewModel), Name = "DifferentShippingAddressLabel")]
        public bool DifferentShippingAddress { get; set; }

        public IEnumerable<SelectListItem> AvailableCountries
        {
            get
            {
                if (this._availableCountries == null)
                {
                    this._availableCountries = Enumerable.Empty<SelectListItem>();
                }
                return this._availableCountries;
            }
            set
            {
                this._availableCountries = value;
            }
        }
        
        public IEnumerable<SelectListItem> AvailableRegions
        {
            get
            {
                if (this._availableRegions == null)
                {
                    this._availableRegions = Enumerable.Empty<SelectListItem>();
                }
                return this._availableRegions;
            }
            set
            {
                this._availableRegions = value;
            }
        }
        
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
            // E-mail is demanded only when ShippingAddress is false; a shipping address may leave
            // it empty.
            if (!this.ShippingAddress && string.IsNullOrEmpty(this.Email))
            {
                yield return new ValidationResult(Resources.Models.Checkout.RawAddressViewModel.EmailRequiredErrorMessage, new[] { "Email" });
            }

            // Region is required only when a country is chosen and the store lists at least one
            // region for it. For example, a country with no regions passes with RegionId null, and
            // with no country chosen no lookup happens.
            if (!this.RegionId.HasValue && this.CountryId.HasValue)
            {
                // Reaches the store through the static StarterSiteContext.Current, so this check
                // needs that context to be available and makes a region lookup on each validation.
                if (StarterSiteContext.Current.WebStoreClient.StoreClient.GetRegions(this.CountryId.Value).Any())
                {
                    yield return new ValidationResult(Resources.Models.Checkout.RawAddressViewModel.RegionIdRequiredErrorMessage, new[] { "RegionId" });
                }
            }

            yield break;
        }
    }
}
