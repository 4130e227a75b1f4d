/*
 * Takes a shopper's basket through checkout with the store client: editing the basket, setting a
 * billing and a shipping address, choosing a shipping rate for each shippable package, creating
 * the order and rendering a PayPal payment form. The address, shipping and order actions reload
 * the basket named "Default" through GetBasket, and they redirect to the basket with a TempData
 * error when no basket with packages exists. The steps guard their order. The shipping rates GET
 * and the order review GET need a billing address with a first line, and the order review GET also
 * needs a rate on every non-virtual package; without these, the shopper is sent back to the
 * missing step. Signed-in shoppers pick from their address book and other shoppers type an
 * address, and both paths meet in SetAddress. The Tools helpers turn store data into view models
 * and select lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;

using Melreza.WebStore.Services.Contract.Data.Common;
using Melreza.WebStore.Services.Contract.Data.Profiler;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC;
using Melreza.WebStore.StarterSite.Web.Models.Checkout;
using Membership = Melreza.WebStore.Client.Web.Security.Membership;
using CheckoutResources = Melreza.WebStore.StarterSite.Web.Resources.Controllers.CheckoutController;

namespace Melreza.WebStore.StarterSite.Web.Controllers
{
	/// <summary>
	/// Controller handling the basket and the checkout: addresses, shipping rates, order and payment.
	/// </summary>
	public class CheckoutController : BaseController
	{
		#region Constants

		/// <summary>
		/// The basket that the shopper fills; AccountController transfers it on log on and off.
		/// </summary>
		private const string BasketName = "Default";

		#endregion //Constants

		#region Actions

		#region Basket

		/// <summary>
		/// Handles the GET on the basket.
		/// </summary>
		/// <returns>The basket view.</returns>
		[HttpGet]
		public ActionResult Basket()
		{
			// GetBasket returns null when the basket has no packages, and GetBasketViewModel then
			// builds an empty model, so an empty basket still renders.
			return View( GetBasketViewModel( GetBasket() ) );
		}

		/// <summary>
		/// Handles the POST of a product page's form: adds the product to the basket.
		/// </summary>
		/// <param name="productId">The product, or the variant, to add.</param>
		/// <param name="quantity">The quantity to add.</param>
		/// <returns>A redirection towards the basket, or the basket view with an error.</returns>
		[HttpPost]
		public ActionResult AddToBasket(Guid productId, Int32 quantity)
		{
			// The line is priced in the shopper's current currency, with a location that carries
			// only the current country. The store client returns the updated basket, or null,
			// which is treated here as an unknown product.
			Basket basket = StarterSiteContext.WebStoreClient.StoreClient.AddLineItem( BasketName, productId, quantity, StarterSiteContext.CurrencyId, new Location { CountryId = StarterSiteContext.CountryId } );
			if (basket == null)
			{
				// The empty key makes the error belong to the whole model rather than to one
				// field.
				ModelState.AddModelError( String.Empty, CheckoutResources.ProductNotFoundErrorMessage );
				// The view is rendered directly instead of redirecting, because the ModelState
				// error would not survive a redirect.
				return View( "Basket", GetBasketViewModel( GetBasket() ) );
			}
			// Redirecting after the POST means a browser refresh reloads the basket page instead
			// of posting the same addition again.
			return RedirectToAction( "Basket" );
		}

		/// <summary>
		/// Handles the GET changing the quantity of a line; a quantity of 0 removes the line.
		/// </summary>
		/// <param name="lineItemId">The line.</param>
		/// <param name="quantity">Its new quantity.</param>
		/// <returns>A redirection towards the basket.</returns>
		[HttpGet]
		public ActionResult UpdateLineItemQuantity(Guid lineItemId, Int32 quantity)
		{
			// The line is addressed through the basket name and the line id, so no basket is
			// loaded here. The redirect shows the state the store client left.
			StarterSiteContext.WebStoreClient.StoreClient.UpdateLineItemQuantity( BasketName, lineItemId, quantity );
			return RedirectToAction( "Basket" );
		}

		/// <summary>
		/// Handles the GET emptying the basket.
		/// </summary>
		/// <returns>A redirection towards the basket.</returns>
		[HttpGet]
		public ActionResult EmptyBasket()
		{
			// The whole named basket is deleted. The next GetBasket finds none, so the basket page
			// shows an empty model.
			StarterSiteContext.WebStoreClient.StoreClient.DeleteBasket( BasketName );
			return RedirectToAction( "Basket" );
		}

		#endregion //Basket

		#region Addresses

		/// <summary>
		/// Handles the GET on the choice of an address of the customer's address book.
		/// </summary>
		/// <param name="shipping"><c>true</c> for the shipping address, otherwise the billing address.</param>
		/// <returns>The address choice view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult CustomerAddress(Boolean shipping)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();

			// The shipping flag travels in the view model, so the POST knows which of the two
			// addresses the choice is for.
			return View( GetCustomerAddressViewModel( basket, new CustomerAddressViewModel { ShippingAddress = shipping } ) );
		}

		/// <summary>
		/// Handles the POST of the chosen address.
		/// </summary>
		/// <param name="viewModel">The choice.</param>
		/// <returns>A redirection towards the next step, otherwise the address choice view.</returns>
		[HttpPost]
		[Authorize]
		public ActionResult CustomerAddress(CustomerAddressViewModel viewModel)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();

			if (ModelState.IsValid)
			{
				// The posted id is searched only in the signed-in customer's own address book. An
				// id that is not there gives null and a field error on SelectedAddressId.
				CustomerUser.CustomerAddress address = Membership.GetCustomer().Address.FirstOrDefault( a => a.AddressId == viewModel.SelectedAddressId );
				if (address != null)
					return SetAddress( basket, address, viewModel.ShippingAddress, viewModel.DifferentShippingAddress, "CustomerAddress" );
				ModelState.AddModelError( "SelectedAddressId", CheckoutResources.AddressMissingErrorMessage );
			}
			// The basket and the address list are not posted back, so they are rebuilt here while
			// the posted selection and flags are kept.
			return View( GetCustomerAddressViewModel( basket, viewModel ) );
		}

		/// <summary>
		/// Handles the GET on the address form of a shopper who is not signed in.
		/// </summary>
		/// <param name="shipping"><c>true</c> for the shipping address, otherwise the billing address.</param>
		/// <returns>The address form view.</returns>
		[HttpGet]
		public ActionResult RawAddress(Boolean shipping)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();

			// The form starts on the shopper's current country, so the region list built in
			// GetRawAddressViewModel matches it.
			return View( GetRawAddressViewModel( basket, new RawAddressViewModel { ShippingAddress = shipping, CountryId = StarterSiteContext.CountryId } ) );
		}

		/// <summary>
		/// Handles the POST of a typed address.
		/// </summary>
		/// <param name="viewModel">The address.</param>
		/// <returns>A redirection towards the next step, otherwise the address form view.</returns>
		[HttpPost]
		public ActionResult RawAddress(RawAddressViewModel viewModel)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();

			if (ModelState.IsValid)
			{
				// The posted TitleId is cast to the Title enum. CountryId.Value would throw if the
				// country were null; this line is reached only when ModelState is valid.
				Address address = new Address
				{
					Title = (Title) viewModel.TitleId,
					FirstName = viewModel.FirstName,
					MiddleName = viewModel.MiddleName,
					LastName = viewModel.LastName,
					Email = viewModel.Email,
					Company = viewModel.Company,
					Line1 = viewModel.Line1,
					Line2 = viewModel.Line2,
					Line3 = viewModel.Line3,
					Floor = viewModel.Floor,
					DigiCode = viewModel.DigiCode,
					ZipCode = viewModel.ZipCode,
					City = viewModel.City,
					CountryId = viewModel.CountryId.Value,
					RegionId = viewModel.RegionId,
					PhoneNumber = viewModel.PhoneNumber,
					MobileNumber = viewModel.MobileNumber,
					FaxNumber = viewModel.FaxNumber
				};
				// "RawAddress" is passed so that a separate shipping address is typed on the same
				// form, with shipping set to true.
				return SetAddress( basket, address, viewModel.ShippingAddress, viewModel.DifferentShippingAddress, "RawAddress" );
			}
			// The posted fields are kept, and only the basket and the select lists are rebuilt.
			return View( GetRawAddressViewModel( basket, viewModel ) );
		}

		#endregion //Addresses

		#region Shipping, order and payment

		/// <summary>
		/// Handles the GET on the choice of a shipping rate for each package.
		/// </summary>
		/// <returns>The shipping rates view.</returns>
		[HttpGet]
		public ActionResult ShippingRates()
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();
			// Rates are shown only after a billing address exists. AddressMissing picks the
			// address page that fits the shopper's sign-in state.
			if (!HasBillingAddress( basket ))
				return AddressMissing();

			// On a GET, each package preselects the rate already stored on it.
			return View( GetShippingRatesViewModel( basket, p => p.ShippingRateValueId ) );
		}

		/// <summary>
		/// Handles the POST of the chosen shipping rates.
		/// </summary>
		/// <param name="viewModel">A rate for each package.</param>
		/// <returns>A redirection towards the order review, otherwise the shipping rates view.</returns>
		[HttpPost]
		public ActionResult ShippingRates(ShippingRatesViewModel viewModel)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();

			if (ModelState.IsValid)
			{
				// Each package gets the rate chosen for it. SelectedShippingRateValueId.Value
				// relies on the model being valid at this point.
				foreach (ShippingRatesViewModel.ShippingRateSelection selection in viewModel.ShippingRateSelections)
					StarterSiteContext.WebStoreClient.StoreClient.SetShippingRateValue( BasketName, selection.PackageId, selection.SelectedShippingRateValueId.Value );
				// The rates were just saved, so the order review GET should find a rate on each
				// shippable package.
				return RedirectToAction( "Order" );
			}
			// After a failed POST, each package reselects what was posted for it, matched by
			// PackageId. A package that has no posted selection gets null.
			return View( GetShippingRatesViewModel( basket, p => viewModel.ShippingRateSelections.Where( s => s.PackageId == p.PackageId ).Select( s => s.SelectedShippingRateValueId ).FirstOrDefault() ) );
		}

		/// <summary>
		/// Handles the GET on the order review.
		/// </summary>
		/// <returns>The order review view.</returns>
		[HttpGet]
		public ActionResult Order()
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();
			if (!HasBillingAddress( basket ))
				return AddressMissing();
			// Virtual packages need no rate. For example, a basket with one virtual package and no
			// rate plus one physical package with a rate passes this check.
			if (basket.Packages.Any( p => !p.Virtual && !p.ShippingRateValueId.HasValue ))
			{
				// TempData keeps the message across the redirect, so the next request can display
				// it.
				TempData["ErrorMessage"] = CheckoutResources.ShippingRateValueMissingErrorMessage;
				return RedirectToAction( "ShippingRates" );
			}

			return View( GetOrderViewModel( basket ) );
		}

		/// <summary>
		/// Handles the POST of the order review: places the order and shows the payment form.
		/// </summary>
		/// <param name="viewModel">The review, with the accepted conditions.</param>
		/// <returns>The payment view, otherwise the order review view.</returns>
		[HttpPost]
		public ActionResult Order(OrderViewModel viewModel)
		{
			Basket basket = GetBasket();
			if (basket == null)
				return BasketNotFound();
			// The posted review is discarded and rebuilt from the current basket, while the
			// ModelState errors are still shown.
			if (!ModelState.IsValid)
				return View( GetOrderViewModel( basket ) );

			// A null order is reported as an inconsistent basket, and the shopper is sent back to
			// the basket to correct it.
			Order order = StarterSiteContext.WebStoreClient.StoreClient.CreateOrder( BasketName );
			if (order == null)
			{
				TempData["ErrorMessage"] = CheckoutResources.InconsistentBasketErrorMessage;
				return RedirectToAction( "Basket" );
			}

			// The fields use PayPal's form names: "_xclick" is the Buy Now command and no_shipping
			// = 1 tells PayPal not to ask for a shipping address. The amount is written with the
			// invariant culture, so 12.5 becomes "12.50" even where the UI culture uses a comma.
			// The currency code is null if the order's currency is not among the available ones.
			// The return URLs are absolute, built with the request's scheme, because PayPal sends
			// the shopper back from another site.
			return View( "Payment", new PaymentViewModel
			                        {
			                        	PaypalUrl = StarterSiteContext.Configuration.PaypalUrl,
			                        	cmd = "_xclick",
			                        	business = StarterSiteContext.Configuration.PaypalBusiness,
			                        	item_name = String.Format( CheckoutResources.OrderNumberItemName, order.OrderNumber ),
			                        	amount = order.OrderTotalIncludingTotalDiscountAndTaxes.ToString( "0.00", CultureInfo.InvariantCulture ),
			                        	currency_code = StarterSiteContext.StoreContext.AvailableCurrencies.Where( c => c.CurrencyId == order.CurrencyId ).Select( c => c.Code ).FirstOrDefault(),
			                        	no_shipping = 1,
			                        	@return = Url.Action( "Index", "Home", null, Request.Url.Scheme ),
			                        	cancel_return = Url.Action( "Basket", "Checkout", null, Request.Url.Scheme )
			                        } );
		}

		#endregion //Shipping, order and payment

		#endregion //Actions

		#region Tools

		/// <summary>
		/// Only baskets with at least one package count. A named basket with no packages is treated
		/// as missing, so callers get null.
		/// </summary>
		private Basket GetBasket()
		{
			return StarterSiteContext.WebStoreClient.StoreClient.GetBaskets( new[] { BasketName } ).FirstOrDefault( b => b.Packages.Any() );
		}

		private ActionResult BasketNotFound()
		{
			// TempData carries the message across the redirect to the basket page.
			TempData["ErrorMessage"] = CheckoutResources.BasketNotFoundErrorMessage;
			return RedirectToAction( "Basket" );
		}

		private static Boolean HasBillingAddress(Basket basket)
		{
			// A basket can hold an address object with no content. An address counts as set only
			// when Line1 is not null.
			return basket.BillingAddress != null && basket.BillingAddress.Line1 != null;
		}

		private ActionResult AddressMissing()
		{
			TempData["ErrorMessage"] = CheckoutResources.AddressMissingErrorMessage;
			// Signed-in shoppers are sent to their address book, and other shoppers to the typed
			// address form.
			return RedirectToAction( Request.IsAuthenticated ? "CustomerAddress" : "RawAddress" );
		}

		/// <summary>
		/// Stores an address on the basket, then goes to the shipping address or to the shipping rates.
		/// </summary>
		private ActionResult SetAddress(Basket basket, Address address, Boolean shipping, Boolean differentShippingAddress, String addressAction)
		{
			// On the shipping step, the billing address already on the basket is kept, the new
			// address becomes the shipping address, and the flow goes straight to the rates.
			if (shipping)
			{
				StarterSiteContext.WebStoreClient.StoreClient.SetAddresses( BasketName, basket.BillingAddress, address );
				return RedirectToAction( "ShippingRates" );
			}
			// On the billing step, null is passed for shipping. The views then fall back to the
			// billing address through the ?? on ShippingAddress.
			StarterSiteContext.WebStoreClient.StoreClient.SetAddresses( BasketName, address, null );
			if (differentShippingAddress)
				return RedirectToAction( addressAction, new { shipping = true } );
			return RedirectToAction( "ShippingRates" );
		}

		/// <summary>
		/// Copies the store's totals into display fields. A null basket gives an empty model, so
		/// callers do not need to check for null.
		/// </summary>
		private BasketViewModel GetBasketViewModel(Basket basket)
		{
			if (basket == null)
				return new BasketViewModel();

			// OrderTaxes is derived: for example, 120.00 including discount and taxes minus 100.00
			// including discount gives 20.00. Each package's Index is its position from 0. A
			// line's quantity choices run from 1 to the larger of 50 and its quantity, so 60 gives
			// 1 to 60 and the current quantity is always listed and selected.
			return new BasketViewModel
			       {
			       	LineItemsTotal = basket.LineItemsTotal,
			       	LineItemsDiscount = basket.LineItemsDiscount,
			       	LineItemsTaxes = basket.LineItemsTaxesConsideringUnitDiscount,
			       	LineItemsTotalIncludingDiscountAndTaxes = basket.LineItemsTotalIncludingDiscountAndTaxes,
			       	ShippingTotal = basket.ShippingTotal,
			       	ShippingDiscount = basket.ShippingDiscount,
			       	ShippingTaxes = basket.ShippingTaxesConsideringShippingDiscount,
			       	ShippingTotalIncludingDiscountAndTaxes = basket.ShippingTotalIncludingDiscountAndTaxes,
			       	OrderTotal = basket.OrderTotal,
			       	OrderDiscount = basket.OrderDiscount,
			       	OrderTaxes = basket.OrderTotalIncludingTotalDiscountAndTaxes - basket.OrderTotalIncludingDiscount,
			       	OrderTotalIncludingDiscountAndTaxes = basket.OrderTotalIncludingTotalDiscountAndTaxes,
			       	Packages = basket.Packages.Select( ( p, index ) => new BasketViewModel.Package
			       	                                                   {
			       	                                                   	PackageId = p.PackageId,
			       	                                                   	Index = index,
			       	                                                   	Virtual = p.Virtual,
			       	                                                   	WarehouseCode = p.WarehouseCode,
			       	                                                   	WarehouseName = p.WarehouseName,
			       	                                                   	CarrierCode = p.CarrierCode,
			       	                                                   	CarrierName = p.CarrierName,
			       	                                                   	ShippingRateCode = p.ShippingRateCode,
			       	                                                   	ShippingRateDescription = p.ShippingRateDescription,
			       	                                                   	ShippingRateValue = p.ShippingRateValue,
			       	                                                   	ShippingDiscount = p.ShippingDiscount,
			       	                                                   	ShippingTaxes = p.ShippingTaxesConsideringShippingDiscount,
			       	                                                   	ShippingTotalIncludingDiscountAndTaxes = p.ShippingRateValueIncludingDiscountAndTaxes,
			       	                                                   	LineItemsTotal = p.LineItemsTotal,
			       	                                                   	LineItemsDiscount = p.LineItemsDiscount,
			       	                                                   	LineItemsTaxes = p.LineItemsTaxesConsideringUnitDiscount,
			       	                                                   	LineItemsTotalIncludingDiscountAndTaxes = p.LineItemsTotalIncludingDiscountAndTaxes,
			       	                                                   	LineItems = p.LineItems.Select( li => new BasketViewModel.LineItem
			       	                                                   	                                      {
			       	                                                   	                                      	LineItemId = li.LineItemId,
			       	                                                   	                                      	SKU = li.SKU,
			       	                                                   	                                      	ProductName = li.ProductName,
			       	                                                   	                                      	UnitPrice = li.UnitPrice,
			       	                                                   	                                      	Quantity = li.Quantity,
			       	                                                   	                                      	Total = li.Total,
			       	                                                   	                                      	Discount = li.LineItemDiscount,
			       	                                                   	                                      	Taxes = li.LineItemTaxesConsideringUnitDiscount,
			       	                                                   	                                      	TotalIncludingDiscountAndTaxes = li.TotalIncludingDiscountAndTaxesConsideringUnitDiscount,
			       	                                                   	                                      	AvailableQuantities = Enumerable.Range( 1, Math.Max( 50, li.Quantity ) )
			       	                                                   	                                      		.Select( q => new SelectListItem { Text = q.ToString(), Value = q.ToString(), Selected = q == li.Quantity } )
			       	                                                   	                                      } ).ToList()
			       	                                                   } ).ToList()
			       };
		}

		/// <summary>
		/// Gives an address of the basket the names of its title, country and region.
		/// </summary>
		private AddressViewModel GetAddressViewModel(Address address)
		{
			// A missing basket address gives a null view model, which callers pass on as it is.
			if (address == null)
				return null;

			// TitleLabel is the enum member's name. CountryName comes from the store context, and
			// RegionName comes from a GetRegions call for this address's country. Either name is
			// null when its id is not found.
			return new AddressViewModel
			       {
			       	TitleId = (Int32) address.Title,
			       	TitleLabel = address.Title.ToString(),
			       	FirstName = address.FirstName,
			       	MiddleName = address.MiddleName,
			       	LastName = address.LastName,
			       	Email = address.Email,
			       	Company = address.Company,
			       	Line1 = address.Line1,
			       	Line2 = address.Line2,
			       	Line3 = address.Line3,
			       	Floor = address.Floor,
			       	DigiCode = address.DigiCode,
			       	ZipCode = address.ZipCode,
			       	City = address.City,
			       	CountryId = address.CountryId,
			       	CountryName = StarterSiteContext.StoreContext.AvailableCountries.Where( c => c.CountryId == address.CountryId ).Select( c => c.Name ).FirstOrDefault(),
			       	RegionId = address.RegionId,
			       	RegionName = StarterSiteContext.WebStoreClient.StoreClient.GetRegions( address.CountryId ).Where( r => r.RegionId == address.RegionId ).Select( r => r.Name ).FirstOrDefault(),
			       	PhoneNumber = address.PhoneNumber,
			       	MobileNumber = address.MobileNumber,
			       	FaxNumber = address.FaxNumber
			       };
		}

		private CustomerAddressViewModel GetCustomerAddressViewModel(Basket basket, CustomerAddressViewModel viewModel)
		{
			// The basket summary is shown beside the address choice.
			viewModel.Basket = GetBasketViewModel( basket );
			// Each address in the signed-in customer's address book is listed by id and name for
			// the selection.
			viewModel.AvailableAddress = Membership.GetCustomer().Address
				.Select( a => new CustomerAddressViewModel.AddressReference { AddressId = a.AddressId, Name = a.Name } ).ToList();
			return viewModel;
		}

		private RawAddressViewModel GetRawAddressViewModel(Basket basket, RawAddressViewModel viewModel)
		{
			viewModel.Basket = GetBasketViewModel( basket );
			// The titles, countries and regions are rebuilt on each render because they are not
			// posted back.
			viewModel.AvailableTitles = StarterSiteContext.Titles;
			viewModel.AvailableCountries = StarterSiteContext.StoreContext.AvailableCountries
				.Select( c => new SelectListItem { Text = c.Name, Value = c.CountryId.ToString() } );
			// Regions follow the posted country, or the shopper's current country when none is
			// set, so that changing the country changes the list.
			viewModel.AvailableRegions = StarterSiteContext.WebStoreClient.StoreClient
				.GetRegions( viewModel.CountryId ?? StarterSiteContext.CountryId )
				.Select( r => new SelectListItem { Text = r.Name, Value = r.RegionId.ToString() } );
			return viewModel;
		}

		/// <summary>
		/// Offers the carriers' rates to each shippable package, with the rate already chosen for it.
		/// </summary>
		private ShippingRatesViewModel GetShippingRatesViewModel(Basket basket, Func<Package, Guid?> selectedShippingRateValueId)
		{
			// The rates are fetched once for the whole basket, and the same list is offered to
			// every package.
			List<ShippingRatesViewModel.ShippingRateValue> rates = StarterSiteContext.WebStoreClient.StoreClient.GetShippingRates( basket )
				.Select( r => new ShippingRatesViewModel.ShippingRateValue
				              {
				              	ShippingRateValueId = r.ShippingRateValueId,
				              	Description = r.Description,
				              	CarrierName = r.CarrierName,
				              	CarrierCode = r.CarrierCode,
				              	Price = r.Price,
				              	Taxes = r.Taxes,
				              	PriceIncludingTaxes = r.PriceIncludingTaxes
				              } ).ToList();

			// The shipping address falls back to the billing address. Selections are first
			// numbered over all packages and then filtered to non-virtual ones through that index,
			// so PackageIndex keeps the position in the full list. For example, [virtual,
			// physical] gives one selection with index 1.
			return new ShippingRatesViewModel
			       {
			       	Basket = GetBasketViewModel( basket ),
			       	BillingAddress = GetAddressViewModel( basket.BillingAddress ),
			       	ShippingAddress = GetAddressViewModel( basket.ShippingAddress ?? basket.BillingAddress ),
			       	ShippingRateSelections = basket.Packages
			       		.Select( ( p, index ) => new ShippingRatesViewModel.ShippingRateSelection
			       		                         {
			       		                         	PackageId = p.PackageId,
			       		                         	PackageIndex = index,
			       		                         	SelectedShippingRateValueId = selectedShippingRateValueId( p ),
			       		                         	AvailableShippingRateValues = rates
			       		                         } )
			       		.Where( s => !basket.Packages[s.PackageIndex].Virtual ).ToList()
			       };
		}

		/// <summary>
		/// The shipping address falls back to the billing address, as in GetShippingRatesViewModel.
		/// </summary>
		private OrderViewModel GetOrderViewModel(Basket basket)
		{
			return new OrderViewModel
			       {
			       	Basket = GetBasketViewModel( basket ),
			       	BillingAddress = GetAddressViewModel( basket.BillingAddress ),
			       	ShippingAddress = GetAddressViewModel( basket.ShippingAddress ?? basket.BillingAddress )
			       };
		}

		#endregion //Tools
	}
}
