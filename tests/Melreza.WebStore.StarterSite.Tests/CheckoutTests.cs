/*
 * Walks baskets through checkout over HTTP: adding and changing lines, keeping an anonymous basket
 * across log-on, entering an address, choosing shipping rates and reaching the payment form. It
 * also covers the error shown at each of these steps. Totals are compared as page text, and the
 * comments before the assertions trace how each amount is reached. Each test starts from a new
 * Shopper, so its basket starts empty.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Melreza.WebStore.StarterSite.Tests
{
    [Collection("Site")]
    public class CheckoutTests
    {
        private const string Knife = "a0000000-0000-0000-0000-000000000001";
        private const string Towel = "a0000000-0000-0000-0000-000000000005";
        private const string GiftCard = "a0000000-0000-0000-0000-000000000020";
        private readonly Site site;

        public CheckoutTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Reads the basket's total cell. A page without that cell gives an empty string, because a
        /// failed match has empty groups.
        /// </summary>
        private static string Total(string page) => Regex.Match(page, "<td class=\"total\">([^<]*)</td>").Groups[1].Value;

        /// <summary>
        /// Posts one fixed anonymous address in country 1, whose regions are required. Passing an
        /// empty regionId exercises the region rule.
        /// </summary>
        private static Task<string> PostRawAddress(Shopper shopper, string regionId) =>
            shopper.Post("/Checkout/RawAddress", "ShippingAddress", "false", "TitleId", "1", "FirstName", "Bob", "LastName", "Roe", "Email", "bob@shop.test",
                "Line1", "2 rue Haute", "City", "Rennes", "CountryId", "1", "RegionId", regionId, "DifferentShippingAddress", "false");

        [Fact]
        public async Task BasketShowsTheLinesAndTotalsOfTwoProducts()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(Knife, 2);
            await shopper.AddToBasket(Towel, 3);

            Assert.Contains("<td>KNF-01</td>", shopper.Page);
            Assert.Contains("<td>TWL-01</td>", shopper.Page);
            // Five is the sum of the quantities, 2 + 3, not the number of lines.
            Assert.Contains("There are currently 5 items in your basket", shopper.Page);
            // 2 x 29.00 + 3 x 5.00 less 10% on the towels, with 20% taxes.
            Assert.Contains("<td>73.00</td><td>1.50</td><td>14.30</td>", shopper.Page);
            // Tax is charged on the discounted amount: (73.00 - 1.50) x 0.20 = 14.30, and 73.00 -
            // 1.50 + 14.30 = 85.80.
            Assert.Equal("85.80", Total(shopper.Page));
        }

        [Fact]
        public async Task BasketLineQuantityChangesAndLinesAndBasketGo()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(Towel, 1);
            await shopper.AddToBasket(Knife, 1);
            // Takes the quantity link of the knife's line. Singleline lets .*? run across lines
            // from the SKU cell to that link.
            string knifeLine = Regex.Match(shopper.Page, "<td>KNF-01</td>.*?(/Checkout/UpdateLineItemQuantity/LineItemId/[^/]*)", RegexOptions.Singleline).Groups[1].Value;

            await shopper.Get(knifeLine + "/Quantity/3");
            Assert.Contains("<option selected=\"selected\" value=\"3\">", shopper.Page);
            // 3 x 29.00 + 5.00 - 0.50 = 91.50, which with 20% taxes gives 109.80.
            Assert.Equal("109.80", Total(shopper.Page));
            // Quantity 0 removes the line. The towel alone then gives (5.00 - 0.50) x 1.20 = 5.40.
            await shopper.Get(knifeLine + "/Quantity/0");
            Assert.DoesNotContain("KNF-01", shopper.Page);
            Assert.Equal("5.40", Total(shopper.Page));
            await shopper.Get("/Checkout/EmptyBasket");
            Assert.Contains("Your basket is empty", shopper.Page);
        }

        [Fact]
        public async Task UnknownProductIsNotAdded()
        {
            Shopper shopper = new Shopper(site);
            // A freshly generated Guid matches no product.
            await shopper.AddToBasket(Guid.NewGuid().ToString(), 1);

            Assert.Contains("This product does not exist.", shopper.Page);
            Assert.Contains("Your basket is empty", shopper.Page);
        }

        [Fact]
        public async Task AnonymousBasketIsKeptOnLogOn()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();
            await shopper.Get("/Account/LogOff");
            // The cups are sold in packs of six, hence a quantity of 6.
            await shopper.AddToBasket("a0000000-0000-0000-0000-000000000003", 6);

            // ReturnUrl brings the user back to the basket after log-on, where the anonymous line
            // must still be present.
            await shopper.Post("/Account/Logon", "UserName", userName, "Password", "secret1!", "ReturnUrl", "/Checkout/Basket");

            Assert.Contains("<td>CUP-06</td>", shopper.Page);
            // A signed-in basket leads on to CustomerAddress, whereas an anonymous basket leads to
            // RawAddress.
            Assert.Contains("/Checkout/CustomerAddress", shopper.Page);
        }

        [Fact]
        public async Task AnonymousShopperReachesThePaymentForm()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(Knife, 1);
            await shopper.AddToBasket(GiftCard, 1);
            Assert.Contains("/Checkout/RawAddress", shopper.Page);

            await PostRawAddress(shopper, "e0000000-0000-0000-0000-000000000001");
            await shopper.ChooseShippingRates();
            Assert.Contains("Bretagne", shopper.Page);
            // This post opens the payment form. 29.00 + 50.00 + 4.90 = 83.90, and 83.90 x 1.20 =
            // 100.68.
            await shopper.Post("/Checkout/Order", "AcceptConditions", "true");

            // 29.00 + 50.00 + 4.90 of shipping for the knife's package alone, with 20% taxes.
            Assert.Equal("100.68", shopper.Values("id=\"amount\"").Single());
            Assert.Equal("EUR", shopper.Values("id=\"currency_code\"").Single());
            Assert.Matches("^Order [0-9]+$", shopper.Values("id=\"item_name\"").Single());
            Assert.Contains("<form action=\"/paypal-stand-in/cgi-bin/webscr\" method=\"post\">", shopper.Page);
            // Posting the amount to the form's target answers "not paid" as plain text.
            Assert.Equal("not paid\n", await shopper.Post("/paypal-stand-in/cgi-bin/webscr", "amount", "100.68"));
            // The basket is emptied once the order is placed, even though it has not been paid.
            Assert.Contains("Your basket is empty", await shopper.Get("/Checkout/Basket"));
        }

        [Fact]
        public async Task SignedInShopperReachesThePaymentFormAndSeesTheOrder()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();
            await shopper.AddAddress("Home");
            await shopper.AddToBasket(Towel, 2);

            await shopper.Get("/Checkout/CustomerAddress");
            // The single radio button is the one saved address, chosen here for both billing and
            // shipping.
            await shopper.Post("/Checkout/CustomerAddress", "ShippingAddress", "false", "SelectedAddressId", shopper.Values("type=\"radio\"").Single(), "DifferentShippingAddress", "false");
            await shopper.ChooseShippingRates();
            // (10.00 - 1.00 + 9.90) x 1.08 = 20.412, which rounds to the 20.41 checked below.
            await shopper.Post("/Checkout/Order", "AcceptConditions", "true");
            // The order number is the item name with its "Order " prefix removed.
            string number = shopper.Values("id=\"item_name\"").Single().Substring("Order ".Length);

            // Switzerland: 2 x 5.00 less 10%, and 9.90 of shipping, with 8% taxes.
            Assert.Equal("20.41", shopper.Values("id=\"amount\"").Single());
            await shopper.Get("/Account/Orders");
            Assert.Contains("<td>" + number + "</td>", shopper.Page);
            // Opens the order's page through the first order link on the list.
            await shopper.Get(Regex.Match(shopper.Page, "/Account/Order/[^\"]*").Value);
            Assert.Contains("<td>TWL-01</td><td>Tea towel</td>", shopper.Page);
            Assert.Contains("20.41</td>", shopper.Page);
        }

        [Fact]
        public async Task OrderNeedsTheConditionsAccepted()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(GiftCard, 1);
            await PostRawAddress(shopper, "e0000000-0000-0000-0000-000000000002");
            await shopper.ChooseShippingRates();

            // Refused conditions leave the basket as it was.
            await shopper.Post("/Checkout/Order", "AcceptConditions", "false");

            Assert.Contains("Please accept the terms and conditions of sale.", shopper.Page);
            Assert.Contains("<td>GFT-50</td>", await shopper.Get("/Checkout/Basket"));
        }

        [Fact]
        public async Task EveryShippablePackageNeedsAShippingRate()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(Knife, 1);
            await PostRawAddress(shopper, "e0000000-0000-0000-0000-000000000002");

            // Sends the package id without any rate for it.
            await shopper.Post("/Checkout/ShippingRates", "ShippingRateSelections[0].PackageId", shopper.Values("PackageId\"").Single());
            Assert.Contains("Please choose a shipping rate.", shopper.Page);
            // Going straight to the order step sends the shopper back to the shipping rates form.
            await shopper.Get("/Checkout/Order");
            Assert.Contains("Please choose a shipping rate for every package.", shopper.Page);
            Assert.Contains("<form action=\"/Checkout/ShippingRates\"", shopper.Page);
        }

        [Fact]
        public async Task RawAddressNeedsARegionWhereItsCountryHasSome()
        {
            Shopper shopper = new Shopper(site);
            await shopper.AddToBasket(Knife, 1);

            // Country 1 has regions, so an empty region is refused and the address form is shown
            // again.
            await PostRawAddress(shopper, "");

            Assert.Contains("Region is required.", shopper.Page);
            Assert.Contains("<form action=\"/Checkout/RawAddress", shopper.Page);
        }

        [Fact]
        public async Task CheckoutWithAnEmptyBasketGoesBackToTheBasket()
        {
            Shopper shopper = new Shopper(site);

            // The address step, reached with an empty basket, shows the basket page with an error.
            await shopper.Get("/Checkout/RawAddress");

            Assert.Contains("<p class=\"error\">Your basket is empty.</p>", shopper.Page);
            Assert.Contains("<h2>Cart Items</h2>", shopper.Page);
        }
    }
}
