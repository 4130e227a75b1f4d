/*
 * Serves the store's informational pages, using Contact's GET and POST pair as a post-redirect-get
 * flow. The GET renders a blank contact form. The POST either re-renders the form with its
 * validation errors or sends a templated mail through the store client and redirects to
 * ContactSent. Page and Newsletter each render a freshly constructed view model.
 */
using System.Web.Mvc;
using Melreza.WebStore.Client;
using Melreza.WebStore.Services.Contract.Data.Store;
using Melreza.WebStore.Services.Contract.Parameters.Store;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC;
using Melreza.WebStore.StarterSite.Web.Models.Info;

namespace Melreza.WebStore.StarterSite.Web.Controllers
{
    public class InfoController : BaseController
    {
        #region Actions

        #region Output

        [HttpGet]
        public ActionResult Contact()
        {
            var model = new ContactViewModel();
            return this.View(model);
        }

        [HttpPost]
        public ActionResult Contact(ContactViewModel model)
        {
            // ModelState holds the binding and data-annotation results, so an invalid post falls
            // through and shows the entered values with their errors.
            if (this.ModelState.IsValid)
            {
                // Builds a MailAddress from the address the visitor typed, uses the current
                // thread's culture and the configured contact template, and passes Subject and
                // Text as an anonymous object of template values.
                this.StarterSiteContext.WebStoreClient.StoreClient.SendMail(new MailAddress(model.Email),
                                                                            System.Threading.Thread.CurrentThread.CurrentCulture,
                                                                            this.StarterSiteContext.Configuration.ContactTemplateCode,
                                                                            MailFormat.Html,
                                                                            new { Subject = model.Subject, Text = model.Text });

                // Redirecting instead of returning a view means a browser refresh repeats the GET
                // rather than posting the form and sending the mail again.
                return this.RedirectToAction("ContactSent", "Info");
            }

            return this.View(model);
        }

        [HttpGet]
        public ActionResult ContactSent()
        {
            return this.View();
        }

        [HttpGet]
        public ActionResult Page(string id)
        {
            var model = new ContentViewModel();
            return this.View(model);
        }
        
        [HttpGet]
        public ActionResult Newsletter()
        {
            var model = new NewsletterViewModel();
            return this.View(model);
        }

        #endregion

        #endregion
    }
}
