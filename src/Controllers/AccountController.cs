using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Web.Mvc;
using System.Web.Security;

using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Common;
using Melreza.WebStore.Services.Contract.Data.Profiler;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Melreza.WebStore.StarterSite.Runtime.Web;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC;
using Melreza.WebStore.StarterSite.Web.Models.Account;
using Membership = Melreza.WebStore.Client.Web.Security.Membership;
using AccountResources = Melreza.WebStore.StarterSite.Web.Resources.Controllers.AccountController;

namespace Melreza.WebStore.StarterSite.Web.Controllers
{
	/// <summary>
	/// Controller handling the account actions.
	/// </summary>
	public class AccountController: BaseController
	{
		#region Constants

		/// <summary>
		/// Used both as the fetch size and as the divisor for PageCount, so both stay consistent
		/// when this changes.
		/// </summary>
		private const int OrdersPageSize = 10;

		#endregion //Constants

		#region Actions

		#region Membership

		/// <summary>
		/// Handles GET on the new account form.
		/// </summary>
		/// <param name="returnUrl">The URL to return to in case of success.</param>
		/// <returns>A view containing a new account form.</returns>
		[HttpGet]
		public ActionResult New(String returnUrl)
		{
			NewViewModel viewModel = new NewViewModel{ ReturnUrl = returnUrl, AvailableTitles = StarterSiteContext.Titles };
			return View( viewModel );
		}

		/// <summary>
		/// Handles a POST containing a new account.
		/// </summary>
		/// <param name="viewModel">Account data.</param>
		/// <param name="returnUrl">URL to return to after account creation.</param>
		/// <returns>A view displayed after account creation.</returns>
		/// <remarks>If <paramref name="returnUrl"/> isn't defined, will return the account view.</remarks>
		[HttpPost]
		public ActionResult New(NewViewModel viewModel, String returnUrl)
		{
			if (ModelState.IsValid)
			{
				MembershipCreateStatus createstatus;
				// A missing middle name is passed as an empty string, not null. TitleId is cast to
				// Title without a range check.
				CustomerUser user = Membership.CreateCustomer( viewModel.Username, 
				                                                viewModel.Password, 
				                                                viewModel.Email, 
				                                                viewModel.Question, 
				                                                viewModel.Answer, 
				                                                true,
				                                                (Title) viewModel.TitleId,
				                                                viewModel.LastName,
				                                                viewModel.MiddleName ?? String.Empty,
				                                                viewModel.FirstName,
																out createstatus );

				if (createstatus == MembershipCreateStatus.Success)
				{
					// Non-persistent cookie: the new account stays signed in only for the browser
					// session. The cookie is read on the next request, so this request still runs
					// unauthenticated.
					FormsAuthentication.SetAuthCookie( viewModel.Username, false );
					// Baskets named "Default" are handed to the new username right after sign-in.
					StarterSiteContext.WebStoreClient.StoreClient.TransfertBaskets( viewModel.Username, new[] { "Default" } );
					
					// Return to a new account with an info on account creation because no local returnUrl is defined
					if (!IsLocalUrl( returnUrl ))
					{
					    // The view is built from the user just created rather than looked up
					    // again, since this request is not yet authenticated. It is rendered
					    // directly instead of redirected so that AccountCreated reaches the view.
					    IndexViewModel indexViewModel = GetIndexViewModel( user );
					    indexViewModel.AccountCreated = true;
					    return View( "Index", indexViewModel );
					}
					return Redirect( returnUrl );
				}

				// The error is keyed on "User". The form is then redisplayed with the values the
				// user entered.
				ModelState.AddModelError( "User", GetMembershipCreateErrorMessage( createstatus ) );
			}

			// Keep entered values
			viewModel.AvailableTitles = StarterSiteContext.Titles;

			return View( viewModel );
		}

		/// <summary>
		/// Handles the GET on user profile displayed in the user console.
		/// </summary>
		/// <param name="returnUrl">URL to return to.</param>
		/// <returns>The user profile view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult Index(String returnUrl)
		{
			return View( GetIndexViewModel( Membership.GetCustomer(), returnUrl ) );
		}

		/// <summary>
		/// Handles the POST on user profile displayed in the user console.
		/// </summary>
		/// <param name="viewModel">Edited user profile.</param>
		/// <returns>The user profile view.</returns>
		[Authorize]
		[HttpPost]
		public ActionResult Index(IndexViewModel viewModel)
		{
			// Flags and titles are reset before validation so that an invalid post redisplays with
			// the title list and without a stale success flag.
			viewModel.AccountModified = false;
			viewModel.AvailableTitles = StarterSiteContext.Titles;
			if (ModelState.IsValid)
			{
				CustomerUser user = Membership.GetCustomer();
				user.Title = (Title) viewModel.TitleId;
				user.FirstName = viewModel.FirstName;
				user.MiddleName = viewModel.MiddleName;
				user.LastName = viewModel.LastName;
				user.Email = viewModel.Email;
				Membership.UpdateCustomer( user );

				// The model is rebuilt from the saved user so the view shows stored values and the
				// address list, which is not posted back. ReturnUrl is carried over.
				viewModel = GetIndexViewModel( user, viewModel.ReturnUrl );
				viewModel.AccountModified = true;
			}

			return View( viewModel );
		}

		/// <summary>
		/// Handles the GET on the modify password.
		/// </summary>
		/// <returns>Modify password view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult ChangePassword()
		{
			return View( new ChangePasswordViewModel() );
		}

		/// <summary>
		/// Handles the POST action on the modify password form.
		/// </summary>
		/// <param name="viewModel">All informations used to change password.</param>
		/// <returns>Modify password view.</returns>
		[Authorize]
		[HttpPost]
		public ActionResult ChangePassword(ChangePasswordViewModel viewModel)
		{
			// Defaults to false so an invalid form never reports success. Otherwise the flag is
			// the result of ChangePassword.
			viewModel.PasswordChanged = false;
			if (ModelState.IsValid)
			{
				CustomerUser user = Membership.GetCustomer();
				viewModel.PasswordChanged = user.ChangePassword(viewModel.OldPassword, viewModel.Password);
			}
			else
				viewModel.PasswordChanged = false;

			return View( viewModel );
		}

		#endregion //Membership

		#region Address
		
		/// <summary>
		/// Handles the GET on the new address form.
		/// </summary>
		/// <returns>The address view.</returns>
		[Authorize]
		[HttpGet]
		public ActionResult NewAddress( String returnUrl )
		{
			AddressViewModel viewModel = new AddressViewModel{ReturnUrl = returnUrl};
			SetAddressParameters( viewModel );
			return View( viewModel );
		}

		/// <summary>
		/// Handles the POST on the new address form.
		/// </summary>
		/// <param name="viewModel">Address data.</param>
		/// <returns>A redirection towards user console home page if the address has been created successfully, otherwise the address view.</returns>
		[Authorize]
		[HttpPost]
		public ActionResult NewAddress(AddressViewModel viewModel)
		{
			if (ModelState.IsValid)
			{
				CustomerUser user = Membership.GetCustomer();

				CustomerUser.CustomerAddress address = new CustomerUser.CustomerAddress();
				UpdateCustomerAddress( address, viewModel, true );
				// The address is added to the in-memory user, and nothing is stored until
				// UpdateCustomer saves the whole customer.
				user.Address.Add( address );

				Membership.UpdateCustomer( user );
				if (!IsLocalUrl( viewModel.ReturnUrl ))
					return RedirectToAction( "Index" );
				return Redirect(viewModel.ReturnUrl);
			}

			SetAddressParameters( viewModel );
			return View( viewModel );
		}

		/// <summary>
		/// Handles the GET on the address form.
		/// </summary>
		/// <param name="addressId">Address id.</param>
		/// <param name="returnUrl">URL to return on success.</param>
		/// <returns>The address view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult EditAddress(Guid addressId, String returnUrl)
		{
			CustomerUser user = Membership.GetCustomer();
			// The id is searched only within the signed-in customer's own addresses. Any other id
			// leads back to Index.
			CustomerUser.CustomerAddress address = user.Address.Where( a => a.AddressId == addressId ).FirstOrDefault();
			if (address == null)
				return RedirectToAction( "Index" );
			AddressViewModel viewModel = GetCustomerAddress( address );
			viewModel.ReturnUrl = returnUrl;
			SetAddressParameters( viewModel );
			return View( viewModel );
		}

		/// <summary>
		/// Handles a POST containing the update of an address.
		/// </summary>
		/// <param name="viewModel">Data of the address to update.</param>
		/// <returns>A redirection towards user console home if the address has been updated successfully, otherwise the address view.</returns>
		[Authorize]
		[HttpPost]
		public ActionResult EditAddress(AddressViewModel viewModel)
		{
			if (ModelState.IsValid)
			{
				CustomerUser user = Membership.GetCustomer();

				CustomerUser.CustomerAddress address = user.Address.Where( a => a.AddressId == viewModel.AddressId ).FirstOrDefault();
				// An id not found among the customer's addresses is skipped silently, and the
				// request still redirects as on success.
				if (address != null)
				{
					UpdateCustomerAddress( address, viewModel, false );
					Membership.UpdateCustomer( user );
				}
				if (!IsLocalUrl( viewModel.ReturnUrl ))
					return RedirectToAction( "Index" );
				return Redirect(viewModel.ReturnUrl);
			}
			SetAddressParameters( viewModel );
			return View( viewModel );
		}

		/// <summary>
		/// Handles a POST to remove an address.
		/// </summary>
		/// <param name="addressId">ID of the address to remove.</param>
		/// <param name="returnUrl">URL to return on success.</param>
		/// <returns>A redirection towards user console home.</returns>
		[Authorize]
		[HttpPost]
		[ValidateAntiForgeryToken]
		public ActionResult DeleteAddress(Guid addressId, String returnUrl)
		{
			CustomerUser user = Membership.GetCustomer();
			CustomerUser.CustomerAddress address = user.Address.Where(a => a.AddressId == addressId).FirstOrDefault();
			// Deleting an address that is already gone is a no-op and still redirects.
			if (address != null)
			{
				user.Address.Remove( address );
				Membership.UpdateCustomer( user );
			}
			if (!IsLocalUrl(returnUrl))
				return RedirectToAction("Index");
			return Redirect(returnUrl);
		}

		/// <summary>
		/// Handles a GET getting regions of a country.
		/// </summary>
		/// <param name="id">Country identifier.</param>
		/// <returns>A json array containing a list of region ids and their name.</returns>
		[Authorize]
		[HttpGet]
		public ActionResult GetRegions(Int32 id)
		{
			// AllowGet is required because JsonResult refuses GET requests by default and throws.
			return Json( StarterSiteContext.WebStoreClient.StoreClient
			.GetRegions( id )
			.Select( c => new { id = c.RegionId, name = c.Name } ), JsonRequestBehavior.AllowGet);
		}

		#endregion //Address
		
		#region LogOn/Off

		/// <summary>
		/// Handles the GET on the logon form.
		/// </summary>
		/// <param name="returnUrl">URL to return to.</param>
		/// <returns>View containing logon form.</returns>
		[HttpGet]
		public ActionResult Logon(String returnUrl)
		{
			return View( new LogonViewModel { ReturnUrl = returnUrl } );
		}

		/// <summary>
		/// Handles the POST with whe user credentials.
		/// </summary>
		/// <param name="viewModel">User credentials (login/password).</param>
		/// <returns>If credentials are valid, a redirection towards the return URL or the account page, otherwise the logon form view.</returns>
		[HttpPost]
		public ActionResult Logon(LogonViewModel viewModel)
		{
			// Baskets are transferred before the auth cookie is set. RememberMe decides whether
			// the cookie outlives the browser session.
			if (Membership.ValidateUser( viewModel.UserName, viewModel.Password ))
			{
				StarterSiteContext.WebStoreClient.StoreClient.TransfertBaskets( viewModel.UserName, new[] { "Default" } );

				FormsAuthentication.SetAuthCookie( viewModel.UserName, viewModel.RememberMe );
				viewModel.HasBeenAuthenticated = true;
				if (!IsLocalUrl(viewModel.ReturnUrl))
					return RedirectToAction( "Index" );
				return Redirect(viewModel.ReturnUrl);
			}
			// The empty key attaches the error to the model as a whole, so it shows in the
			// validation summary rather than next to a field.
			ModelState.AddModelError( string.Empty, AccountResources.InvalidCredentialsErrorMessage );
			return View( viewModel );
		}

		/// <summary>
		/// Handles the GET for the log off action.
		/// </summary>
		/// <param name="returnUrl">URL to return to.</param>
		/// <returns>A redirection towards the return URL or the home page.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult LogOff(String returnUrl)
		{
			FormsAuthentication.SignOut();
			// After sign-out, the "Default" baskets move to the request's anonymous id.
			StarterSiteContext.WebStoreClient.StoreClient.TransfertBaskets( HttpContext.Request.AnonymousID, new[] { "Default" } );
			if (!IsLocalUrl(returnUrl))
				return RedirectToAction("Index", "Home");
			return Redirect(returnUrl);
		}

		#endregion //LogOn/Off

		#region Password

		/// <summary>
		/// Handles the GET on the new password form.
		/// </summary>
		/// <param name="returnUrl">URL to return to.</param>
		/// <returns>View containing the new password form.</returns>
		[HttpGet]
		public ActionResult ResetPassword(String returnUrl)
		{
			return View( new ResetPasswordViewModel { ReturnUrl = returnUrl } );
		}

		/// <summary>
		/// Handles the POST of user email in order to send a new password.
		/// </summary>
		/// <param name="viewModel">The new password form.</param>
		/// <returns>View containing the result of password renewal.</returns>
		[HttpPost]
		public ActionResult ResetPassword(ResetPasswordViewModel viewModel)
		{
			viewModel.PasswordSent = false;
			if (ModelState.IsValid)
			{
				String username = Membership.GetUserNameByEmail( viewModel.Email );

				if (!String.IsNullOrEmpty( username ))
				{
					String password = Membership.ResetPassword( username, null );
					// A null, empty or whitespace-only password from the reset counts as failure,
					// and no mail is sent.
					if (!String.IsNullOrWhiteSpace( password ))
					{
						// The new password reaches the customer only through the mail template,
						// rendered in the current thread culture.
						StarterSiteContext.WebStoreClient.StoreClient.SendMail(	new MailAddress(viewModel.Email),
                                        	                                                        Thread.CurrentThread.CurrentCulture,
                                        	                                                        StarterSiteContext.Configuration.ResetPasswordTemplateCode,
                                        	                                                        MailFormat.Html,
                                        	                                                        new { password = password }
                                        	                                                       );
						viewModel.PasswordSent = true;
					}
				}
					
				// An unknown email and a failed reset produce the same message, so the response
				// does not reveal whether the email is registered.
				if (!viewModel.PasswordSent)
					ModelState.AddModelError( "Email", AccountResources.ResetPasswordErrorMessage );
			}

			return View( viewModel );
		}

		#region Orders

		/// <summary>
		/// Handles the GET on the orders of the customer.
		/// </summary>
		/// <param name="page">The paging page.</param>
		/// <param name="orderBy">Sorted column.</param>
		/// <param name="direction">Sort direction.</param>
		/// <returns>Order list view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult Orders(Int32 page, OrderSortExpression orderBy, OrderSortDirection direction)
		{
			// The two false flags are passed unchanged. Count from the result is used as the total
			// across all pages, not the size of this page.
			OrderList orders = StarterSiteContext.WebStoreClient.StoreClient.GetOrders(orderBy, direction, AccountController.OrdersPageSize, page, false, false);
			// PageCount is the ceiling of Count / OrdersPageSize, computed in decimal so integer
			// division does not drop the last partial page. Example: 23 orders → 23 / 10 = 2.3 → 3
			// pages; 0 orders → 0 pages. Orders is a deferred projection, so the formatting runs
			// when the view enumerates it.
			return View( new OrdersViewModel
			             {
			             		Orders = orders.Orders.Select( 
			             		o=>{ 
			             				OrdersViewModel.Order order =  new OrdersViewModel.Order{
											        	OrderId = o.OrderId,
											        	CreateDate = o.CreateDate,
									        			Number = o.OrderNumber,
								        				Status = o.Status
			             				};
			             				// The culture's NumberFormat is cloned because it can be
			             				// read-only, and setting CurrencySymbol on it would throw.
			             				// A clone also keeps the symbol from changing formatting
			             				// for the rest of the thread. The clone is made per order
			             				// because each order carries its own currency.
			             				NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
										// Only the symbol comes from the order's currency.
										// Separators, decimals and the currency pattern stay those
										// of the current culture.
										numberFormat.CurrencySymbol = StarterSiteContext.StoreContext.AvailableCurrencies
														.Where( ac => ac.CurrencyId == o.CurrencyId )
										                .Select( ac => ac.Symbol )
										                .FirstOrDefault();
			             				order.Total = o.OrderTotalIncludingDiscount.ToString("C", numberFormat);
										order.TotalIncludingTaxes = o.OrderTotalIncludingTotalDiscountAndTaxes.ToString("C", numberFormat);
										return order;
			             		}),
			             		Count = orders.Count,
				             	Page = page,
		            			PageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(orders.Count)/Convert.ToDecimal(AccountController.OrdersPageSize))),
		            			OrderBy = orderBy,
		            			Direction = direction
			             });
		}

		/// <summary>
		/// Handles the GET on an order of the customer.
		/// </summary>
		/// <param name="id">The order's identifier.</param>
		/// <returns>Order detail view.</returns>
		[HttpGet]
		[Authorize]
		public ActionResult Order(Guid id)
		{
			Order order = StarterSiteContext.WebStoreClient.StoreClient.GetOrder(id);
			
			// An unknown id sends the user back to the order list instead of rendering an empty
			// view.
			if (order == null)
				return RedirectToAction("Orders");

			// One currency applies to the whole order, so a single cloned format serves every
			// amount, package and line item below.
			NumberFormatInfo numberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as NumberFormatInfo;
			numberFormat.CurrencySymbol = StarterSiteContext.StoreContext.AvailableCurrencies
														.Where( ac => ac.CurrencyId == order.CurrencyId )
										                .Select( ac => ac.Symbol )
										                .FirstOrDefault();
			
			// OrderTaxes is derived as the difference between the two totals. Example: 120.00
			// including discount and taxes minus 100.00 including discount gives 20.00.
			return View( new OrderViewModel {OrderId = order.OrderId, Number = order.OrderNumber, Status = order.Status, CreateDate = order.CreateDate, 
				ShippingTotal = order.ShippingTotal.ToString("C", numberFormat),
				ShippingDiscount = order.ShippingDiscount.ToString("C", numberFormat),
				ShippingTaxes = order.ShippingTaxesConsideringShippingDiscount.ToString("C", numberFormat),
				ShippingTotalIncludingDiscountAndTaxes = order.ShippingTotalIncludingDiscountAndTaxes.ToString("C", numberFormat),

				LineItemsTotal = order.LineItemsTotal.ToString("C", numberFormat), 
				LineItemsDiscount = order.LineItemsDiscount.ToString("C", numberFormat),
				LineItemsTaxes = order.LineItemsTaxesConsideringUnitDiscount.ToString("C", numberFormat),
				LineItemsTotalIncludingDiscountAndTaxes = order.LineItemsTotalIncludingDiscountAndTaxes.ToString("C", numberFormat),

				OrderTotal = order.OrderTotal.ToString("C", numberFormat), 
				OrderDiscount = order.OrderDiscount.ToString("C", numberFormat),
				OrderTaxes = (order.OrderTotalIncludingTotalDiscountAndTaxes - order.OrderTotalIncludingDiscount).ToString("C", numberFormat),
				OrderTotalIncludingDiscountAndTaxes = order.OrderTotalIncludingTotalDiscountAndTaxes.ToString("C", numberFormat),
				Packages = order.Packages.Select( p => new OrderViewModel.Package
				                                       	{ Number = p.PackageNumber, WarehouseCode = p.WarehouseCode, WarehouseName = p.WarehouseName, 
				                                       		CarrierCode = p.CarrierCode, CarrierName = p.CarrierName, 
				                                       		ShippingRateValue = p.ShippingRateValue.ToString("C", numberFormat),
				                                       		ShippingDiscount = p.ShippingDiscount.ToString("C", numberFormat),
				                                       		ShippingTaxes = p.ShippingTaxesConsideringShippingDiscount.ToString("C", numberFormat),
				                                       		ShippingTotalIncludingDiscountAndTaxes = p.ShippingRateValueIncludingDiscountAndTaxes.ToString("C", numberFormat),
				                                       		Virtual = p.Virtual,
				                                       		ShippingRateDescription = p.ShippingRateDescription,
				                                       		ShippingRateCode = p.ShippingRateCode,
															LineItemsTotal = p.LineItemsTotal.ToString("C", numberFormat), 
															LineItemsDiscount = p.LineItemsDiscount.ToString("C", numberFormat),
															LineItemsTaxes = p.LineItemsTaxesConsideringUnitDiscount.ToString("C", numberFormat),
															LineItemsTotalIncludingDiscountAndTaxes = p.LineItemsTotalIncludingDiscountAndTaxes.ToString("C", numberFormat),
															LineItems = p.LineItems.Select( li => new OrderViewModel.LineItem
							                                                                  {SKU = li.SKU,
							                                                                   ProductName = li.ProductName,
							                                                                   UnitPrice = li.UnitPrice.ToString("C", numberFormat),
							                                                                   Quantity = li.Quantity,
							                                                                   Total = li.Total.ToString("C", numberFormat),
							                                                                   Discount = li.LineItemDiscount.ToString("C", numberFormat),
							                                                                   Taxes = li.LineItemTaxesConsideringUnitDiscount.ToString("C", numberFormat),
							                                                                   TotalIncludingDiscountAndTaxes = li.TotalIncludingDiscountAndTaxesConsideringUnitDiscount.ToString("C", numberFormat)
							                                                                  })		
				                                       	})});			             				
		}

		#endregion
		
		#endregion //Password		
		
		#endregion //Actions

		#region Tools

		/// <summary>
		/// Tells whether a URL points inside this site.
		/// </summary>
		/// <param name="url">URL to check.</param>
		/// <returns><c>true</c> if the URL is a local path, otherwise <c>false</c>.</returns>
		private static Boolean IsLocalUrl(String url)
		{
			// Null or empty is not local, so every caller falls back to its default action instead
			// of redirecting.
			if (String.IsNullOrEmpty( url ))
				return false;
			return (url[0] == '/' && (url.Length == 1 || (url[1] != '/' && url[1] != '\\')))
			       || (url.Length > 1 && url[0] == '~' && url[1] == '/');
		}

		/// <summary>
		/// Get an error message
		/// </summary>
		/// <param name="createStatus">Creation status.</param>
		/// <returns>The error message that corresponds to the creation status</returns>
		private static String GetMembershipCreateErrorMessage(MembershipCreateStatus createStatus)
		{
			switch (createStatus)
			{
				case MembershipCreateStatus.DuplicateUserName:
					return AccountResources.DuplicateUserNameErrorMessage;

				case MembershipCreateStatus.DuplicateEmail:
					return AccountResources.DuplicateEmailErrorMessage;

				case MembershipCreateStatus.InvalidPassword:
					return AccountResources.InvalidPasswordErrorMessage;

				case MembershipCreateStatus.InvalidEmail:
					return AccountResources.InvalidEmailErrorMessage;

				case MembershipCreateStatus.InvalidAnswer:
					return AccountResources.InvalidAnswerErrorMessage;

				case MembershipCreateStatus.InvalidUserName:
					return AccountResources.InvalidUserNameErrorMessage;
				// Covers every other status, such as ProviderError, UserRejected and
				// InvalidQuestion. Success is never passed here.
				default:
					return AccountResources.ProviderErrorErrorMessage;
			}
		}

		/// <summary>
		/// Generates the model for the user account page.
		/// </summary>
		/// <param name="user">Customer user.</param>
		/// <param name="returnUrl">URl to retun to (can be null).</param>
		/// <returns>Model for the user account page.</returns>
		private IndexViewModel GetIndexViewModel(CustomerUser user, String returnUrl = null)
		{
			// Addresses is a deferred projection over user.Address and is enumerated when the view
			// renders.
			return new IndexViewModel
				   {
					   TitleId = (Int32) user.Title,
					   FirstName = user.FirstName,
					   MiddleName = user.MiddleName,
					   LastName = user.LastName,
					   Email = user.Email,
					   Question = user.PasswordQuestion,
					   ReturnUrl = returnUrl,
                       AvailableTitles = StarterSiteContext.Titles,
					   Addresses = user.Address
					   .Select( a => new IndexViewModel.AddressReference{ AddressId = a.AddressId, Name = a.Name } ) 
				   };
		}

		/// <summary>
		/// Update an address from data.
		/// </summary>
		/// <param name="address">Address to update.</param>
		/// <param name="viewModel">Data.</param>
		/// <param name="isNewAddress">Is the address a new or an existing one. Will create a new id if <c>true</c>.</param>
		private void UpdateCustomerAddress(CustomerUser.CustomerAddress address, AddressViewModel viewModel, Boolean isNewAddress)
		{
			address.Name = viewModel.Name;

			address.Title = (Title) viewModel.TitleId;
			address.FirstName = viewModel.FirstName;
			address.MiddleName = viewModel.MiddleName;
			address.LastName = viewModel.LastName;

			address.Floor = viewModel.Floor;
			address.DigiCode = viewModel.Digicode;

			address.Line1 = viewModel.Line1;
			address.Line2 = viewModel.Line2;
			address.Line3 = viewModel.Line3;
			address.ZipCode = viewModel.ZipCode;
			address.City = viewModel.City;
			// Precondition: CountryId must be set, since .Value throws InvalidOperationException
			// on null. Both callers only get here after model validation.
			address.CountryId = viewModel.CountryId.Value;
			address.RegionId = viewModel.RegionId;

			address.Company = viewModel.Company;
			address.PhoneNumber = viewModel.PhoneNumber;
			address.MobileNumber = viewModel.MobileNumber;
			address.FaxNumber = viewModel.FaxNumber;
			address.Email = viewModel.Email;

			// Each save replaces all comments with a single new one, stamped with local time and
			// the signed-in user. GetCustomerAddress reads only the first comment back.
			address.Comments.Clear();
			address.Comments.Add( new Comment { Content = viewModel.Comment, CreateDate = DateTime.Now, UserName = User.Identity.Name } );

			// Existing addresses keep their id so that later lookups by AddressId still match.
			// Only new ones get a fresh Guid.
			if (isNewAddress)
				address.AddressId = Guid.NewGuid();
		}

		/// <summary>
		/// Gets an address from customer data.
		/// </summary>
		/// <param name="address">Customer address.</param>
		/// <returns>Address.</returns>
		private AddressViewModel GetCustomerAddress(CustomerUser.CustomerAddress address)
		{
			return new AddressViewModel
			{
				Name = address.Name,
				AddressId = address.AddressId,
				TitleId = (Int32) address.Title,
				FirstName = address.FirstName,
				MiddleName = address.MiddleName,
				LastName = address.LastName,
				Floor = address.Floor,
				Digicode = address.DigiCode,
				Line1 = address.Line1,
				Line2 = address.Line2,
				Line3 = address.Line3,
				ZipCode = address.ZipCode,
				City = address.City,
				CountryId = address.CountryId,
				RegionId = address.RegionId,
				Company = address.Company,
				PhoneNumber = address.PhoneNumber,
				MobileNumber = address.MobileNumber,
				FaxNumber = address.FaxNumber,
				Email = address.Email,
				Comment = address.Comments.Select( c => c.Content ).FirstOrDefault()
			};
		}

		/// <summary>
		/// Set country list and region list in the viewmodel and select current region.
		/// </summary>
		/// <param name="viewModel">The viewmodel.</param>
		/// <remarks>Regions are those of the country defined in the viewmodel, or of the first one in context list.
		/// Selected region is the one defined in the viewmodel.</remarks>
		private void SetAddressParameters( AddressViewModel viewModel)
		{
			// Lists are not posted back, so they are rebuilt on every render, including redisplay
			// after a failed post.
			viewModel.AvailableCountries = StarterSiteContext.StoreContext.AvailableCountries
				.Select( c => new SelectListItem
							  {
								  Text = c.Name,
								  Value = c.CountryId.ToString()
							  } );

			// With no CountryId, the regions of the first available country are listed. With no
			// countries at all, 0 is passed. The region matching RegionId is marked selected.
			viewModel.AvailableRegions = StarterSiteContext.WebStoreClient.StoreClient
				.GetRegions( viewModel.CountryId ?? StarterSiteContext.StoreContext.AvailableCountries.Select( ac=> ac.CountryId ).FirstOrDefault() )
				.Select( c => new SelectListItem
							  {
								  Text = c.Name,
								  Value = c.RegionId.ToString(),
								  Selected = c.RegionId ==  viewModel.RegionId
							  } );

			viewModel.AvailableTitles = StarterSiteContext.Titles;
		}

		#endregion //Tools
	}
}
