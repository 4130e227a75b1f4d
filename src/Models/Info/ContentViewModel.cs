/*
 * An empty type that carries no data to its view.
 */
using Melreza.WebStore.StarterSite.Web.Models.Shared;

namespace Melreza.WebStore.StarterSite.Web.Models.Info
{
    public class ContentViewModel
    {

    }
}
