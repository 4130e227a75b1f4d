/*
 * Carries a placed order for display: identity, status and creation date, then shipping, line-item
 * and order amounts as preformatted strings, and a list of packages each holding its own line
 * items. The class only stores values; no totals are computed or checked here, so callers must
 * fill every amount consistently. Packages and each package's LineItems read as empty rather than
 * null.
 */
namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Melreza.WebStore.Services.Contract.Data.Store;

    public class OrderViewModel
    {
        public Guid OrderId { get; set; }

        public int Number { get; set; }

        public OrderStatus Status { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Each block of four is total, discount, taxes and the combined figure; all are strings,
        /// so formatting and currency are fixed by whoever fills them.
        /// </summary>
        public string ShippingTotal { get; set; }
        public string ShippingDiscount { get; set; }
        public string ShippingTaxes { get; set; }
        public string ShippingTotalIncludingDiscountAndTaxes { get; set; }

        public string LineItemsTotal { get; set; }
        public string LineItemsDiscount { get; set; }
        public string LineItemsTaxes { get; set; }
        public string LineItemsTotalIncludingDiscountAndTaxes { get; set; }

        /// <summary>
        /// Order-level amounts sit beside the shipping and line-item blocks and are not computed
        /// from them.
        /// </summary>
        public string OrderTotal { get; set; }
        public string OrderDiscount { get; set; }
        public string OrderTaxes { get; set; }
        public string OrderTotalIncludingDiscountAndTaxes { get; set; }

        private IEnumerable<Package> _packages;

        /// <summary>
        /// Null-safe like the other collections: a null value becomes a cached empty sequence on
        /// the next read.
        /// </summary>
        public IEnumerable<Package> Packages
        {
            get
            {
                if (_packages == null)
                {
                    _packages = Enumerable.Empty<Package>();
                }
                return _packages;
            }
            set
            {
                _packages = value;
            }
        }



        /// <summary>
        /// One shipment of the order with its own warehouse, carrier, shipping rate and line-item
        /// totals.
        /// </summary>
        public class Package
        {
            private IEnumerable<LineItem> _lineItems;

            public string Number { get; set; }
            public string WarehouseCode { get; set; }
            public string WarehouseName { get; set; }
            public string CarrierCode { get; set; }
            public string CarrierName { get; set; }
            public string ShippingRateValue { get; set; }
            public string ShippingDiscount { get; set; }
            public string ShippingTaxes { get; set; }
            public string ShippingTotalIncludingDiscountAndTaxes { get; set; }
            /// <summary>
            /// Virtual is only stored; nothing in this class changes the shipping fields based on
            /// it.
            /// </summary>
            public bool Virtual { get; set; }
            public string ShippingRateDescription { get; set; }
            public string ShippingRateCode { get; set; }

            public string LineItemsTotal { get; set; }
            public string LineItemsDiscount { get; set; }
            public string LineItemsTaxes { get; set; }
            public string LineItemsTotalIncludingDiscountAndTaxes { get; set; }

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
                set
                {
                    _lineItems = value;
                }
            }
        }

        /// <summary>
        /// One ordered product; Quantity is the only numeric field, and every price and amount
        /// stays a display string.
        /// </summary>
        public class LineItem
        {
            public string SKU { get; set; }
            public string ProductName { get; set; }
            public string UnitPrice { get; set; }
            public int Quantity { get; set; }
            public string Total { get; set; }
            public string Discount { get; set; }
            public string Taxes { get; set; }
            public string TotalIncludingDiscountAndTaxes { get; set; }
        }
    }
}
