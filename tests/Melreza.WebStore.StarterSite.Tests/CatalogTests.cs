/*
 * Reads the catalog pages anonymously and checks products, prices, paging, stock and quantity
 * choices against the store's fixed data. ProductNames lists product titles in page order from the
 * h3 links, so its arrays check both which products appear and in what order. Prices are compared
 * as the text the pages display.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Melreza.WebStore.StarterSite.Tests
{
    [Collection("Site")]
    public class CatalogTests
    {
        private const string Kitchen = "/Catalog/Category/c0000000-0000-0000-0000-000000000010";
        private const string Apron = "/Catalog/Product/a0000000-0000-0000-0000-000000000010";
        private readonly Site site;

        public CatalogTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// Captures the text of each h3 product link, in the order the links appear in the page.
        /// </summary>
        private static string[] ProductNames(string page) =>
            Regex.Matches(page, "<h3><a href=\"/Catalog/Product/[^\"]*\">([^<]*)</a></h3>").Select(m => m.Groups[1].Value).ToArray();

        [Fact]
        public async Task HomeShowsTheHomeAndCarouselProductsWithTheirPrices()
        {
            string page = await new Shopper(site).Get("/");

            Assert.Equal(new[] { "Chef's knife", "Cutting board", "Apron", "Garden gloves", "Salad bowl" }, ProductNames(page));
            // 34.80 matches the knife's 29.00 with the 20% taxes used in the checkout totals:
            // 29.00 x 1.20 = 34.80.
            Assert.Contains("<p class=\"price\">34.80</p>", page);
            Assert.Contains("<p class=\"price\">18.00</p>", page);
            Assert.Contains("<p class=\"price\">22.80</p>", page);
            Assert.Contains("<p class=\"price\">36.00</p>", page);
            Assert.Contains("<p class=\"price\">14.40</p>", page);
            Assert.Contains(">Espresso cups</a>", page);
            Assert.Contains(">Kitchen</a>", page);
        }

        [Fact]
        public async Task AnActionThatThrowsShowsTheErrorView()
        {
            // A product id that is not a Guid makes the action throw. The error view, with its
            // contact link, is shown instead.
            string page = await new Shopper(site).Get("/Catalog/Product/not-a-guid");

            Assert.Contains("Sorry, an error occurred while processing your request.", page);
            Assert.Contains("/Info/Contact", page);
        }

        [Fact]
        public async Task CategoryPagesFollowOnFromTheBareUrl()
        {
            Shopper shopper = new Shopper(site);
            string first = await shopper.Get(Kitchen);
            // The bare category URL serves page 1, and /Page/2 serves the rest.
            string second = await shopper.Get(Kitchen + "/Page/2");

            // Five products on the first page and two on the second make up the seven that
            // CategoryLeavesOutProductsOutOfStock counts.
            Assert.Equal(new[] { "Chef's knife", "Cutting board", "Espresso cups", "Salad bowl", "Tea towel" }, ProductNames(first));
            Assert.Equal(new[] { "Apron", "Wine glass" }, ProductNames(second));
            Assert.Contains(Kitchen + "/Page/2\">2</a>", first);
            Assert.Contains(">Cookware</a>", first);
            Assert.Contains(">Garden</a>", first);
            // The current category is linked exactly once, and the category ending in 000 must not
            // be linked at all.
            Assert.Single(Regex.Matches(first, ">Kitchen</a>"));
            Assert.Contains("All products >", first);
            Assert.DoesNotContain("/Catalog/Category/c0000000-0000-0000-0000-000000000000", first);
        }

        [Fact]
        public async Task CategoryLeavesOutProductsOutOfStock()
        {
            string page = await new Shopper(site).Get(Kitchen);

            // Seven products are counted, and the oven mitt appears neither in the count nor in
            // the list.
            Assert.Contains("<p>7 products</p>", page);
            Assert.DoesNotContain("Oven mitt", page);
        }

        [Fact]
        public async Task CategoryOffersAVariableProductSoldBySixOnlyInSixes()
        {
            Shopper shopper = new Shopper(site);
            string page = await shopper.Get("/Catalog/Category/c0000000-0000-0000-0000-000000000020");
            // Splits the page at each product block, so that the quantity list of one product can
            // be checked at a time.
            string gloves = page.Split("<div class=\"product\">").Single(p => p.Contains("Garden gloves"));
            string can = page.Split("<div class=\"product\">").Single(p => p.Contains("Watering can"));

            // The gloves come only in sixes: 6, 12 and so on up to 48, eight choices in all.
            Assert.Equal(Enumerable.Range(1, 8).Select(q => (q * 6).ToString()), shopper.Options("quantity", gloves));
            // The watering can is not limited to sixes, so 7 is one of its choices.
            Assert.Contains("7", shopper.Options("quantity", can));
        }

        [Fact]
        public async Task VariableProductPageListsItsOtherVariantsAndQuantities()
        {
            Shopper shopper = new Shopper(site);
            // The apron path followed by a variant id opens that variant.
            string page = await shopper.Get(Apron + "/a1000000-0000-0000-0000-000000000012");

            Assert.Contains("Prices from $25.20", page);
            Assert.Matches("<th>Colour</th>\\s*<td>\\s*Blue", page);
            Assert.Contains(Apron + "/a1000000-0000-0000-0000-000000000011\">Apron</a>", page);
            // The variant ending in 013 is not offered anywhere on this page.
            Assert.DoesNotContain("a1000000-0000-0000-0000-000000000013", page);
            // The add form posts the chosen variant's id, not the id of the apron itself.
            Assert.Equal("a1000000-0000-0000-0000-000000000012", shopper.Values("name=\"productId\"").Single());
            // This variant offers every quantity from 1 to 50.
            Assert.Equal(Enumerable.Range(1, 50).Select(q => q.ToString()), shopper.Options("quantity"));
        }

        [Fact]
        public async Task ProductPagesTakeTheLowestPriceTier()
        {
            Shopper shopper = new Shopper(site);
            // Without a variant id, the apron page starts from 22.80, below the 25.20 of the
            // variant ending in 012.
            string red = await shopper.Get(Apron);
            string blue = await shopper.Get(Apron + "/a1000000-0000-0000-0000-000000000012");
            string knife = await shopper.Get("/Catalog/Product/a0000000-0000-0000-0000-000000000001");

            Assert.Contains("Prices from $22.80", red);
            Assert.Matches("a1000000-0000-0000-0000-000000000011\">Apron</a>\\s*22.80", blue);
            // The knife page links to the apron with the same 22.80.
            Assert.Matches(Apron + "\">Apron</a>\\s*22.80", knife);
        }

        [Fact]
        public async Task ProductSoldInPacksOfSixOffersOnlyWholePacks()
        {
            Shopper shopper = new Shopper(site);
            string page = await shopper.Get("/Catalog/Product/a0000000-0000-0000-0000-000000000003");

            Assert.Contains("Prices from $28.80", page);
            // Eight whole packs are offered, from 6 up to 48.
            Assert.Equal(Enumerable.Range(1, 8).Select(q => (q * 6).ToString()), shopper.Options("quantity"));
        }

        [Fact]
        public async Task ProductOutOfStockCannotBeAdded()
        {
            string page = await new Shopper(site).Get("/Catalog/Product/a0000000-0000-0000-0000-000000000007");

            Assert.Contains("Sorry, this product is out of stock.", page);
            // No add-to-basket form is rendered for this product.
            Assert.DoesNotContain("/Checkout/AddToBasket", page);
        }

        [Fact]
        public async Task BrandPageListsItsProducts()
        {
            string page = await new Shopper(site).Get("/Catalog/Brand/b0000000-0000-0000-0000-000000000002");

            Assert.Contains("<h2>Globex</h2>", page);
            // The oven mitt, which the Kitchen category leaves out, is still listed under its
            // brand.
            Assert.Equal(new[] { "Cutting board", "Oven mitt", "Apron" }, ProductNames(page));
            Assert.Contains("/Content/Medias/Images/product.png", page);
        }
    }
}
