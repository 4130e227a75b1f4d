using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Common;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.StarterSite.Runtime.Web
{
    /// <summary>
    /// What a request of the site works with: its store client, the catalog, the country and
    /// currency of the shop and the settings. One instance a request, kept in its items.
    /// </summary>
    public class StarterSiteContext
    {
        private readonly StarterSiteConfiguration configuration = new StarterSiteConfiguration();
        private WebStoreClient webStoreClient;
        private StoreContext storeContext;

        public static StarterSiteContext Current
        {
            get
            {
                StarterSiteContext current = HttpContext.Current.Items[typeof(StarterSiteContext)] as StarterSiteContext;
                if (current == null)
                {
                    current = new StarterSiteContext();
                    HttpContext.Current.Items[typeof(StarterSiteContext)] = current;
                }
                return current;
            }
        }

        public StarterSiteConfiguration Configuration
        {
            get { return configuration; }
        }

        public WebStoreClient WebStoreClient
        {
            get { return webStoreClient ?? (webStoreClient = new WebStoreClient()); }
        }

        /// <summary>
        /// The catalog that the CatalogCode setting names; null when there is none.
        /// </summary>
        public Catalog Catalog
        {
            get { return WebStoreClient.CatalogClient.Catalogs.Where(c => c.Code == Configuration.CatalogCode).FirstOrDefault(); }
        }

        public int CountryId
        {
            get { return Configuration.CountryId; }
        }

        public int CurrencyId
        {
            get { return Configuration.CurrencyId; }
        }

        public StoreContext StoreContext
        {
            get { return storeContext ?? (storeContext = WebStoreClient.StoreClient.GetStoreContext()); }
        }

        /// <summary>
        /// The titles a customer can choose, for a drop-down.
        /// </summary>
        public IEnumerable<SelectListItem> Titles
        {
            get { return Enum.GetValues(typeof(Title)).Cast<Title>().Select(t => new SelectListItem { Text = t.ToString(), Value = ((int)t).ToString() }); }
        }
    }
}
