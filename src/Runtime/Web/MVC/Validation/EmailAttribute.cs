using System.ComponentModel.DataAnnotations;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// A well-formed e-mail address; an empty value is left to Required.
    /// </summary>
    public class EmailAttribute : RegularExpressionAttribute
    {
        public EmailAttribute()
            : base(@"^[^@\s]+@[^@\s]+\.[^@\s]+$")
        {
        }
    }
}
