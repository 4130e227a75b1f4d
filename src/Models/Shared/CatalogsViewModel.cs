/*
 * Carries catalog choices for a select list. The getter returns an empty sequence in place of
 * null, so views can enumerate it without checking, even after null is assigned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Models.Shared {
    public class CatalogsViewModel {
        private IEnumerable<SelectListItem> _catalogs;

        public IEnumerable<SelectListItem> Catalogs {
            get {
                if (_catalogs == null) {
                    _catalogs = Enumerable.Empty<SelectListItem>();
                }
                return _catalogs;
            }
            set {
                _catalogs = value;
            }
        }
    }
}
