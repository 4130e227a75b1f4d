using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// A password at least as long as the membership provider requires.
    /// </summary>
    public class PasswordLengthAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value == null || value.ToString().Length >= Membership.MinRequiredPasswordLength;
        }
    }
}
