// Stand-in for the store platform's store service client: stock, prices, regions, store context,
// mails, baskets and orders, computed from StoreData. A basket belongs to its owner: the signed-in
// user name, else the request's anonymous id.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;
using Melreza.WebStore.Services.Contract.Data.Common;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;

namespace Melreza.WebStore.Client
{
    public enum MailFormat { Html, Text }

    public class MailAddress
    {
        public MailAddress(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
    }

    public class StoreClient
    {
        private StoreData Data { get { return StoreData.Current; } }

        private static string Owner
        {
            get
            {
                HttpContext context = HttpContext.Current;
                return context.User != null && context.User.Identity.IsAuthenticated ? context.User.Identity.Name : context.Request.AnonymousID;
            }
        }

        private static string CurrentUserName
        {
            get { return HttpContext.Current.User.Identity.Name; }
        }

        #region Catalog data

        public IEnumerable<Stock> GetInventory(IEnumerable<BaseProduct> products, Location location)
        {
            return GetInventory(products.Select(p => p.ProductId), location);
        }

        public IEnumerable<Stock> GetInventory(IEnumerable<Guid> productIds, Location location)
        {
            return Data.Resolve(productIds).Where(p => Data.StockRows.ContainsKey(p.ProductId)).Select(p =>
            {
                XElement row = Data.StockRows[p.ProductId];
                return new Stock { ProductId = p.ProductId, Available = StoreData.Flag(row, "available"), Unlimited = StoreData.Flag(row, "unlimited"), Quantity = (int?)row.Attribute("quantity") };
            }).ToList();
        }

        public IEnumerable<Price> GetPrices(IEnumerable<BaseProduct> products, IEnumerable<int> currencyIds, Location location)
        {
            return GetPrices(products.Select(p => p.ProductId), currencyIds, location);
        }

        public IEnumerable<Price> GetPrices(IEnumerable<Guid> productIds, IEnumerable<int> currencyIds, Location location)
        {
            return Data.Resolve(productIds).SelectMany(p => currencyIds.SelectMany(c => Data.Prices(p.ProductId, c, location.CountryId))).ToList();
        }

        public IEnumerable<Region> GetRegions(int countryId)
        {
            return Data.Country(countryId).Elements("region").Select(r => new Region { RegionId = (Guid)r.Attribute("id"), Name = (string)r.Attribute("name") }).ToList();
        }

        public StoreContext GetStoreContext()
        {
            return new StoreContext
            {
                AvailableCountries = Data.Countries.Select(c => new Country { CountryId = (int)c.Attribute("id"), Name = (string)c.Attribute("name") }).ToList(),
                AvailableCurrencies = Data.Currencies.Select(c => new Currency { CurrencyId = (int)c.Attribute("id"), Code = (string)c.Attribute("code"), Symbol = (string)c.Attribute("symbol") }).ToList()
            };
        }

        #endregion

        /// <summary>
        /// Fills the template's subject and body with the values' properties and drops the mail in
        /// the pick-up folder that the MailPickupDirectory setting names. A template with its own
        /// recipient (a contact form) is sent there, from the address given.
        /// </summary>
        public void SendMail(MailAddress address, CultureInfo culture, string templateCode, MailFormat format, object values)
        {
            XElement template = Data.Templates.First(t => (string)t.Attribute("code") == templateCode);
            Func<string, string> fill = text => values.GetType().GetProperties().Aggregate(text, (t, p) => t.Replace("{" + p.Name + "}", Encode(format, Convert.ToString(p.GetValue(values, null), culture))));
            string recipient = (string)template.Attribute("to");
            string pickupDirectory = HostingEnvironment.MapPath(ConfigurationManager.AppSettings["MailPickupDirectory"]);
            System.IO.Directory.CreateDirectory(pickupDirectory);

            using (System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(recipient == null ? Data.Sender : address.Address, recipient ?? address.Address))
            {
                message.Subject = fill((string)template.Attribute("subject"));
                message.Body = fill(template.Value);
                message.IsBodyHtml = format == MailFormat.Html;
                new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = pickupDirectory }.Send(message);
            }
        }

        private static string Encode(MailFormat format, string value)
        {
            return format == MailFormat.Html ? HttpUtility.HtmlEncode(value) : value;
        }

        #region Baskets

        public IEnumerable<Basket> GetBaskets(IEnumerable<string> names)
        {
            lock (Data)
            {
                return OwnerBaskets(Owner).Where(b => names.Contains(b.Name)).ToList();
            }
        }

        /// <summary>
        /// Moves the current owner's baskets of these names to another owner; lines of a basket that
        /// the other owner already has are added to it.
        /// </summary>
        public void TransfertBaskets(string owner, IEnumerable<string> names)
        {
            lock (Data)
            {
                List<Basket> from = OwnerBaskets(Owner);
                if (string.IsNullOrEmpty(owner) || from == OwnerBaskets(owner))
                {
                    return;
                }
                foreach (Basket basket in from.Where(b => names.Contains(b.Name)).ToList())
                {
                    from.Remove(basket);
                    Basket target = OwnerBaskets(owner).FirstOrDefault(b => b.Name == basket.Name);
                    if (target == null)
                    {
                        OwnerBaskets(owner).Add(basket);
                        continue;
                    }
                    foreach (LineItem lineItem in basket.Packages.SelectMany(p => p.LineItems))
                    {
                        AddLineItem(target, Data.ReferenceProducts[lineItem.ProductId], lineItem.Quantity);
                    }
                    Compute(target);
                }
            }
        }

        /// <summary>
        /// Adds a product that can be bought to the named basket, made when missing in the currency
        /// and country given. Returns null when there is no such product.
        /// </summary>
        public Basket AddLineItem(string basketName, Guid productId, int quantity, int currencyId, Location location)
        {
            lock (Data)
            {
                ReferenceProduct product;
                if (!Data.ReferenceProducts.TryGetValue(productId, out product) || !Data.PriceRows[productId].Any() || quantity <= 0)
                {
                    return null;
                }
                Basket basket = OwnerBaskets(Owner).FirstOrDefault(b => b.Name == basketName);
                if (basket == null)
                {
                    basket = new Basket { BasketId = Guid.NewGuid(), Name = basketName, CurrencyId = currencyId, Packages = new List<Package>(), BillingAddress = new Address { CountryId = location.CountryId } };
                    OwnerBaskets(Owner).Add(basket);
                }
                AddLineItem(basket, product, quantity);
                return Compute(basket);
            }
        }

        /// <summary>
        /// Sets a line's quantity; a quantity of zero removes the line.
        /// </summary>
        public Basket UpdateLineItemQuantity(string basketName, Guid lineItemId, int quantity)
        {
            lock (Data)
            {
                Basket basket = OwnerBaskets(Owner).FirstOrDefault(b => b.Name == basketName);
                Package package = basket == null ? null : basket.Packages.FirstOrDefault(p => p.LineItems.Any(l => l.LineItemId == lineItemId));
                if (package == null)
                {
                    return basket;
                }
                LineItem lineItem = package.LineItems.First(l => l.LineItemId == lineItemId);
                lineItem.Quantity = quantity;
                if (quantity <= 0)
                {
                    package.LineItems.Remove(lineItem);
                }
                return Compute(basket);
            }
        }

        public void DeleteBasket(string basketName)
        {
            lock (Data)
            {
                OwnerBaskets(Owner).RemoveAll(b => b.Name == basketName);
            }
        }

        public Basket SetAddresses(string basketName, Address billingAddress, Address shippingAddress)
        {
            lock (Data)
            {
                Basket basket = OwnerBaskets(Owner).FirstOrDefault(b => b.Name == basketName);
                if (basket != null)
                {
                    basket.BillingAddress = billingAddress ?? basket.BillingAddress;
                    basket.ShippingAddress = shippingAddress;
                    Compute(basket);
                }
                return basket;
            }
        }

        /// <summary>
        /// The carriers' rates for the country the basket is shipped to, in the basket's currency.
        /// </summary>
        public IEnumerable<ShippingRateValue> GetShippingRates(Basket basket)
        {
            decimal currencyRate = Data.CurrencyRate(basket.CurrencyId);
            XElement country = Data.Country(ShippingCountryId(basket));

            return Data.Carriers.SelectMany(c => c.Elements("rate").Where(r => (int)r.Attribute("country") == (int)country.Attribute("id")).Select(r =>
            {
                decimal price = Math.Round(StoreData.Dec(r, "price") * currencyRate, 2);
                decimal taxes = Math.Round(price * StoreData.Dec(country, "tax"), 2);
                return new ShippingRateValue
                {
                    ShippingRateValueId = (Guid)r.Attribute("id"),
                    Code = (string)r.Attribute("code"),
                    Description = (string)r.Attribute("description"),
                    CarrierCode = (string)c.Attribute("code"),
                    CarrierName = (string)c.Attribute("name"),
                    Price = price,
                    Taxes = taxes,
                    PriceIncludingTaxes = price + taxes
                };
            })).ToList();
        }

        public Basket SetShippingRateValue(string basketName, Guid packageId, Guid shippingRateValueId)
        {
            lock (Data)
            {
                Basket basket = OwnerBaskets(Owner).FirstOrDefault(b => b.Name == basketName);
                Package package = basket == null ? null : basket.Packages.FirstOrDefault(p => p.PackageId == packageId && !p.Virtual);
                if (package != null)
                {
                    package.ShippingRateValueId = shippingRateValueId;
                    Compute(basket);
                }
                return basket;
            }
        }

        /// <summary>
        /// Makes an order of the named basket, which is then gone. Returns null when the basket is
        /// missing, empty, without addresses or with a shippable package that has no rate.
        /// </summary>
        public Order CreateOrder(string basketName)
        {
            lock (Data)
            {
                Basket basket = OwnerBaskets(Owner).FirstOrDefault(b => b.Name == basketName);
                if (basket == null || !basket.Packages.Any() || basket.BillingAddress == null || basket.BillingAddress.Line1 == null || basket.Packages.Any(p => !p.Virtual && !p.ShippingRateValueId.HasValue))
                {
                    return null;
                }
                Order order = new Order
                {
                    OrderId = Guid.NewGuid(),
                    OrderNumber = Data.Orders.Count + 1,
                    UserName = Owner,
                    Status = OrderStatus.Created,
                    CreateDate = DateTime.Now,
                    StatusDate = DateTime.Now
                };
                foreach (System.Reflection.PropertyInfo property in typeof(Basket).GetProperties())
                {
                    property.SetValue(order, property.GetValue(basket, null), null);
                }
                Data.Orders.Add(order);
                OwnerBaskets(Owner).Remove(basket);
                return order;
            }
        }

        #endregion

        #region Orders

        /// <summary>
        /// The current customer's orders, sorted, one page of them (pages count from 0).
        /// </summary>
        public OrderList GetOrders(OrderSortExpression sortExpression, OrderSortDirection sortDirection, int pageSize, int page, bool includePackages, bool includeLineItems)
        {
            lock (Data)
            {
                Func<Order, object> key;
                switch (sortExpression)
                {
                    case OrderSortExpression.CreateDate: key = o => o.CreateDate; break;
                    case OrderSortExpression.OrderNumber: key = o => o.OrderNumber; break;
                    case OrderSortExpression.Status: key = o => o.Status; break;
                    case OrderSortExpression.Total: key = o => o.OrderTotalIncludingDiscount; break;
                    case OrderSortExpression.TotalIncludingTaxes: key = o => o.OrderTotalIncludingTotalDiscountAndTaxes; break;
                    default: key = o => o.StatusDate; break;
                }
                List<Order> orders = Data.Orders.Where(o => o.UserName == CurrentUserName).ToList();
                IEnumerable<Order> sorted = sortDirection == OrderSortDirection.Ascending ? orders.OrderBy(key).ThenBy(o => o.OrderNumber) : orders.OrderByDescending(key).ThenByDescending(o => o.OrderNumber);
                return new OrderList { Count = orders.Count, Orders = sorted.Skip(page * pageSize).Take(pageSize).ToList() };
            }
        }

        /// <summary>
        /// An order of the current customer; null for an unknown order or another customer's.
        /// </summary>
        public Order GetOrder(Guid orderId)
        {
            lock (Data)
            {
                return Data.Orders.FirstOrDefault(o => o.OrderId == orderId && o.UserName == CurrentUserName);
            }
        }

        #endregion

        #region Basket computation

        private List<Basket> OwnerBaskets(string owner)
        {
            List<Basket> baskets;
            if (!Data.Baskets.TryGetValue(owner ?? string.Empty, out baskets))
            {
                baskets = new List<Basket>();
                Data.Baskets[owner ?? string.Empty] = baskets;
            }
            return baskets;
        }

        private static int ShippingCountryId(Basket basket)
        {
            return (basket.ShippingAddress ?? basket.BillingAddress).CountryId;
        }

        /// <summary>
        /// Puts the product in the package of its warehouse (virtual products in a package of their
        /// own), on the line that already holds it if there is one.
        /// </summary>
        private void AddLineItem(Basket basket, ReferenceProduct product, int quantity)
        {
            Package package = basket.Packages.FirstOrDefault(p => p.Virtual == product.IsVirtual && (product.IsVirtual || p.WarehouseCode == product.WarehouseCode));
            if (package == null)
            {
                package = new Package { PackageId = Guid.NewGuid(), Virtual = product.IsVirtual, LineItems = new List<LineItem>() };
                if (!product.IsVirtual)
                {
                    package.WarehouseCode = product.WarehouseCode;
                    package.WarehouseName = Data.Warehouses[product.WarehouseCode];
                }
                basket.Packages.Add(package);
            }
            LineItem lineItem = package.LineItems.FirstOrDefault(l => l.ProductId == product.ProductId);
            if (lineItem == null)
            {
                lineItem = new LineItem { LineItemId = Guid.NewGuid(), ProductId = product.ProductId, SKU = product.SKU, ProductName = product.Name };
                package.LineItems.Add(lineItem);
            }
            lineItem.Quantity += quantity;
        }

        /// <summary>
        /// Prices every line from the packs that make up its quantity (the cheapest unit price
        /// first), then the shipping of each package, then the totals.
        /// </summary>
        private Basket Compute(Basket basket)
        {
            int countryId = ShippingCountryId(basket);
            decimal taxRate = StoreData.Dec(Data.Country(countryId), "tax");
            List<ShippingRateValue> rates = GetShippingRates(basket).ToList();

            basket.Packages.RemoveAll(p => !p.LineItems.Any());
            for (int index = 0; index < basket.Packages.Count; index++)
            {
                Package package = basket.Packages[index];
                package.PackageNumber = (index + 1).ToString(CultureInfo.InvariantCulture);
                foreach (LineItem lineItem in package.LineItems)
                {
                    List<Price> prices = Data.Prices(lineItem.ProductId, basket.CurrencyId, countryId).OrderBy(p => p.SalePrice / p.Quantity).ThenByDescending(p => p.Quantity).ToList();
                    int remaining = lineItem.Quantity;
                    decimal total = 0m, discount = 0m;
                    Action<Price, int> take = (price, packs) =>
                    {
                        total += packs * price.SalePrice;
                        discount += packs * (price.SalePrice - Math.Round(price.SalePriceIncludingDiscountAndTaxes / (1m + taxRate), 2));
                        remaining -= packs * price.Quantity;
                    };
                    foreach (Price price in prices)
                    {
                        take(price, remaining / price.Quantity);
                    }
                    if (remaining > 0)
                    {
                        // What no whole pack covers is sold as one more of the smallest pack.
                        take(prices.OrderBy(p => p.Quantity).First(), 1);
                    }
                    lineItem.Total = total;
                    lineItem.UnitPrice = Math.Round(total / lineItem.Quantity, 2);
                    lineItem.LineItemDiscount = discount;
                    lineItem.LineItemTaxesConsideringUnitDiscount = Math.Round((total - discount) * taxRate, 2);
                    lineItem.TotalIncludingDiscountAndTaxesConsideringUnitDiscount = total - discount + lineItem.LineItemTaxesConsideringUnitDiscount;
                }
                ShippingRateValue rate = package.Virtual ? null : rates.FirstOrDefault(r => r.ShippingRateValueId == package.ShippingRateValueId);
                package.ShippingRateValueId = rate == null ? (Guid?)null : rate.ShippingRateValueId;
                package.CarrierCode = rate == null ? null : rate.CarrierCode;
                package.CarrierName = rate == null ? null : rate.CarrierName;
                package.ShippingRateCode = rate == null ? null : rate.Code;
                package.ShippingRateDescription = rate == null ? null : rate.Description;
                package.ShippingRateValue = rate == null ? 0m : rate.Price;
                package.ShippingTaxesConsideringShippingDiscount = rate == null ? 0m : rate.Taxes;
                package.ShippingRateValueIncludingDiscountAndTaxes = package.ShippingRateValue - package.ShippingDiscount + package.ShippingTaxesConsideringShippingDiscount;
                package.LineItemsTotal = package.LineItems.Sum(l => l.Total);
                package.LineItemsDiscount = package.LineItems.Sum(l => l.LineItemDiscount);
                package.LineItemsTaxesConsideringUnitDiscount = package.LineItems.Sum(l => l.LineItemTaxesConsideringUnitDiscount);
                package.LineItemsTotalIncludingDiscountAndTaxes = package.LineItems.Sum(l => l.TotalIncludingDiscountAndTaxesConsideringUnitDiscount);
            }
            basket.LineItemsTotal = basket.Packages.Sum(p => p.LineItemsTotal);
            basket.LineItemsDiscount = basket.Packages.Sum(p => p.LineItemsDiscount);
            basket.LineItemsTaxesConsideringUnitDiscount = basket.Packages.Sum(p => p.LineItemsTaxesConsideringUnitDiscount);
            basket.LineItemsTotalIncludingDiscountAndTaxes = basket.Packages.Sum(p => p.LineItemsTotalIncludingDiscountAndTaxes);
            basket.ShippingTotal = basket.Packages.Sum(p => p.ShippingRateValue);
            basket.ShippingDiscount = basket.Packages.Sum(p => p.ShippingDiscount);
            basket.ShippingTaxesConsideringShippingDiscount = basket.Packages.Sum(p => p.ShippingTaxesConsideringShippingDiscount);
            basket.ShippingTotalIncludingDiscountAndTaxes = basket.Packages.Sum(p => p.ShippingRateValueIncludingDiscountAndTaxes);
            basket.OrderTotal = basket.LineItemsTotal + basket.ShippingTotal;
            basket.OrderDiscount = basket.LineItemsDiscount + basket.ShippingDiscount;
            basket.OrderTotalIncludingDiscount = basket.OrderTotal - basket.OrderDiscount;
            basket.OrderTotalIncludingTotalDiscountAndTaxes = basket.LineItemsTotalIncludingDiscountAndTaxes + basket.ShippingTotalIncludingDiscountAndTaxes;
            return basket;
        }

        #endregion
    }
}
