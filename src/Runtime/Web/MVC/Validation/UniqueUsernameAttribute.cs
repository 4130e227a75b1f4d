using System.ComponentModel.DataAnnotations;
using System.Web.Security;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// A user name that no account uses yet.
    /// </summary>
    public class UniqueUsernameAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value == null || Membership.GetUser(value.ToString(), false) == null;
        }
    }
}
