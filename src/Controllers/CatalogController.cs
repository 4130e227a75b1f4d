/*
 * Serves the store's catalog pages: a brand page, a paged category listing and a product detail
 * page. Each action loads its data through the web store client, maps it into a view model, and
 * redirects to Home/Index when the requested brand, category or product is not found. The category
 * and product actions fetch stock and prices for the country and currency held in
 * StarterSiteContext, then drop or leave blank items that are unavailable or unpriced. Both also
 * build a breadcrumb by following the first parent category upward and reversing the list.
 * GetProductAvailableQuantities turns stock and price tiers into dropdown quantities, and
 * IsComposable keeps only counts that whole tiers make up exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC;
using Melreza.WebStore.StarterSite.Web.Models.Catalog;

namespace Melreza.WebStore.StarterSite.Web.Controllers
{
	/// <summary>
	/// Each action reads its client, country, currency and configuration through
	/// StarterSiteContext, and all three answer GET requests only.
	/// </summary>
	public class CatalogController : BaseController
	{
		/// <summary>
		/// Number of products per page of the category listing, used both for the page count and
		/// for the Skip/Take window.
		/// </summary>
		private const int	CategoriesPageSize	= 5;

		/// <summary>
		/// Shows one brand and its products, and sends an unknown id to Home/Index. The brand's
		/// Code is used as the view model Name.
		/// </summary>
		[HttpGet]
		public ActionResult Brand(Guid id)
		{
			Brand			brand;
			BrandViewModel	viewModel;

			brand		= StarterSiteContext.WebStoreClient.CatalogClient.Brands.Where(b => b.BrandId.Equals(id)).FirstOrDefault();
			if(brand == null)
			{
				return RedirectToAction("Index", "Home");
			}
			viewModel	= new BrandViewModel
			{
				BrandId	= brand.BrandId,
				Name	= brand.Code,
				Products = brand.Products.Select
				(
					p => new BrandViewModel.Product
					{
						ProductId	= p.ProductId,
						Name		= p.Name,
						ImageUrl	= "~/Content/Medias/Images/product.png",
						Description	= p.ShortDescription
					}
				)
			};

			return View(viewModel);
		}


		/// <summary>
		/// Lists one page of a category's products that are both in stock and priced, with the
		/// category's children, its siblings and a breadcrumb. The page argument is 1-based: page 1
		/// shows products 1 to 5, and page 2 shows 6 to 10.
		/// </summary>
		[HttpGet]
		public ActionResult Category(Guid categoryId, int page)
		{
			Category							category;
			Location							location;
			List<CategoryViewModel.Category>	parentCategories;
			IEnumerable<BaseProduct>			availableProductsWithPrice;
			IEnumerable<Stock>					stocks;
			IEnumerable<Price>					prices;
			CategoryViewModel					viewModel;

			// The expand paths ask for three levels of parents for the breadcrumb, the first
			// parent's children for the sibling list, and product brands and property medias. The
			// media paths are typed per product subtype, with names built from ResolveType for
			// ReferenceProduct and VariableProduct.
			category	= StarterSiteContext
							.WebStoreClient
							.CatalogClient
							.Categories
							.Expand("ParentCategories/ParentCategories/ParentCategories")
							.Expand("ParentCategories/ChildCategories")
							.Expand("ChildCategories")
							.Expand("Products/Brand")
							.Expand
							(
								string.Format
								(
									"Products/{0}/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(ReferenceProduct))
								)
							)
							.Expand
							(
								string.Format
								(
									"Products/{0}/Variants/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(VariableProduct))
								)
							)
							.Where(c => c.CategoryId == categoryId)
							.FirstOrDefault();
			if(category == null)
			{
				return RedirectToAction("Index", "Home");
			}
			// Stock and prices are looked up for the visitor's country, and prices are also
			// limited to the one currency passed in.
			location			= new Location { CountryId = StarterSiteContext.CountryId };
			parentCategories	= new List<CategoryViewModel.Category>();
			stocks				= StarterSiteContext.WebStoreClient.StoreClient.GetInventory(category.Products, location);
			// A variable product stays when at least one of its variants has an available stock
			// row, and any other product needs an available stock row of its own.
			availableProductsWithPrice = category
										.Products
										.Where
										(
											p =>	(p is VariableProduct && (p as VariableProduct).Variants.Any(v => stocks.Any(s => s.Available && s.ProductId == v.ProductId)))
													||
													(!(p is VariableProduct) && stocks.Any(s => s.Available && s.ProductId == p.ProductId))
										);
			// Prices are requested only for products that passed the stock filter. The second pass
			// then drops products with no price row; for a variable product, at least one variant
			// must be priced.
			prices				= StarterSiteContext.WebStoreClient.StoreClient.GetPrices(availableProductsWithPrice, new[] { StarterSiteContext.CurrencyId }, location);
			availableProductsWithPrice = availableProductsWithPrice
										.Where
										(
											p =>	(p is VariableProduct && (p as VariableProduct).Variants.Any(v => prices.Any(pr => pr.ProductId == v.ProductId)))
													||
													(!(p is VariableProduct) && prices.Any(pr => pr.ProductId == p.ProductId))
										);
			// The paging window is applied after mapping as Skip((page - 1) * 5).Take(5), so page
			// 3 skips 10 and takes up to 5. A page of 0 or below gives a negative Skip, which LINQ
			// treats as zero, so the first page is shown.
			viewModel	= new CategoryViewModel
			{
				CategoryId			= category.CategoryId,
				Name				= category.Name,
				CurrentPage			= page,
				PageCount			= (int)Math.Ceiling(availableProductsWithPrice.Count() / (decimal)CatalogController.CategoriesPageSize),
				ProductCount		= availableProductsWithPrice.Count(),
				ChildCategories		= category.ChildCategories.Select(c => new CategoryViewModel.Category { CategoryId = c.CategoryId, Name = c.Name }),
				AdjacentCategories	= category
										.ParentCategories
										.Take(1)
										.SelectMany(p => p.ChildCategories)
										.Where
										(
											cc =>	!cc.Code.Equals(StarterSiteContext.Configuration.HomeCategoryCode, StringComparison.InvariantCultureIgnoreCase)
													&&
													!cc.Code.Equals(StarterSiteContext.Configuration.CarouselCategoryCode, StringComparison.InvariantCultureIgnoreCase)
													&&
													!cc.CategoryId.Equals(category.CategoryId)
										)
										.Select(c => new CategoryViewModel.Category { CategoryId = c.CategoryId, Name = c.Name })
										.ToList(),
				Products			= availableProductsWithPrice
										.Select
										(
											pp =>
											{
												ProductViewModel	productViewModel;
												ReferenceProduct	productReference;
												Price				cheapestPrice;
												Media				productImage;

												productViewModel	= new ProductViewModel
												{
													ProductId				= pp.ProductId,
													Name					= pp.Name,
													Description				= pp.ShortDescription,
													IsVariable				= pp is VariableProduct,
													Quantities				= GetProductAvailableQuantities(pp, stocks, prices).Select(q => new SelectListItem { Text = q.ToString(), Value = q.ToString() }),
												};
												if(productViewModel.IsVariable)
												{
													// For a variable product, price and image come from
													// the first variant that has any price. The filter
													// above guarantees such a variant exists, so First
													// finds one. The cheapest tier by sale price
													// including discount and taxes is shown.
													productReference	= (pp as VariableProduct).Variants.First(v => prices.Any(p => p.ProductId == v.ProductId));
													cheapestPrice		= prices.Where(p => p.ProductId == productReference.ProductId).OrderBy(p => p.SalePriceIncludingDiscountAndTaxes).FirstOrDefault();
												}
												else
												{
													// The second filter ensured this product has at
													// least one price row, so First finds one.
													cheapestPrice		= prices.Where(p => p.ProductId == pp.ProductId).OrderBy(p => p.SalePriceIncludingDiscountAndTaxes).First();
													productReference	= pp as ReferenceProduct;
												}
												productViewModel.SalePrice	= cheapestPrice.SalePriceIncludingDiscountAndTaxes;
												productViewModel.CutPrice	= cheapestPrice.CutPriceIncludingTaxes;
												productViewModel.Discounts	= cheapestPrice.DiscountDetail;
												// The image is the first media of the first property
												// coded MainImage, compared without case. Without
												// one, ImageUrl stays unset.
												productImage				= productReference.Properties.Where(pr => pr.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase)).SelectMany(pr => pr.Medias).FirstOrDefault();
												if(productImage != null)
												{
													productViewModel.ImageUrl				= productImage.Path;
													productViewModel.ImageAlternateText		= productImage.AlternateText;
												}
												if(pp.BrandId.HasValue)
												{
													productViewModel.BrandId				= pp.BrandId;
													productViewModel.BrandName				= pp.Brand.Code;
												}

												return productViewModel;
											}
										)
										.Skip((page - 1) * CatalogController.CategoriesPageSize)
										.Take(CatalogController.CategoriesPageSize)
										.ToList()
			};
			// Climbs through the first parent each time and collects ancestors only, not the
			// category itself. It stops once ParentCategories is null or empty, and the expand
			// above asks for three parent levels. This loop overwrites category, so it must run
			// after the view model is built.
			while (category.ParentCategories != null &&	category.ParentCategories.Any())
			{
				category = category.ParentCategories.FirstOrDefault();
				parentCategories.Add(new CategoryViewModel.Category { CategoryId = category.CategoryId, Name = category.Name });
			}
			// The list is collected nearest-first, so reversing it makes the breadcrumb read from
			// the top ancestor down to the direct parent.
			parentCategories.Reverse();
			viewModel.ParentCategories = parentCategories;

			return View(viewModel);
		}

		/// <summary>
		/// Shows one product with its price, image, properties, quantity choices, in-stock variants
		/// and cross-selling products. variantId picks which variant of a variable product is
		/// shown.
		/// </summary>
		[HttpGet]
		public ActionResult Product(Guid productId, Guid? variantId)
		{
			BaseProduct							product;
			Location							location;
			List<ProductViewModel.Category>		parentCategories;
			IEnumerable<BaseProduct>			allProducts;
			IEnumerable<Price>					prices;
			ReferenceProduct					referenceProduct;
			ProductViewModel					viewModel;
			IEnumerable<Variant>				variants;
			Category							parentCategory;
			Price								variantOrReferenceProductFirstPrice;
			Media								productImage;
			IEnumerable<Stock>					stocks;
			IEnumerable<ProductViewModel.Property> productProperties;

			// The expand paths ask for the brand and the property medias of the product, of its
			// variants and of its cross-selling products, plus the category chain up to three
			// parents.
			product		= StarterSiteContext	.WebStoreClient
												.CatalogClient
												.Products
												.Expand
												(
													string.Format
													(
														"CrossSellingProducts/{0}/Variants/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(VariableProduct))
													)
												)
												.Expand
												(
													string.Format
													(
														"CrossSellingProducts/{0}/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(ReferenceProduct))
													)
												)
												.Expand
												(
													string.Format
													(
														"{0}/Variants/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(VariableProduct))
													)
												)
												.Expand
												(
													string.Format
													(
														"{0}/Properties/Medias", StarterSiteContext.WebStoreClient.CatalogClient.ResolveType(typeof(ReferenceProduct))
													)
												)
												.Expand("Categories/ParentCategories/ParentCategories/ParentCategories")
												.Expand("CrossSellingProducts/Brand")
												.Expand("Brand")
												.Where(p => p.ProductId == productId)
												.FirstOrDefault();
			if(product == null)
			{
				return RedirectToAction("Index", "Home");
			}
			location						= new Location { CountryId = StarterSiteContext.CountryId };
			parentCategories				= new List<ProductViewModel.Category>();
			// The product and its cross-selling products go together into a single price call and
			// a single inventory call, so the related list can be filtered from these results.
			allProducts						= (new[] { product }).Concat(product.CrossSellingProducts);
			prices							= StarterSiteContext.WebStoreClient.StoreClient.GetPrices(allProducts, new[] { StarterSiteContext.CurrencyId }, location);
			stocks							= StarterSiteContext.WebStoreClient.StoreClient.GetInventory(allProducts, location);
			viewModel						= new ProductViewModel
			{
				Name						= product.Name,
				Description					= product.LongDescription,
				IsVariable					= product is VariableProduct,
				RelatedProducts				= product	.CrossSellingProducts
														.Select
														(
															csp =>
															{
																ProductViewModel.RelatedProduct		relatedProduct;
																ReferenceProduct					relatedReferenceProduct;
																Media								relatedProductImage;
																Price								relatedCheapestPrice;

																relatedProduct	= new ProductViewModel.RelatedProduct
																{
																	ProductId	= csp.ProductId,
																	Name		= csp.Name,
																	IsVariable	= csp is VariableProduct
																};
																// A related product is represented by its first
																// variant when variable, or by itself otherwise. It
																// becomes null, and is removed by the Where below,
																// if a variable one has no variants or if the
																// representative has no available stock row. Price
																// and image are left unset when missing.
																if(relatedProduct.IsVariable)
																{
																	relatedReferenceProduct = (csp as VariableProduct).Variants.FirstOrDefault();
																	if(relatedReferenceProduct == null)
																	{
																		return null;
																	}
																}
																else
																{
																	relatedReferenceProduct = csp as ReferenceProduct;
																}
																if(!stocks.Any(s => s.ProductId == relatedReferenceProduct.ProductId && s.Available))
																{
																	return null;
																}
																
																// For related products and variants, the lowest
																// sale price is taken.
																relatedCheapestPrice	= prices.Where(p => p.ProductId == relatedReferenceProduct.ProductId).OrderBy(p => p.SalePriceIncludingDiscountAndTaxes).FirstOrDefault();
																relatedProductImage		= relatedReferenceProduct.Properties.Where(p => p.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase)).SelectMany(p => p.Medias).FirstOrDefault();
																if(relatedProductImage != null)
																{
																	relatedProduct.ImageUrl				= relatedProductImage.Path;
																	relatedProduct.ImageAlternateText	= relatedProductImage.AlternateText;
																}
																if(relatedCheapestPrice != null)
																{
																	relatedProduct.SalePrice			= relatedCheapestPrice.SalePriceIncludingDiscountAndTaxes;
																	relatedProduct.CutPrice				= relatedCheapestPrice.CutPriceIncludingTaxes;
																}
																if(csp.BrandId.HasValue)
																{
																	relatedProduct.BrandId				= csp.BrandId;
																	relatedProduct.BrandName			= csp.Brand.Code;
																}

																return relatedProduct;
															}
														)
														.Where(rp => rp != null)
			};
			if(viewModel.IsVariable)
			{
				variants					= (product as VariableProduct).Variants;
				// True sorts after false, so OrderByDescending moves the variant matching
				// variantId to the front. Because the sort is stable, a null or unmatched
				// variantId keeps the first variant in its original order. A product with no
				// variants redirects home.
				referenceProduct			= variants.OrderByDescending(v => v.ProductId == variantId).FirstOrDefault();
				if(referenceProduct == null)
				{
					return RedirectToAction("Index", "Home");
				}
				// VariantProductId keeps the parent product's id, while ProductId below gets the
				// chosen variant's id.
				viewModel.VariantProductId	= product.ProductId;
				// The alternatives listed are the other variants that have available stock and at
				// least one price, excluding the one being shown.
				viewModel.VariantProducts	= variants.Where(v => stocks.Any(s => s.ProductId == v.ProductId && s.Available) && prices.Any(p => p.ProductId == v.ProductId) && v.ProductId != referenceProduct.ProductId)
													.Select
													(
														v =>
														{
															ProductViewModel.VariantProduct		variantProductViewModel;
															Price								variantFirstPrice;
															Media								variantImage;

															variantProductViewModel				= new ProductViewModel.VariantProduct
															{
																ProductId	= v.ProductId,
																Name		= product.Name
															};
															variantFirstPrice					= prices.Where(p => p.ProductId == v.ProductId).OrderBy(p => p.SalePriceIncludingDiscountAndTaxes).FirstOrDefault();
															variantImage						= v.Properties.Where(p => p.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase)).SelectMany(p => p.Medias).FirstOrDefault();
															if(variantImage != null)
															{
																variantProductViewModel.ImageUrl				= variantImage.Path;
																variantProductViewModel.ImageAlternateText		= variantImage.AlternateText;
															}
															if(variantFirstPrice != null)
															{
																variantProductViewModel.SalePrice				= variantFirstPrice.SalePriceIncludingDiscountAndTaxes;
																variantProductViewModel.CutPrice				= variantFirstPrice.CutPriceIncludingTaxes;
															}

															return variantProductViewModel;
														}
													);
			}
			else
			{
				referenceProduct			= product as ReferenceProduct;
			}
			if(product.BrandId.HasValue)
			{
				viewModel.BrandId	= product.BrandId;
				viewModel.BrandName = product.Brand.Code;
			}
			// For a variable product this is the chosen variant, so the price, image, properties
			// and quantities below all describe that variant.
			viewModel.ProductId		= referenceProduct.ProductId;
			// The breadcrumb starts at the first category that is neither the carousel nor the
			// home category, includes that category itself, and climbs through first parents until
			// none is left. Reversing the list puts the root first. With no such category the
			// breadcrumb is empty.
			parentCategory			= product	.Categories
												.Where(c => !c.Code.Equals(StarterSiteContext.Configuration.CarouselCategoryCode, StringComparison.InvariantCultureIgnoreCase) && !c.Code.Equals(StarterSiteContext.Configuration.HomeCategoryCode, StringComparison.InvariantCultureIgnoreCase))
												.FirstOrDefault();
			while(parentCategory != null)
			{
				parentCategories.Add(new ProductViewModel.Category { CategoryId = parentCategory.CategoryId, Name = parentCategory.Name });
				parentCategory	= parentCategory.ParentCategories.FirstOrDefault();
			}
			parentCategories.Reverse();
			viewModel.ParentCategories = parentCategories;
			// Takes the cheapest tier of the reference product by sale price including discount
			// and taxes. Without any price row, SalePrice and CutPrice stay unset.
			variantOrReferenceProductFirstPrice	= prices.Where(p => p.ProductId == referenceProduct.ProductId).OrderBy(p => p.SalePriceIncludingDiscountAndTaxes).FirstOrDefault();
			if(variantOrReferenceProductFirstPrice != null)
			{
				viewModel.SalePrice				= variantOrReferenceProductFirstPrice.SalePriceIncludingDiscountAndTaxes;
				viewModel.CutPrice				= variantOrReferenceProductFirstPrice.CutPriceIncludingTaxes;
			}
			productImage						= referenceProduct	.Properties
																	.Where(p => p.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase))
																	.SelectMany(p => p.Medias)
																	.FirstOrDefault();
			if(productImage != null)
			{
				viewModel.ImageUrl					= productImage.Path;
				viewModel.ImageAlternateText		= productImage.AlternateText;
			}
			// MainImage and CarouselImage properties are kept out of the property list, and every
			// other property becomes a name, type and value entry.
			productProperties					= referenceProduct	.Properties
																	.Where(p => !p.Code.Equals("MainImage", StringComparison.InvariantCultureIgnoreCase) && !p.Code.Equals("CarouselImage", StringComparison.InvariantCultureIgnoreCase))
																	.Select
																	(
																		p =>
																		{
																			ProductViewModel.Property	property;

																			property		= new ProductViewModel.Property();
																			property.Name	= p.Name;
																			property.Type	= p.Type;
																			// Value is the first non-null typed value, checked
																			// in this order: boolean, date, decimal, integer,
																			// list, string, then the media collection. A
																			// property with both a boolean and a string set
																			// shows the boolean.
																			property.Value	= p.BooleanValue ??
																								(object)p.DateTimeValue ??
																								p.DecimalValue ??
																								p.IntValue ??
																								(object)p.ListValue ??
																								(object)p.StringValue ??
																								(object)p.Medias;
																			
																			return property;
																		}
																	)
																	.Where
																	(
																		p =>
																		{
																			bool		isMediaProperty;

																			// A property is kept when its value is non-null, but
																			// a media collection must also hold at least one
																			// media, so an empty collection is dropped.
																			isMediaProperty	= p.Value is System.Data.Services.Client.DataServiceCollection<Media>;
																			return	(!isMediaProperty && p.Value != null) ||
																						(isMediaProperty && (p.Value as System.Data.Services.Client.DataServiceCollection<Media>).Any());
																		}
																	);
			viewModel.Properties				= productProperties;
			// Quantity choices use the stock and prices of the reference product, which is the
			// chosen variant for a variable product.
			viewModel.Quantities				= GetProductAvailableQuantities(referenceProduct, stocks, prices).Select(q => q.ToString()).Select(q => new SelectListItem { Text = q, Value = q });

			return View(viewModel);
		}


		/// <summary>
		/// Returns the quantities from 1 upward that can be bought: each must be made up exactly of
		/// the product's price tier quantities and be covered by stock. It returns an empty
		/// sequence when there are no prices at all, or when the product has no matching stock row
		/// or price.
		/// </summary>
		private IEnumerable<int> GetProductAvailableQuantities(BaseProduct product, IEnumerable<Stock> stocks, IEnumerable<Price> prices)
		{
			IEnumerable<int>					availableQuantities;

			availableQuantities			= Enumerable.Empty<int>();
			if(prices.Count() > 0)
			{
				if(product is VariableProduct)
				{
					Variant						firstVariant;
					Stock						stock;

					// A variable product is judged by the first variant with a stock quantity
					// above zero, and by that variant's prices.
					firstVariant		= (product as VariableProduct).Variants.Where(v => stocks.Where(s => s.ProductId == v.ProductId && s.Quantity.GetValueOrDefault() > 0).Count() > 0).FirstOrDefault();
					if(firstVariant != null)
					{
						IEnumerable<Price>	variantPrices	= prices.Where(p => p.ProductId == firstVariant.ProductId);

						// Only the variant's first stock row is used for the availability test.
						stock			= stocks.Where(s => s.ProductId == firstVariant.ProductId).FirstOrDefault();
						if(stock != null && variantPrices.Any())
						{
							IEnumerable<int>	potentialQuantities;

							// Enumerable.Range takes a start and a count, so candidates run from 1
							// to the larger of 50 and the biggest tier quantity. A largest tier of
							// 120 gives 1 to 120, and a largest tier of 10 gives 1 to 50.
							potentialQuantities	= Enumerable.Range(1, Math.Max(50, variantPrices.Max(p => p.Quantity)));
							// An unmanaged product only needs its stock row marked Available. A
							// managed one needs Unlimited stock or a Quantity of at least q. A
							// null Quantity compares as false, so a managed, limited product with
							// no quantity offers nothing.
							availableQuantities	= potentialQuantities.Where(q => IsComposable(q, variantPrices)).Where(q => !product.IsManaged && stock.Available || product.IsManaged && (stock.Unlimited || stock.Quantity >= q));
						}
					}
				}
				else
				{
					Stock				stock;
					IEnumerable<Price>	productPrice;

					stock			= stocks.Where(s => s.ProductId == product.ProductId).FirstOrDefault();
					productPrice	= prices.Where(s => s.ProductId == product.ProductId);
					if(stock != null && productPrice.Count() > 0)
					{
						IEnumerable<int>	potentialQuantities;

						// For a non-variable product the ceiling is twice the largest tier. A
						// largest tier of 40 gives 1 to 80, while a largest tier of 20 gives 40,
						// which is raised to 50.
						potentialQuantities		= Enumerable.Range(1, Math.Max(50, productPrice.Max(p => p.Quantity * 2)));
						availableQuantities		= potentialQuantities.Where(q => IsComposable(q, productPrice)).Where(q => !product.IsManaged && stock.Available || product.IsManaged && (stock.Unlimited || stock.Quantity >= q));
					}
				}
			}

			return availableQuantities;
		}

		/// <summary>
		/// Checks whether a quantity splits exactly into whole price tiers, taking tiers greedily
		/// from the cheapest per unit. With an empty price list, any quantity above zero returns
		/// false.
		/// </summary>
		private bool IsComposable(int quantity, IEnumerable<Price> prices)
		{
			int			remainingQuantity;

			remainingQuantity	= quantity;
			// The cheapest unit price comes first, and on equal unit price the larger tier goes
			// first.
			foreach(Price currentPrice in prices.OrderBy(p => p.SalePriceIncludingTaxes / p.Quantity).ThenByDescending(p => p.Quantity))
			{
				// Integer division gives the largest multiple of this tier that fits. With tiers
				// of 6 and 1, where 6 is cheaper per unit, 14 loses 12 to the 6-tier and then 2 to
				// the 1-tier, leaving 0. With only a 6-tier, 14 leaves 2 while 12 leaves 0.
				remainingQuantity -= remainingQuantity / currentPrice.Quantity * currentPrice.Quantity;
			}

			// A zero remainder means the whole quantity was covered by tiers.
			return remainingQuantity == 0;
		}
	}
}
