using System.Web.Mvc;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC
{
    /// <summary>
    /// Base of the site's controllers: gives each action the context of the current request.
    /// </summary>
    public abstract class BaseController : Controller
    {
        protected StarterSiteContext StarterSiteContext
        {
            get { return StarterSiteContext.Current; }
        }
    }
}
