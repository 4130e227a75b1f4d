/*
 * Carries a basket for display: order-level figures, packages, and each package's line items. Each
 * level repeats the pattern of a gross amount, a discount, taxes and a total including both. The
 * class computes nothing, so whatever fills it must keep these figures consistent. Every
 * collection property turns null into an empty sequence on read, so views can enumerate without
 * null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Melreza.WebStore.StarterSite.Web.Resources.Models.Checkout;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    public class BasketViewModel
    {
        /// <summary>
        /// Order-level line item figures; the class does not relate them to the package values, so
        /// they are only as consistent as the code that sets them.
        /// </summary>
        public decimal LineItemsTotal { get; set; }
        public decimal LineItemsDiscount { get; set; }
        public decimal LineItemsTaxes { get; set; }
        public decimal LineItemsTotalIncludingDiscountAndTaxes { get; set; }
        public decimal ShippingTotal { get; set; }
        public decimal ShippingDiscount { get; set; }
        public decimal ShippingTaxes { get; set; }
        public decimal ShippingTotalIncludingDiscountAndTaxes { get; set; }
        /// <summary>
        /// OrderTotal and its three companions sum nothing themselves; they are stored as given.
        /// </summary>
        public decimal OrderTotal { get; set; }
        public decimal OrderDiscount { get; set; }
        public decimal OrderTaxes { get; set; }
        public decimal OrderTotalIncludingDiscountAndTaxes { get; set; }
        public IEnumerable<Package> Packages
        {
            get
            {
                // Assigning null and then reading stores and returns Enumerable.Empty, so a later
                // read returns the same empty sequence rather than null.
                if (_packages == null)
                {
                    _packages = Enumerable.Empty<Package>();
                }
                return _packages;
            }
            set { _packages = value; }
        }
        private IEnumerable<Package> _packages;

        /// <summary>
        /// One basket line; Total, Discount, Taxes and TotalIncludingDiscountAndTaxes are supplied
        /// values, not derived from UnitPrice times Quantity here.
        /// </summary>
        public class LineItem
        {
            public Guid LineItemId { get; set; }
            public string SKU { get; set; }
            public string ProductName { get; set; }
            public decimal UnitPrice { get; set; }
            public int Quantity { get; set; }
            public decimal Total { get; set; }
            public decimal Discount { get; set; }
            public decimal Taxes { get; set; }
            public decimal TotalIncludingDiscountAndTaxes { get; set; }
            /// <summary>
            /// Options for a quantity drop-down; empty unless the caller fills it.
            /// </summary>
            public IEnumerable<SelectListItem> AvailableQuantities
            {
                get
                {
                    if (_availableQuantities == null)
                    {
                        _availableQuantities = Enumerable.Empty<SelectListItem>();
                    }
                    return _availableQuantities;
                }
                set { _availableQuantities = value; }
            }
            private IEnumerable<SelectListItem> _availableQuantities;
        }

        /// <summary>
        /// Groups line items with the shipping details that apply to them: warehouse, carrier,
        /// shipping rate and its own shipping and line item totals.
        /// </summary>
        public class Package
        {
            public Guid PackageId { get; set; }
            public int Index { get; set; }
            public bool Virtual { get; set; }
            public string WarehouseName { get; set; }
            public string WarehouseCode { get; set; }
            public decimal ShippingRateValue { get; set; }
            public decimal ShippingDiscount { get; set; }
            public decimal ShippingTaxes { get; set; }
            public decimal ShippingTotalIncludingDiscountAndTaxes { get; set; }
            public string CarrierName { get; set; }
            public string CarrierCode { get; set; }
            public string ShippingRateDescription { get; set; }
            public string ShippingRateCode { get; set; }
            public decimal LineItemsTotal { get; set; }
            public decimal LineItemsDiscount { get; set; }
            public decimal LineItemsTaxes { get; set; }
            public decimal LineItemsTotalIncludingDiscountAndTaxes { get; set; }
            /// <summary>
            /// Same null-to-empty rule as Packages, so a package without items still enumerates.
            /// </summary>
            public IEnumerable<LineItem> LineItems
            {
                get
                {
                    if (_lineItems == null)
                    {
                        _lineItems = Enumerable.Empty<LineItem>();
                    }
                    return _lineItems;
                }
                set { _lineItems = value; }
            }
            private IEnumerable<LineItem> _lineItems;
        }
    }
}
