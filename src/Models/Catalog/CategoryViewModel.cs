/*
 * Holds what a category page shows: the category, one page of its products with paging numbers,
 * and three lists of nearby categories, each reduced to id and name through the nested Category
 * type.
 */
using System;
using System.Collections.Generic;

namespace Melreza.WebStore.StarterSite.Web.Models.Catalog
{
    /// <summary>
    /// A page of a category: its products, and the categories around it.
    /// </summary>
    public class CategoryViewModel
    {
        public Guid CategoryId { get; set; }
        public string Name { get; set; }
        public int CurrentPage { get; set; }
        public int PageCount { get; set; }
        public int ProductCount { get; set; }
        public IEnumerable<Category> ParentCategories { get; set; }
        public IEnumerable<Category> ChildCategories { get; set; }
        public IEnumerable<Category> AdjacentCategories { get; set; }
        public IEnumerable<ProductViewModel> Products { get; set; }

        /// <summary>
        /// Carries only id and name, and is shared by the parent, child and adjacent category
        /// lists.
        /// </summary>
        public class Category
        {
            public Guid CategoryId { get; set; }
            public string Name { get; set; }
        }
    }
}
