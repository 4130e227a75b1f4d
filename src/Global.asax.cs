/*
 * Configures the MVC application: at startup it registers areas, a global error-handling filter
 * and the URL routes, and at the end of each request it disposes the store client reached through
 * StarterSiteContext.Current. Routes are tried in the order they are registered, so the fixed
 * checkout, account and catalog patterns come before the generic controller/action/id route, which
 * would otherwise match them. Several routes come in pairs, where a short URL supplies by default
 * the values its longer sibling takes from the path.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.StarterSite.Runtime.Web;

namespace Melreza.WebStore.StarterSite.Web
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // When custom errors are enabled, unhandled exceptions thrown by actions render the
            // shared Error view.
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handler resources out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Both segments are required, because neither lineItemId nor quantity has a default.
            routes.MapRoute(
                "UpdateProductQuantity",
                "Checkout/UpdateLineItemQuantity/LineItemId/{lineItemId}/Quantity/{quantity}",
                new { controller = "Checkout", action = "UpdateLineItemQuantity" }
                );

            routes.MapRoute(
                "CustomerAddress",
                "Checkout/CustomerAddress/Shipping/{shipping}",
                new { controller = "Checkout", action = "CustomerAddress" }
                );
            // Without the Shipping segment, shipping defaults to false; for example,
            // Checkout/CustomerAddress binds false, while Checkout/CustomerAddress/Shipping/true
            // binds true.
            routes.MapRoute(
                "CustomerAddressNoShipping",
                "Checkout/CustomerAddress",
                new { controller = "Checkout", action = "CustomerAddress", shipping = false }
                );
            routes.MapRoute(
                "RawAddress",
                "Checkout/RawAddress/Shipping/{shipping}",
                new { controller = "Checkout", action = "RawAddress" }
                );
            routes.MapRoute(
                "RawAddressNoShipping",
                "Checkout/RawAddress",
                new { controller = "Checkout", action = "RawAddress", shipping = false }
                );

            routes.MapRoute(
                "EditAddress",
                "Account/EditAddress/AddressId/{addressId}",
                new { controller = "Account", action = "EditAddress" }
                );

            // variantId may be left out, so Catalog/Product/42 matches with no variant.
            routes.MapRoute(
                "Product", // Route name
                "Catalog/Product/{productId}/{variantId}", // URL with parameters
                new { controller = "Catalog", action = "Product", variantId = UrlParameter.Optional } // Parameter defaults
            );

            routes.MapRoute(
                "Category", // Route name
                "Catalog/Category/{categoryId}/Page/{page}", // URL with parameters
                new { controller = "Catalog", action = "Category", page = 1 }
            );

            // The bare category URL supplies the first page, as the paged route does by default.
            routes.MapRoute(
                "CategoryFirstPage", // Route name
                "Catalog/Category/{categoryId}", // URL with parameters
                new { controller = "Catalog", action = "Category", page = 1 }
            );

            // All three segments must be present; the default ordering only applies through the
            // bare URL below.
            routes.MapRoute(
                "Orders", // Route name
                "Account/Orders/Page/{page}/OrderBy/{orderBy}/Direction/{direction}", // URL with parameters
                new { controller = "Account", action = "Orders" }
            );

            // The bare Account/Orders URL starts at page 0, sorted by
            // OrderSortExpression.StatuDate in descending order, whereas the category routes start
            // at page 1.
            routes.MapRoute(
                "OrdersFirstPage", // Route name
                "Account/Orders", // URL with parameters
                new { controller = "Account", action = "Orders", page = 0, orderBy = OrderSortExpression.StatuDate, direction = OrderSortDirection.Descending }
            );

            // Default route
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );
        }

        protected void Application_Start()
        {
            // Area routes are added to the table before the site routes, so they are tried first.
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }

        public MvcApplication()
        {
            // Each HttpApplication instance subscribes its own handler, so requests served by any
            // instance reach it.
            EndRequest += MvcApplication_EndRequest;
        }

        void MvcApplication_EndRequest(object sender, EventArgs e)
        {
            // Runs at the end of every request, whether it failed or not.
            StarterSiteContext.Current.WebStoreClient.Dispose();
        }
    }
}
