using System.ComponentModel.DataAnnotations;
using System.Web;
using Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation;

namespace Melreza.WebStore.StarterSite.Web.Models.Info
{
    /// <summary>
    /// Contact form model
    /// </summary>
    public class ContactViewModel
    {
        /// <summary>
        /// Email of the visitor
        /// </summary>
        [Display(ResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), Name = "EmailLabel")]
        [Required(ErrorMessageResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), ErrorMessageResourceName = "EmailRequiredErrorMessage")]
        [Email(ErrorMessageResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), ErrorMessageResourceName = "InvalidEmailErrorMessage")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        /// <summary>
        /// Subject of the message
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), ErrorMessageResourceName = "SubjectRequiredErrorMessage")]
        [Display(ResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), Name = "SubjectLabel")]
        public string Subject { get; set; }

        /// <summary>
        /// Text of the message
        /// </summary>
        [DataType(DataType.MultilineText)]
        [Display(ResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), Name = "TextLabel")]
        [Required(ErrorMessageResourceType = typeof(Melreza.WebStore.StarterSite.Web.Resources.Models.Info.ContactViewModel), ErrorMessageResourceName = "TextRequiredErrorMessage")]
        public string Text { get; set; }
    }
}
