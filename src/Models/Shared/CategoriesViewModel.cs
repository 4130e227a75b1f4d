/*
 * Carries a list of categories, each with an identifier, name and description. The getter turns
 * null into an empty sequence, so consumers can always enumerate it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melreza.WebStore.StarterSite.Web.Models.Shared
{
    public class CategoriesViewModel
    {
        public IEnumerable<Category> Categories
        {
            get
            {
                // A null assignment is replaced on the next read, and the empty sequence is kept.
                if (_categories == null)
                {
                    _categories = Enumerable.Empty<Category>();
                }
                return _categories;
            }
            set { _categories = value; }
        }
        private IEnumerable<Category> _categories;
        public class Category
        {
            public System.Guid CategoryId { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
        }
    }
}
