// Stand-in for the store platform's data contract (Melreza.WebStore.Services.Contract): only the
// types and members that the site reads, filled by the stand-in's StoreData from store-data.xml.
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Web.Security;
using Melreza.WebStore.Services.Contract.Data.Common;

namespace Melreza.WebStore.Services.Contract.Parameters.Store
{
    public class Location
    {
        public int CountryId { get; set; }
    }
}

namespace Melreza.WebStore.Services.Contract.Data.Common
{
    public enum Title { Mr = 1, Mrs = 2, Miss = 3 }

    public class Comment
    {
        public string Content { get; set; }
        public DateTime CreateDate { get; set; }
        public string UserName { get; set; }
    }

    public class Address
    {
        public Title Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Floor { get; set; }
        public string DigiCode { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public int CountryId { get; set; }
        public Guid? RegionId { get; set; }
        public string Company { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
    }
}

namespace Melreza.WebStore.Services.Contract.Data.Profiler
{
    public class CustomerUser : MembershipUser
    {
        public CustomerUser(string providerName, string userName, object providerUserKey, string email, string passwordQuestion, DateTime createDate)
            : base(providerName, userName, providerUserKey, email, passwordQuestion, null, true, false, createDate, createDate, createDate, createDate, DateTime.MinValue)
        {
            Address = new List<CustomerAddress>();
        }

        public Title Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public IList<CustomerAddress> Address { get; private set; }

        public class CustomerAddress : Address
        {
            public CustomerAddress()
            {
                Comments = new List<Comment>();
            }

            public Guid AddressId { get; set; }
            public string Name { get; set; }
            public IList<Comment> Comments { get; private set; }
        }
    }
}

namespace Melreza.WebStore.Services.Contract.Data.Store
{
    public class Catalog
    {
        public string Code { get; set; }
        public List<Category> Categories { get; set; }
    }

    public class Category
    {
        public Guid CategoryId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public List<Category> ParentCategories { get; set; }
        public List<Category> ChildCategories { get; set; }
        public List<BaseProduct> Products { get; set; }
    }

    public class Brand
    {
        public Guid BrandId { get; set; }
        public string Code { get; set; }
        public List<BaseProduct> Products { get; set; }
    }

    public abstract class BaseProduct
    {
        public Guid ProductId { get; set; }
        public string SKU { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public bool IsManaged { get; set; }
        public bool IsVirtual { get; set; }
        public string WarehouseCode { get; set; }
        public Guid? BrandId { get; set; }
        public Brand Brand { get; set; }
        public List<BaseProduct> CrossSellingProducts { get; set; }
        public List<Category> Categories { get; set; }
    }

    public class ReferenceProduct : BaseProduct
    {
        public List<Property> Properties { get; set; }
    }

    public class Variant : ReferenceProduct
    {
        public VariableProduct VariableProduct { get; set; }
    }

    public class VariableProduct : BaseProduct
    {
        public List<Variant> Variants { get; set; }
    }

    public class Property
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public bool? BooleanValue { get; set; }
        public DateTime? DateTimeValue { get; set; }
        public decimal? DecimalValue { get; set; }
        public int? IntValue { get; set; }
        public string ListValue { get; set; }
        public string StringValue { get; set; }
        public DataServiceCollection<Media> Medias { get; set; }
    }

    public class Media
    {
        public string Path { get; set; }
        public string AlternateText { get; set; }
    }

    public class Price
    {
        public Guid ProductId { get; set; }
        public int CurrencyId { get; set; }
        public int Quantity { get; set; }
        public decimal SalePrice { get; set; }
        public decimal SalePriceIncludingTaxes { get; set; }
        public decimal SalePriceIncludingDiscountAndTaxes { get; set; }
        public decimal? CutPriceIncludingTaxes { get; set; }
        public string DiscountDetail { get; set; }
    }

    public class Stock
    {
        public Guid ProductId { get; set; }
        public bool Available { get; set; }
        public bool Unlimited { get; set; }
        public int? Quantity { get; set; }
    }

    public class Country
    {
        public int CountryId { get; set; }
        public string Name { get; set; }
    }

    public class Region
    {
        public Guid RegionId { get; set; }
        public string Name { get; set; }
    }

    public class Currency
    {
        public int CurrencyId { get; set; }
        public string Code { get; set; }
        public string Symbol { get; set; }
    }

    public class StoreContext
    {
        public IEnumerable<Country> AvailableCountries { get; set; }
        public IEnumerable<Currency> AvailableCurrencies { get; set; }
    }

    public class ShippingRateValue
    {
        public Guid ShippingRateValueId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string CarrierCode { get; set; }
        public string CarrierName { get; set; }
        public decimal Price { get; set; }
        public decimal Taxes { get; set; }
        public decimal PriceIncludingTaxes { get; set; }
    }

    public class LineItem
    {
        public Guid LineItemId { get; set; }
        public Guid ProductId { get; set; }
        public string SKU { get; set; }
        public string ProductName { get; set; }
        public decimal UnitPrice { get; set; }
        public int Quantity { get; set; }
        public decimal Total { get; set; }
        public decimal LineItemDiscount { get; set; }
        public decimal LineItemTaxesConsideringUnitDiscount { get; set; }
        public decimal TotalIncludingDiscountAndTaxesConsideringUnitDiscount { get; set; }
    }

    public class Package
    {
        public Guid PackageId { get; set; }
        public string PackageNumber { get; set; }
        public bool Virtual { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public Guid? ShippingRateValueId { get; set; }
        public string CarrierCode { get; set; }
        public string CarrierName { get; set; }
        public string ShippingRateCode { get; set; }
        public string ShippingRateDescription { get; set; }
        public decimal ShippingRateValue { get; set; }
        public decimal ShippingDiscount { get; set; }
        public decimal ShippingTaxesConsideringShippingDiscount { get; set; }
        public decimal ShippingRateValueIncludingDiscountAndTaxes { get; set; }
        public decimal LineItemsTotal { get; set; }
        public decimal LineItemsDiscount { get; set; }
        public decimal LineItemsTaxesConsideringUnitDiscount { get; set; }
        public decimal LineItemsTotalIncludingDiscountAndTaxes { get; set; }
        public List<LineItem> LineItems { get; set; }
    }

    /// <summary>
    /// A basket and the order made from it carry the same packages and totals.
    /// </summary>
    public class Basket
    {
        public Guid BasketId { get; set; }
        public string Name { get; set; }
        public int CurrencyId { get; set; }
        public Address BillingAddress { get; set; }
        public Address ShippingAddress { get; set; }
        public List<Package> Packages { get; set; }
        public decimal LineItemsTotal { get; set; }
        public decimal LineItemsDiscount { get; set; }
        public decimal LineItemsTaxesConsideringUnitDiscount { get; set; }
        public decimal LineItemsTotalIncludingDiscountAndTaxes { get; set; }
        public decimal ShippingTotal { get; set; }
        public decimal ShippingDiscount { get; set; }
        public decimal ShippingTaxesConsideringShippingDiscount { get; set; }
        public decimal ShippingTotalIncludingDiscountAndTaxes { get; set; }
        public decimal OrderTotal { get; set; }
        public decimal OrderDiscount { get; set; }
        public decimal OrderTotalIncludingDiscount { get; set; }
        public decimal OrderTotalIncludingTotalDiscountAndTaxes { get; set; }
    }

    public enum OrderStatus { Created, Paid, Shipped, Cancelled }

    public enum OrderSortExpression { StatuDate, CreateDate, OrderNumber, Status, Total, TotalIncludingTaxes }

    public enum OrderSortDirection { Ascending, Descending }

    public class Order : Basket
    {
        public Guid OrderId { get; set; }
        public int OrderNumber { get; set; }
        public string UserName { get; set; }
        public OrderStatus Status { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime StatusDate { get; set; }
    }

    public class OrderList
    {
        public IEnumerable<Order> Orders { get; set; }
        public int Count { get; set; }
    }
}
