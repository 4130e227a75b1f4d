using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// An e-mail that no account uses yet, where the membership provider wants unique e-mails.
    /// </summary>
    public class UniqueEmailAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value == null || !Membership.Provider.RequiresUniqueEmail || string.IsNullOrEmpty(Membership.GetUserNameByEmail(value.ToString()));
        }
    }
}
