// Stand-in for the store platform's client library: the client that the site opens per request,
// and its catalog service, served as queryables over the whole catalog graph in StoreData.
using System;
using System.Linq;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.Client
{
    public class WebStoreClient : IDisposable
    {
        public WebStoreClient()
        {
            StoreClient = new StoreClient();
            CatalogClient = new CatalogClient();
        }

        public StoreClient StoreClient { get; private set; }

        public CatalogClient CatalogClient { get; private set; }

        /// <summary>
        /// The stand-in holds no connection, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class CatalogClient
    {
        public IQueryable<Catalog> Catalogs { get { return StoreData.Current.Catalogs.AsQueryable(); } }

        public IQueryable<Category> Categories { get { return StoreData.Current.Categories.AsQueryable(); } }

        public IQueryable<BaseProduct> Products { get { return StoreData.Current.Products.AsQueryable(); } }

        public IQueryable<Brand> Brands { get { return StoreData.Current.Brands.AsQueryable(); } }

        /// <summary>
        /// The name under which a derived type is named in an expand path.
        /// </summary>
        public string ResolveType(Type type)
        {
            return type.FullName;
        }
    }

    public static class QueryableExtensions
    {
        /// <summary>
        /// The service loads the related entities that the path names; the stand-in's graph is
        /// already whole, so the query is kept as it is.
        /// </summary>
        public static IQueryable<T> Expand<T>(this IQueryable<T> query, string path)
        {
            return query;
        }
    }
}
