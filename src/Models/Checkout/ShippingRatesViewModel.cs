/*
 * Holds the checkout step that picks a shipping rate for each package, along with the basket and
 * the billing and shipping addresses. Validate does not trust the posted packages. It reloads the
 * "Default" basket from the store client and requires a selection with a chosen rate for every
 * non-virtual package. Both lists are created on first read, so they are never null when read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.StarterSite.Runtime.Web;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout {
    public class ShippingRatesViewModel : IValidatableObject {
        private List<ShippingRateSelection> _shippingRateSelections;

        public BasketViewModel Basket { get; set; }

        public AddressViewModel BillingAddress { get; set; }

        public AddressViewModel ShippingAddress { get; set; }

        /// <summary>
        /// The getter creates an empty list on first read, so views and model binding can add to it
        /// directly. Setting null brings back that first-read behavior.
        /// </summary>
        public List<ShippingRateSelection> ShippingRateSelections {
            get {
                if (_shippingRateSelections == null) {
                    _shippingRateSelections = new List<ShippingRateSelection>();
                }
                return _shippingRateSelections;
            }
            set { _shippingRateSelections = value; }
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext) {
            // Suppose the basket holds package A (shippable) and package B (virtual). Only A is
            // checked. If a selection for A has a rate value, the check passes; if A has no
            // selection or a null value, it fails. An empty basket, or one with only virtual
            // packages, passes because All over an empty sequence is true.
            bool allPackagesHaveRate = StarterSiteContext.Current.WebStoreClient.StoreClient.GetBaskets(new[] { "Default" }).SelectMany(b => b.Packages).Where(p => !p.Virtual).Select(p => p.PackageId).All(pid => ShippingRateSelections.Any(srs => srs.PackageId == pid && srs.SelectedShippingRateValueId.HasValue));

            if (!allPackagesHaveRate) {
                // Only one error is yielded, however many packages lack a rate.
                yield return new ValidationResult(Resources.Models.Checkout.ShippingRatesViewModel.MissingShippingRateValueErrorMessage);
            }
        }

        public class ShippingRateValue {
            public Guid ShippingRateValueId { get; set; }
            public string Description { get; set; }
            public string CarrierName { get; set; }
            public string CarrierCode { get; set; }
            public string LogoUrl { get; set; }
            public string LogoAlternateText { get; set; }
            public decimal Price { get; set; }
            public decimal Taxes { get; set; }
            public decimal PriceIncludingTaxes { get; set; }
        }

        public class ShippingRateSelection {
            private List<ShippingRateValue> _availableShippingRateValues;

            /// <summary>
            /// Because the Guid is nullable, Required flags a package whose rate was left
            /// unselected.
            /// </summary>
            [Required(ErrorMessageResourceType = typeof(Resources.Models.Checkout.ShippingRatesViewModel), ErrorMessageResourceName = "SelectedShippingRateValueIdRequiredErrorMessage")]
            public Guid? SelectedShippingRateValueId { get; set; }
            public Guid PackageId { get; set; }
            public int PackageIndex { get; set; }
            /// <summary>
            /// Created on first read, the same way as ShippingRateSelections.
            /// </summary>
            public List<ShippingRateValue> AvailableShippingRateValues {
                get {
                    if (_availableShippingRateValues == null) {
                        _availableShippingRateValues = new List<ShippingRateValue>();
                    }
                    return _availableShippingRateValues;
                }
                set { _availableShippingRateValues = value; }
            }
        }
    }
}
