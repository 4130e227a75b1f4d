/*
 * Carries the values of a payment form posted to the address in PaypalUrl. The lower-case
 * properties are written as hidden inputs, so their names are the posted field names, and @return
 * escapes the C# keyword.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Web.Models.Checkout
{
    public class PaymentViewModel
    {

        /// <summary>
        /// Kept out of scaffolded display and editors.
        /// </summary>
        [ScaffoldColumn(false)]
        public string PaypalUrl { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string cmd { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string business { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string @return { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string item_name { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string currency_code { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string amount { get; set; }
        [HiddenInput(DisplayValue = false)]
        public int no_shipping { get; set; }
        [HiddenInput(DisplayValue = false)]
        public string cancel_return { get; set; }
    }   
}
