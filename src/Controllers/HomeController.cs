/*
 * Builds the home page model from the store catalog's first category. Products are taken from the
 * child categories whose codes match the configured home and carousel codes. One inventory call
 * drops every product with no available item. Variable products are shown through their first
 * available variant, and home products also get a brand, their lowest price and a main image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC;
using Melreza.WebStore.StarterSite.Web.Models.Home;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Controllers
{
    /// <summary>
    /// Home controller
    /// </summary>
    public class HomeController : BaseController
    {
        /// <summary>
        /// Get first level of the siteMap
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Index()
        {
            IndexViewModel viewModel = new IndexViewModel();
            // Without a catalog the view receives a model with neither product list filled in.
            if (this.StarterSiteContext.Catalog != null)
            {
                // First() throws if the catalog has no categories.
                Category catalog = this.StarterSiteContext.Catalog.Categories.First();
                Location location = new Location() { CountryId = this.StarterSiteContext.CountryId };
                // Every child category whose code matches contributes its products, concatenated
                // in category order; these queries are deferred and run again each time they are
                // enumerated.
                var sections = from cc in catalog.ChildCategories.Where(c => c.Code.Equals(this.StarterSiteContext.Configuration.HomeCategoryCode))
                               from cp in cc.Products
                               select cp;
                var carouselProducts = from cc in catalog.ChildCategories.Where(c => c.Code == this.StarterSiteContext.Configuration.CarouselCategoryCode)
                                       from cp in cc.Products
                                       select cp;

                // Expands carousel products to the ids that carry stock; e.g. a variable product
                // with variants A and B plus a simple product C gives A, B, C.
                IEnumerable<Guid> childProductIds = from cp in carouselProducts
                                                    from child in (cp is VariableProduct) ? (cp as VariableProduct).Variants.Select(v => v.ProductId) : new[] { cp.ProductId }
                                                    select child;

                // Only the first 10 home products are kept, each variable product expanded to its
                // variant ids; later home products get no stock or price and are hidden.
                var productIds = sections.Take(10).SelectMany(hp => (hp is VariableProduct) ? (hp as VariableProduct).Variants.Select(v => v.ProductId) : new[] { hp.ProductId });
                // Home and carousel ids are sent together with duplicates removed;
                // availableProductIds stays a lazy filter, so each Contains below walks it again.
                IEnumerable<Guid> availableProductIds = this.StarterSiteContext.WebStoreClient.StoreClient.GetInventory(productIds.Concat(childProductIds).Distinct(), location).Where(s => s.Available).Select(s => s.ProductId);
                // Prices are requested only for home product ids, because the carousel shows no
                // price.
                IEnumerable<Price> prices = this.StarterSiteContext.WebStoreClient.StoreClient.GetPrices(productIds, new[] { this.StarterSiteContext.CurrencyId }, location);
                // No ToList here, so this projection runs when the view enumerates
                // CarouselProducts, while HomeProducts is built at once.
                viewModel.CarouselProducts = carouselProducts.Select(p =>
                {
                    IndexViewModel.CarouselProduct carouselProduct = new IndexViewModel.CarouselProduct() { ProductId = p.ProductId, Name = p.Name, Description = p.ShortDescription };
                    ReferenceProduct referenceProduct;
                    if (p is VariableProduct)
                    {
                        // The first available variant, in Variants order, stands in for the
                        // product and supplies its image.
                        Variant variant = (p as VariableProduct).Variants.FirstOrDefault(v => availableProductIds.Contains(v.ProductId));
                        if (variant == null)
                        {
                            // Null marks the product as unavailable; the Where after the
                            // projection drops it.
                            return null;
                        }
                        referenceProduct = variant;
                    }
                    else if (availableProductIds.Contains(p.ProductId))
                    {
                        referenceProduct = p as ReferenceProduct;
                    }
                    else
                    {
                        return null;
                    }
                    // Takes the first media of any property coded CarouselImage, matched ignoring
                    // case; with none, the image fields stay unset.
                    var media = referenceProduct.Properties.Where(pr => pr.Code.Equals("CarouselImage", StringComparison.InvariantCultureIgnoreCase)).SelectMany(pr => pr.Medias).FirstOrDefault();
                    if (media != null)
                    {
                        carouselProduct.ImageUrl = media.Path;
                        carouselProduct.ImageAlternateText = media.AlternateText;
                    }
                    return carouselProduct;
                }).Where(p => p != null);

                viewModel.HomeProducts = sections.Select(p =>
                {
                    // IsVariable lets the view tell products with variants apart from single
                    // items.
                    IndexViewModel.HomeProduct homeProduct = new IndexViewModel.HomeProduct() { ProductId = p.ProductId, Name = p.Name, Description = p.ShortDescription, IsVariable = p is VariableProduct };
                    ReferenceProduct referenceProduct;
                    if (homeProduct.IsVariable)
                    {
                        Variant variant = (p as VariableProduct).Variants.FirstOrDefault(v => availableProductIds.Contains(v.ProductId));
                        if (variant == null)
                        {
                            return null;
                        }
                        referenceProduct = variant;
                    }
                    else if (availableProductIds.Contains(p.ProductId))
                    {
                        referenceProduct = p as ReferenceProduct;
                    }
                    else
                    {
                        return null;
                    }
                    if (p.BrandId.HasValue)
                    {
                        homeProduct.BrandId = p.BrandId;
                        // The brand's Code is shown as its name.
                        homeProduct.BrandName = p.Brand.Code;
                    }
                    // Keeps the lowest discounted, tax-included price for the reference id;
                    // entries of 12.00 and 9.50 give 9.50, and no entry leaves Price unset.
                    Price price = prices.Where(pr => pr.ProductId == referenceProduct.ProductId).OrderBy(pr => pr.SalePriceIncludingDiscountAndTaxes).FirstOrDefault();
                    if (price != null)
                    {
                        homeProduct.Price = price.SalePriceIncludingDiscountAndTaxes;
                    }
                    // Same lookup as the carousel image, but on properties coded MainImage.
                    var pm = referenceProduct.Properties.Where(pr => pr.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase)).SelectMany(pr => pr.Medias).FirstOrDefault();
                    if (pm != null)
                    {
                        homeProduct.ImageUrl = pm.Path;
                        homeProduct.ImageAlternateText = pm.AlternateText;
                    }
                    return homeProduct;
                }).Where(p => p != null).ToList();
            }

            return View(viewModel);
        }
    }
}
