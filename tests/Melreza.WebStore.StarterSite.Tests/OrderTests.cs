/*
 * Places orders through the checkout pages as a signed-in customer, then reads the account's order
 * list and order pages to check paging, sorting, totals, and that one customer cannot open
 * another's order. Each test makes a fresh account before ordering.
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
    public class OrderTests
    {
        private readonly Site site;

        public OrderTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Runs the whole checkout for one basket of towels; the address page is fetched before
        /// posting to it because Values reads the radio buttons from the Page that fetch leaves
        /// behind, and the first address offered is taken.
        /// </summary>
        private static async Task PlaceOrder(Shopper shopper, int towels)
        {
            await shopper.AddToBasket("a0000000-0000-0000-0000-000000000005", towels);
            await shopper.Get("/Checkout/CustomerAddress");
            await shopper.Post("/Checkout/CustomerAddress", "ShippingAddress", "false", "SelectedAddressId", shopper.Values("type=\"radio\"").First(), "DifferentShippingAddress", "false");
            await shopper.ChooseShippingRates();
            await shopper.Post("/Checkout/Order", "AcceptConditions", "true");
        }

        /// <summary>
        /// The text of the fourth cell of each order row, in page order; Singleline lets the lazy
        /// gaps cross the line breaks between cells.
        /// </summary>
        private static string[] Totals(string page) =>
            Regex.Matches(page, "<tr class=\"order\">.*?</td>.*?</td>.*?</td>\\s*<td>([^<]*)</td>", RegexOptions.Singleline).Select(m => m.Groups[1].Value).ToArray();

        [Fact]
        public async Task OrderHistoryIsPagedAndSorted()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();
            await shopper.AddAddress("Home");
            // Eleven orders with distinct towel counts, so on pages of ten the first page holds
            // ten and page 1 holds the remaining one.
            foreach (int towels in new[] { 3, 1, 11, 5, 2, 9, 4, 7, 10, 6, 8 })
                await PlaceOrder(shopper, towels);

            Assert.Equal(10, Totals(await shopper.Get("/Account/Orders")).Length);
            Assert.Single(Totals(await shopper.Get("/Account/Orders/Page/1/OrderBy/StatuDate/Direction/Descending")));
            await shopper.Get("/Account/Orders/Page/0/OrderBy/Total/Direction/Ascending");
            // 4.50 a towel after its discount, and 9.90 of shipping.
            Assert.Equal("€14.40", Totals(shopper.Page).First());
            Assert.Contains("/Account/Orders/Page/0/OrderBy/Total/Direction/Descending\"", shopper.Page);
            await shopper.Get("/Account/Orders/Page/0/OrderBy/Total/Direction/Descending");
            // Descending puts the eleven-towel order first: 11 × 4.50 + 9.90 = 59.40.
            Assert.Equal("€59.40", Totals(shopper.Page).First());
        }

        [Fact]
        public async Task OrderDetailShowsItsLinesAndTotals()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();
            await shopper.AddAddress("Home");
            await PlaceOrder(shopper, 2);

            // Opens the first order link found on the list page.
            await shopper.Get(Regex.Match(await shopper.Get("/Account/Orders"), "/Account/Order/[^\"]*").Value);

            Assert.Contains("<td>TWL-01</td><td>Tea towel</td><td>€5.00</td><td>2</td>", shopper.Page);
            Assert.Contains("Post office Standard, 5 to 8 days: €10.69", shopper.Page);
            Assert.Contains("<td class=\"total\">€20.41</td>", shopper.Page);
        }

        [Fact]
        public async Task AnotherCustomersOrderGoesBackToTheList()
        {
            Shopper owner = new Shopper(site);
            await owner.NewAccount();
            await owner.AddAddress("Home");
            await PlaceOrder(owner, 1);
            string order = Regex.Match(await owner.Get("/Account/Orders"), "/Account/Order/[^\"]*").Value;
            Shopper other = new Shopper(site);
            await other.NewAccount();

            // Not following the redirect keeps its status and Location for the asserts, rather
            // than the list page it leads to.
            await other.Get(order, false);

            Assert.Equal(HttpStatusCode.Found, other.Status);
            Assert.Equal("/Account/Orders", other.Location);
        }
    }
}
