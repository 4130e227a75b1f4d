/*
 * Each property looks its key up again on every read, so nothing is cached: a string setting comes
 * back as stored, or null when the key is absent, and CountryId and CurrencyId are parsed as
 * integers.
 */
using System.Configuration;
using System.Globalization;

namespace Melreza.WebStore.StarterSite.Runtime.Web
{
    /// <summary>
    /// The site's settings, read from the appSettings of web.config.
    /// </summary>
    public class StarterSiteConfiguration
    {
        public string CatalogCode { get { return Setting("CatalogCode"); } }
        public string HomeCategoryCode { get { return Setting("HomeCategoryCode"); } }
        public string CarouselCategoryCode { get { return Setting("CarouselCategoryCode"); } }
        public string ContactTemplateCode { get { return Setting("ContactTemplateCode"); } }
        public string ResetPasswordTemplateCode { get { return Setting("ResetPasswordTemplateCode"); } }
        /// <summary>
        /// A missing key makes int.Parse throw ArgumentNullException, and a non-numeric value
        /// throws FormatException. With the invariant culture, "42" gives 42 whatever the request's
        /// culture is.
        /// </summary>
        public int CountryId { get { return int.Parse(Setting("CountryId"), CultureInfo.InvariantCulture); } }
        public int CurrencyId { get { return int.Parse(Setting("CurrencyId"), CultureInfo.InvariantCulture); } }
        public string PaypalUrl { get { return Setting("PaypalUrl"); } }
        public string PaypalBusiness { get { return Setting("PaypalBusiness"); } }

        private static string Setting(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }
    }
}
