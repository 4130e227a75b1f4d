/*
 * Holds three option lists, for cultures, currencies and countries, ready for drop-down lists.
 * Each getter replaces a null backing field with an empty sequence and stores it, so a view can
 * bind every list even when the caller set none. The class does no lookups of its own; whoever
 * builds it supplies the items and the selected flags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Models.Shared
{
    public class ContextViewModel
    {
        /// <summary>
        /// Backing fields start null; only the getters below replace them with empty sequences.
        /// </summary>
        private IEnumerable<SelectListItem> _currencies;
        private IEnumerable<SelectListItem> _countries;
        private IEnumerable<SelectListItem> _cultures;

        public IEnumerable<SelectListItem> Cultures
        { 
            get
            {
                // Setting Cultures to null and reading it again yields an empty sequence, not
                // null.
                if (_cultures == null)
                {
                    _cultures = Enumerable.Empty<SelectListItem>();
                }
                return _cultures;
            }
            set { _cultures = value; }
        }
        public IEnumerable<SelectListItem> Currencies 
        { 
            get 
            {
                if (_currencies == null)
                {
                    _currencies = Enumerable.Empty<SelectListItem>();
                }
                return _currencies; 
            } 
            set { _currencies = value; } 
        }
        public IEnumerable<SelectListItem> Countries 
        { 
            get
            {
                if (_countries == null)
                {
                    _countries = Enumerable.Empty<SelectListItem>();
                }
                return _countries; 
            } 
            set { _countries = value; } 
        }
    }
}
