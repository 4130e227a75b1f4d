using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Web.Security;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// A password at least as long as the membership provider requires, and no longer than
    /// MaximumLength. The message gets the two lengths as {0} and {1}.
    /// </summary>
    public class PasswordLengthAttribute : ValidationAttribute
    {
        public PasswordLengthAttribute()
        {
            MaximumLength = 128;
        }

        public int MaximumLength { get; set; }

        public override bool IsValid(object value)
        {
            return value == null || (value.ToString().Length >= Membership.MinRequiredPasswordLength && value.ToString().Length <= MaximumLength);
        }

        public override string FormatErrorMessage(string name)
        {
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, Membership.MinRequiredPasswordLength, MaximumLength);
        }
    }
}
