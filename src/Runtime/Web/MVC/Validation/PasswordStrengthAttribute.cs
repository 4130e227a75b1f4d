using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Security;

namespace Melreza.WebStore.StarterSite.Runtime.Web.MVC.Validation
{
    /// <summary>
    /// A password with the non-alphanumeric characters and the pattern that the membership
    /// provider requires. The message gets the number of non-alphanumeric characters as {0}.
    /// </summary>
    public class PasswordStrengthAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            string password = value as string;
            return password == null
                || (password.Count(c => !char.IsLetterOrDigit(c)) >= Membership.MinRequiredNonAlphanumericCharacters
                    && Regex.IsMatch(password, Membership.PasswordStrengthRegularExpression));
        }

        public override string FormatErrorMessage(string name)
        {
            return string.Format(CultureInfo.CurrentCulture, ErrorMessageString, Membership.MinRequiredNonAlphanumericCharacters);
        }
    }
}
