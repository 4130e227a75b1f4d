/*
 * Holds what a view needs to show one page of orders: the orders themselves as flat nested
 * records, plus the paging numbers and the sort key and direction that were used.
 */
using System;
using System.Collections.Generic;
using Melreza.WebStore.Services.Contract.Data.Store;

namespace Melreza.WebStore.StarterSite.Web.Models.Account
{
    /// <summary>
    /// One page of the customer's orders, with the sort that made it. Pages count from 0.
    /// </summary>
    public class OrdersViewModel
    {
        public IEnumerable<Order> Orders { get; set; }
        public int Count { get; set; }
        public int Page { get; set; }
        /// <summary>
        /// Since pages count from 0, the last valid Page is PageCount - 1; for example, 3 pages
        /// give 0, 1 and 2.
        /// </summary>
        public int PageCount { get; set; }
        public OrderSortExpression OrderBy { get; set; }
        public OrderSortDirection Direction { get; set; }

        public class Order
        {
            public Guid OrderId { get; set; }
            public int Number { get; set; }
            public DateTime CreateDate { get; set; }
            public OrderStatus Status { get; set; }
            /// <summary>
            /// Both totals are held as text, not decimals.
            /// </summary>
            public string Total { get; set; }
            public string TotalIncludingTaxes { get; set; }
        }
    }
}
