/*
 * Holds a product for display, with nested records for its categories, properties, variants and
 * related products, each keeping only the fields shown. RelatedProduct extends VariantProduct, so
 * it shares the id, name, prices and image, and adds whether it is variable and its brand.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Models.Catalog
{
    /// <summary>
    /// A product as a category page lists it and as its own page shows it. ProductId is the
    /// product that is bought: the selected variant of a variable product, whose own id is then
    /// VariantProductId.
    /// </summary>
    public class ProductViewModel
    {
        public Guid ProductId { get; set; }
        public Guid? VariantProductId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVariable { get; set; }
        /// <summary>
        /// Both prices are nullable, so a product may have no sale price or no cut price, and
        /// Discounts is text rather than a number.
        /// </summary>
        public decimal? SalePrice { get; set; }
        public decimal? CutPrice { get; set; }
        public string Discounts { get; set; }
        public string ImageUrl { get; set; }
        public string ImageAlternateText { get; set; }
        public Guid? BrandId { get; set; }
        public string BrandName { get; set; }
        /// <summary>
        /// Quantities are MVC SelectListItem entries, the type MVC uses to fill a drop-down list.
        /// </summary>
        public IEnumerable<SelectListItem> Quantities { get; set; }
        public IEnumerable<Category> ParentCategories { get; set; }
        public IEnumerable<Property> Properties { get; set; }
        public IEnumerable<VariantProduct> VariantProducts { get; set; }
        public IEnumerable<RelatedProduct> RelatedProducts { get; set; }

        public class Category
        {
            public Guid CategoryId { get; set; }
            public string Name { get; set; }
        }

        public class Property
        {
            public string Name { get; set; }
            public string Type { get; set; }
            /// <summary>
            /// Value is typed as object and its kind is given only by the Type string, so code
            /// reading it must check Type before casting.
            /// </summary>
            public object Value { get; set; }
        }

        public class VariantProduct
        {
            public Guid ProductId { get; set; }
            public string Name { get; set; }
            public decimal? SalePrice { get; set; }
            public decimal? CutPrice { get; set; }
            public string ImageUrl { get; set; }
            public string ImageAlternateText { get; set; }
        }

        public class RelatedProduct : VariantProduct
        {
            public bool IsVariable { get; set; }
            public Guid? BrandId { get; set; }
            public string BrandName { get; set; }
        }
    }
}
