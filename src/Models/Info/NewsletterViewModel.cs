/*
 * Empty model for the newsletter view; it carries no data.
 */
namespace Melreza.WebStore.StarterSite.Web.Models.Info
{
    public class NewsletterViewModel
    {
    }
}
