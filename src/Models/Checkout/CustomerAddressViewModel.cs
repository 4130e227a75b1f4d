/*
 * Holds the checkout address step: the basket, the chosen address id, whether shipping goes to a
 * different address, and the addresses to choose from, which never read as null.
 */
namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using CustomerAddressViewModelResources = Melreza.WebStore.StarterSite.Web.Resources.Models.Checkout.CustomerAddressViewModel;

    public class CustomerAddressViewModel
    {
        private IEnumerable<AddressReference> _availableAddress;

        public BasketViewModel Basket { get; set; }

        /// <summary>
        /// Nullable so Required can fire with its resource message when no address is posted;
        /// Guid.Empty is not null and still passes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CustomerAddressViewModelResources), ErrorMessageResourceName = "SelectedAddressIdRequiredErrorMessage")]
        public Guid? SelectedAddressId { get; set; }

        [Display(ResourceType = typeof(CustomerAddressViewModelResources), Name = "DifferentShippingAddressLabel")]
        public bool DifferentShippingAddress { get; set; }

        /// <summary>
        /// Kept apart from DifferentShippingAddress; nothing here links the two flags.
        /// </summary>
        public bool ShippingAddress{ get; set; }

        public IEnumerable<AddressReference> AvailableAddress
        {
            get
            {
                if (_availableAddress == null)
                {
                    _availableAddress = Enumerable.Empty<AddressReference>();
                }
                return _availableAddress;
            }
            set
            {
                _availableAddress = value;
            }
        }

        public class AddressReference
        {
            public Guid AddressId { get; set; }
            public string Name { get; set; }
        }
    }
}
