// Stand-in for the store platform's membership: a MembershipProvider whose customers live in memory
// for the life of the process, with its settings from web.config, and the Membership facade that
// the site calls.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using Melreza.WebStore.Services.Contract.Data.Common;
using Melreza.WebStore.Services.Contract.Data.Profiler;

namespace Melreza.WebStore.Client.Web.Security
{
    public static class Membership
    {
        public static MembershipProvider Provider
        {
            get { return System.Web.Security.Membership.Provider; }
        }

        private static ServiceMembershipProvider ServiceProvider
        {
            get { return (ServiceMembershipProvider)Provider; }
        }

        /// <summary>
        /// The signed-in customer.
        /// </summary>
        public static CustomerUser GetCustomer()
        {
            return (CustomerUser)Provider.GetUser(HttpContext.Current.User.Identity.Name, true);
        }

        public static CustomerUser CreateCustomer(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, Title title, string lastName, string middleName, string firstName, out MembershipCreateStatus status)
        {
            CustomerUser customer = (CustomerUser)Provider.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, null, out status);
            if (customer != null)
            {
                customer.Title = title;
                customer.LastName = lastName;
                customer.MiddleName = middleName;
                customer.FirstName = firstName;
            }
            return customer;
        }

        public static void UpdateCustomer(CustomerUser customer)
        {
            Provider.UpdateUser(customer);
        }

        public static bool ValidateUser(string username, string password)
        {
            return Provider.ValidateUser(username, password);
        }

        public static string GetUserNameByEmail(string email)
        {
            return Provider.GetUserNameByEmail(email);
        }

        public static string ResetPassword(string username, string answer)
        {
            return Provider.ResetPassword(username, answer);
        }

        public static MembershipUserCollection FindUsersByEmail(string email)
        {
            int total;
            return Provider.FindUsersByEmail(email, 0, int.MaxValue, out total);
        }
    }

    public class ServiceMembershipProvider : MembershipProvider
    {
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private bool requiresQuestionAndAnswer, requiresUniqueEmail, enablePasswordReset;
        private int minRequiredPasswordLength, minRequiredNonAlphanumericCharacters;
        private string passwordStrengthRegularExpression;

        private class Account
        {
            public CustomerUser Customer;
            public string PasswordHash;
            public string AnswerHash;
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
            requiresQuestionAndAnswer = config["requiresQuestionAndAnswer"] == "true";
            requiresUniqueEmail = config["requiresUniqueEmail"] == "true";
            enablePasswordReset = config["enablePasswordReset"] == "true";
            minRequiredPasswordLength = int.Parse(config["minRequiredPasswordLength"] ?? "6");
            minRequiredNonAlphanumericCharacters = int.Parse(config["minRequiredNonalphanumericCharacters"] ?? "0");
            passwordStrengthRegularExpression = config["passwordStrengthRegularExpression"] ?? string.Empty;
        }

        public override bool RequiresQuestionAndAnswer { get { return requiresQuestionAndAnswer; } }
        public override bool RequiresUniqueEmail { get { return requiresUniqueEmail; } }
        public override bool EnablePasswordReset { get { return enablePasswordReset; } }
        public override int MinRequiredPasswordLength { get { return minRequiredPasswordLength; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return minRequiredNonAlphanumericCharacters; } }
        public override string PasswordStrengthRegularExpression { get { return passwordStrengthRegularExpression; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return int.MaxValue; } }
        public override int PasswordAttemptWindow { get { return 0; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Hashed; } }
        public override string ApplicationName { get; set; }

        private static string Hash(string userName, string secret)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(userName.ToLowerInvariant() + "\n" + secret)));
            }
        }

        private bool IsValidPassword(string password)
        {
            return password != null
                && password.Length >= minRequiredPasswordLength
                && password.Count(c => !char.IsLetterOrDigit(c)) >= minRequiredNonAlphanumericCharacters
                && Regex.IsMatch(password, passwordStrengthRegularExpression);
        }

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            lock (accounts)
            {
                if (string.IsNullOrWhiteSpace(username))
                    status = MembershipCreateStatus.InvalidUserName;
                else if (!IsValidPassword(password))
                    status = MembershipCreateStatus.InvalidPassword;
                else if (string.IsNullOrWhiteSpace(email) || !email.Contains("@"))
                    status = MembershipCreateStatus.InvalidEmail;
                else if (requiresQuestionAndAnswer && string.IsNullOrWhiteSpace(passwordQuestion))
                    status = MembershipCreateStatus.InvalidQuestion;
                else if (requiresQuestionAndAnswer && string.IsNullOrWhiteSpace(passwordAnswer))
                    status = MembershipCreateStatus.InvalidAnswer;
                else if (accounts.ContainsKey(username))
                    status = MembershipCreateStatus.DuplicateUserName;
                else if (requiresUniqueEmail && GetUserNameByEmail(email) != null)
                    status = MembershipCreateStatus.DuplicateEmail;
                else
                    status = MembershipCreateStatus.Success;
                if (status != MembershipCreateStatus.Success)
                {
                    return null;
                }
                CustomerUser customer = new CustomerUser(Name, username, providerUserKey ?? Guid.NewGuid(), email, passwordQuestion, DateTime.Now);
                accounts[username] = new Account { Customer = customer, PasswordHash = Hash(username, password), AnswerHash = passwordAnswer == null ? null : Hash(username, passwordAnswer) };
                return customer;
            }
        }

        public override bool ValidateUser(string username, string password)
        {
            lock (accounts)
            {
                Account account;
                return username != null && password != null && accounts.TryGetValue(username, out account) && account.PasswordHash == Hash(username, password);
            }
        }

        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            lock (accounts)
            {
                Account account;
                return username != null && accounts.TryGetValue(username, out account) ? account.Customer : null;
            }
        }

        public override void UpdateUser(MembershipUser user)
        {
            lock (accounts)
            {
                accounts[user.UserName].Customer = (CustomerUser)user;
            }
        }

        public override string GetUserNameByEmail(string email)
        {
            lock (accounts)
            {
                return accounts.Values.Where(a => string.Equals(a.Customer.Email, email, StringComparison.OrdinalIgnoreCase)).Select(a => a.Customer.UserName).FirstOrDefault();
            }
        }

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            lock (accounts)
            {
                MembershipUserCollection users = new MembershipUserCollection();
                foreach (Account account in accounts.Values.Where(a => string.Equals(a.Customer.Email, emailToMatch, StringComparison.OrdinalIgnoreCase)))
                {
                    users.Add(account.Customer);
                }
                totalRecords = users.Count;
                return users;
            }
        }

        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            lock (accounts)
            {
                if (!ValidateUser(username, oldPassword) || !IsValidPassword(newPassword))
                {
                    return false;
                }
                accounts[username].PasswordHash = Hash(username, newPassword);
                return true;
            }
        }

        /// <summary>
        /// Gives the customer a new generated password that meets the password rules. An answer, when
        /// one is given, must be the customer's.
        /// </summary>
        public override string ResetPassword(string username, string answer)
        {
            lock (accounts)
            {
                Account account;
                if (!enablePasswordReset || username == null || !accounts.TryGetValue(username, out account))
                {
                    throw new ProviderException("The password of this account can't be reset.");
                }
                if (answer != null && account.AnswerHash != Hash(username, answer))
                {
                    throw new MembershipPasswordException("The answer is wrong.");
                }
                string password;
                do
                {
                    password = System.Web.Security.Membership.GeneratePassword(Math.Max(10, minRequiredPasswordLength), minRequiredNonAlphanumericCharacters);
                }
                while (!IsValidPassword(password));
                account.PasswordHash = Hash(username, password);
                return password;
            }
        }

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
    }
}
