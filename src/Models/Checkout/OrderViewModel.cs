using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    /// <summary>
    /// Viewmodel for validation
    /// </summary>
    public class OrderViewModel : IValidatableObject
    {
        /// <summary>
        /// Basket model
        /// </summary>
        public BasketViewModel Basket { get; set; }

        /// <summary>
        /// Shipping Address
        /// </summary>
        public AddressViewModel ShippingAddress { get; set; }

        /// <summary>
        /// Billing Address
        /// </summary>
        public AddressViewModel BillingAddress { get; set; }

        /// <summary>
        /// Confirm conditions
        /// </summary>
        [Display(ResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Checkout.OrderViewModel), Name = "AcceptConditionsLabel")]
        public bool AcceptConditions { get; set; }

        /// <summary>
        /// Validate
        /// </summary>
        /// <param name="validationContext"></param>
        /// <returns></returns>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Only the unchecked conditions box produces an error, so a false AcceptConditions is
            // the sole reason this model can fail here; the addresses and basket are not checked
            // in this method and need their own validation.
            if (!this.AcceptConditions)
            {
                // The message is returned without member names, so MVC shows it as a model-level
                // error in the summary rather than beside the checkbox.
                yield return new ValidationResult(Melreza.WebStore.StarterSite.Web.Resources.Models.Checkout.OrderViewModel.AcceptConditionsErrorMessage);
            }
        }
    }
}
