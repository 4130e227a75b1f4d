/*
 * Shapes a brand page as the brand's id and name, plus the products listed under it. Each product
 * is a nested Product record with display fields, brand fields and prices. Products never returns
 * null: it substitutes an empty sequence when unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melreza.WebStore.StarterSite.Web.Models.Catalog
{
    public class BrandViewModel
    {
        private IEnumerable<Product> _products;

        public Guid BrandId { get; set; }
        public string Name { get; set; }

        public IEnumerable<Product> Products
        {
            get
            {
                if (this._products == null)
                {
                    this._products = Enumerable.Empty<Product>();
                }
                return this._products;
            }
            set
            {
                this._products = value;
            }
        }

        /// <summary>
        /// BrandId and BrandName are repeated on each product, so a product record carries its
        /// brand without a reference back to the outer model.
        /// </summary>
        public class Product
        {
            public Guid ProductId { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
            public string ImageUrl { get; set; }
            public Guid BrandId { get; set; }
            public string BrandName { get; set; }
            public decimal SalePrice { get; set; }
            
            /// <summary>
            /// Nullable, unlike SalePrice, so a product may have no cut price at all.
            /// </summary>
            public decimal? CutPrice { get; set; }
        }
    }
}
