// Stand-in for the store platform's services: the catalog, prices, stock, countries, currencies,
// carriers and mail templates, read once from store-data.xml, plus the baskets and orders that the
// site makes, kept in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.Client
{
    internal class StoreData
    {
        private static readonly object loadLock = new object();
        private static StoreData current;

        public List<Catalog> Catalogs = new List<Catalog>();
        public List<Category> Categories = new List<Category>();
        public List<BaseProduct> Products = new List<BaseProduct>();
        public Dictionary<Guid, ReferenceProduct> ReferenceProducts = new Dictionary<Guid, ReferenceProduct>();
        public List<Brand> Brands = new List<Brand>();
        public List<XElement> Countries, Currencies, Carriers, Templates;
        public Dictionary<string, string> Warehouses;
        public Dictionary<Guid, List<XElement>> PriceRows = new Dictionary<Guid, List<XElement>>();
        public Dictionary<Guid, XElement> StockRows = new Dictionary<Guid, XElement>();
        public string Sender;

        // What the site makes: baskets per owner, then orders.
        public Dictionary<string, List<Basket>> Baskets = new Dictionary<string, List<Basket>>(StringComparer.OrdinalIgnoreCase);
        public List<Order> Orders = new List<Order>();

        public static StoreData Current
        {
            get
            {
                lock (loadLock)
                {
                    if (current == null)
                    {
                        current = Load(HostingEnvironment.MapPath(ConfigurationManager.AppSettings["StoreDataFile"]));
                    }
                    return current;
                }
            }
        }

        public static decimal Dec(XElement element, string name)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? 0m : decimal.Parse(attribute.Value, CultureInfo.InvariantCulture);
        }

        public static bool Flag(XElement element, string name)
        {
            return (string)element.Attribute(name) == "true";
        }

        private static StoreData Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            StoreData data = new StoreData();

            data.Sender = (string)root.Attribute("sender");
            data.Countries = root.Elements("country").ToList();
            data.Currencies = root.Elements("currency").ToList();
            data.Carriers = root.Elements("carrier").ToList();
            data.Templates = root.Elements("template").ToList();
            data.Warehouses = root.Elements("warehouse").ToDictionary(w => (string)w.Attribute("code"), w => (string)w.Attribute("name"));
            data.Brands = root.Elements("brand").Select(b => new Brand { BrandId = (Guid)b.Attribute("id"), Code = (string)b.Attribute("code"), Products = new List<BaseProduct>() }).ToList();
            foreach (XElement element in root.Elements("product"))
            {
                data.Products.Add(data.ReadProduct(element));
            }
            foreach (XElement element in root.Elements("product"))
            {
                BaseProduct product = data.Products.First(p => p.ProductId == (Guid)element.Attribute("id"));
                product.CrossSellingProducts = element.Elements("crossSelling").Select(c => data.Products.First(p => p.ProductId == (Guid)c.Attribute("product"))).ToList();
            }
            foreach (XElement element in root.Elements("catalog"))
            {
                data.Catalogs.Add(new Catalog { Code = (string)element.Attribute("code"), Categories = element.Elements("category").Select(c => data.ReadCategory(c, null)).ToList() });
            }
            return data;
        }

        private BaseProduct ReadProduct(XElement element)
        {
            BaseProduct product;

            if ((string)element.Attribute("type") == "variable")
            {
                VariableProduct variable = new VariableProduct();
                variable.Variants = element.Elements("variant").Select(v => (Variant)ReadReference(new Variant { VariableProduct = variable, Name = (string)element.Attribute("name") }, v, element)).ToList();
                product = variable;
            }
            else
            {
                product = ReadReference(new ReferenceProduct(), element, element);
            }
            product.ProductId = (Guid)element.Attribute("id");
            product.Name = (string)element.Attribute("name");
            product.ShortDescription = (string)element.Attribute("short");
            product.LongDescription = (string)element.Attribute("long");
            product.BrandId = (Guid?)element.Attribute("brand");
            product.Brand = Brands.FirstOrDefault(b => b.BrandId == product.BrandId);
            product.Categories = new List<Category>();
            product.CrossSellingProducts = new List<BaseProduct>();
            if (product.Brand != null)
            {
                product.Brand.Products.Add(product);
            }
            return product;
        }

        /// <summary>
        /// Fills a product that can be bought (a simple product or a variant) from its element; the
        /// product element gives what a variant shares with its variable product.
        /// </summary>
        private ReferenceProduct ReadReference(ReferenceProduct product, XElement element, XElement productElement)
        {
            product.ProductId = (Guid)element.Attribute("id");
            product.SKU = (string)element.Attribute("sku");
            product.IsManaged = Flag(productElement, "managed");
            product.IsVirtual = Flag(productElement, "virtual");
            product.WarehouseCode = (string)productElement.Attribute("warehouse");
            product.Properties = element.Elements("property").Select(p => new Property
            {
                Code = (string)p.Attribute("code"),
                Name = (string)p.Attribute("name"),
                Type = (string)p.Attribute("type"),
                BooleanValue = (bool?)p.Attribute("boolean"),
                DateTimeValue = (DateTime?)p.Attribute("date"),
                DecimalValue = (decimal?)p.Attribute("decimal"),
                IntValue = (int?)p.Attribute("int"),
                ListValue = (string)p.Attribute("list"),
                StringValue = (string)p.Attribute("string"),
                Medias = new DataServiceCollection<Media>(p.Elements("media").Select(m => new Media { Path = (string)m.Attribute("path"), AlternateText = (string)m.Attribute("alt") }), TrackingMode.None)
            }).ToList();
            PriceRows[product.ProductId] = element.Elements("price").ToList();
            if (element.Element("stock") != null)
            {
                StockRows[product.ProductId] = element.Element("stock");
            }
            ReferenceProducts[product.ProductId] = product;
            return product;
        }

        private Category ReadCategory(XElement element, Category parent)
        {
            Category category = new Category
            {
                CategoryId = (Guid)element.Attribute("id"),
                Code = (string)element.Attribute("code"),
                Name = (string)element.Attribute("name"),
                ParentCategories = parent == null ? new List<Category>() : new List<Category> { parent },
                Products = element.Elements("product").Select(p => Products.First(pr => pr.ProductId == (Guid)p.Attribute("ref"))).ToList()
            };
            Categories.Add(category);
            foreach (BaseProduct product in category.Products)
            {
                product.Categories.Add(category);
            }
            category.ChildCategories = element.Elements("category").Select(c => ReadCategory(c, category)).ToList();
            return category;
        }

        public XElement Country(int countryId)
        {
            return Countries.First(c => (int)c.Attribute("id") == countryId);
        }

        public decimal CurrencyRate(int currencyId)
        {
            return Dec(Currencies.First(c => (int)c.Attribute("id") == currencyId), "rate");
        }

        /// <summary>
        /// The products that can be bought behind the ones given: a variable product stands for its
        /// variants.
        /// </summary>
        public IEnumerable<ReferenceProduct> Resolve(IEnumerable<Guid> productIds)
        {
            foreach (Guid productId in productIds)
            {
                VariableProduct variable = Products.OfType<VariableProduct>().FirstOrDefault(p => p.ProductId == productId);
                if (variable != null)
                {
                    foreach (Variant variant in variable.Variants)
                    {
                        yield return variant;
                    }
                }
                else if (ReferenceProducts.ContainsKey(productId))
                {
                    yield return ReferenceProducts[productId];
                }
            }
        }

        /// <summary>
        /// One price row a pack quantity: the pack's price before taxes in the currency, with the
        /// country's taxes, the discount and the cut price.
        /// </summary>
        public IEnumerable<Price> Prices(Guid productId, int currencyId, int countryId)
        {
            decimal rate = CurrencyRate(currencyId);
            decimal taxes = 1m + Dec(Country(countryId), "tax");

            return PriceRows[productId].Select(row =>
            {
                decimal salePrice = Math.Round(Dec(row, "amount") * rate, 2);
                decimal discount = Dec(row, "discount");

                return new Price
                {
                    ProductId = productId,
                    CurrencyId = currencyId,
                    Quantity = (int)row.Attribute("quantity"),
                    SalePrice = salePrice,
                    SalePriceIncludingTaxes = Math.Round(salePrice * taxes, 2),
                    SalePriceIncludingDiscountAndTaxes = Math.Round(salePrice * (1m - discount) * taxes, 2),
                    CutPriceIncludingTaxes = row.Attribute("cut") == null ? (decimal?)null : Math.Round(Dec(row, "cut") * rate * taxes, 2),
                    DiscountDetail = discount > 0m ? string.Format(CultureInfo.InvariantCulture, "-{0:0.##}%", discount * 100m) : null
                };
            });
        }
    }
}
