using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Melreza.WebStore.StarterSite.Tests
{
    /// <summary>
    /// Every test class in the Site collection gets the same Site instance through its constructor,
    /// and xUnit runs the collection's tests one after another rather than in parallel.
    /// </summary>
    [Collection("Site")]
    public class AccountTests
    {
        private readonly Site site;

        public AccountTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task NewAccountIsSignedInOnItsAccountPage()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();

            // NewAccount leaves the page shown after creation in Page. The account page then
            // carries the log-off link, which shows that the new user is signed in.
            Assert.Contains("Your account has been created.", shopper.Page);
            Assert.Contains("/Account/LogOff", await shopper.Get("/Account"));
        }

        [Fact]
        public async Task NewAccountShowsTheMessageOfEachRule()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();
            Shopper other = new Shopper(site);
            string[] form = { "TitleId", "1", "FirstName", "Bob", "LastName", "Roe", "Email", "bob" + userName + "@shop.test", "Username", userName, "Question", "Pet", "Answer", "Dog" };

            string taken = await other.Post("/Account/New", form.Concat(new[] { "Password", "secret1!", "ConfirmPassword", "secret1!" }).ToArray());
            string mismatch = await other.Post("/Account/New", form.Concat(new[] { "Password", "secret1!", "ConfirmPassword", "secret2!" }).ToArray());
            // secret1 has nothing but letters and digits, which breaks the rule that the message
            // below names.
            string weak = await other.Post("/Account/New", form.Concat(new[] { "Password", "secret1", "ConfirmPassword", "secret1" }).ToArray());

            Assert.Contains("This username is already in use.", taken);
            Assert.Contains("The password confirmation does not match the password.", mismatch);
            Assert.Contains("Password must contain at least 1 non alphanumeric characters.", weak);
            // With no log-off link on the page, the refused form has left the second shopper
            // anonymous.
            Assert.DoesNotContain("/Account/LogOff", weak);
        }

        [Fact]
        public async Task LogOnAndLogOff()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();

            await shopper.Get("/Account/LogOff");
            // After log-off, the page links to the log-on form.
            Assert.Contains("/Account/Logon", shopper.Page);
            await shopper.Post("/Account/Logon", "UserName", userName, "Password", "secret1!");
            Assert.Contains("<h2>My account</h2>", shopper.Page);
        }

        [Fact]
        public async Task LogOnWithWrongCredentialsIsRefused()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();
            await shopper.Get("/Account/LogOff");

            await shopper.Post("/Account/Logon", "UserName", userName, "Password", "wrong1!");

            Assert.Contains("The user name or the password is wrong.", shopper.Page);
            Assert.DoesNotContain("/Account/LogOff", shopper.Page);
        }

        [Fact]
        public async Task AnonymousShopperIsSentToLogOn()
        {
            Shopper shopper = new Shopper(site);
            // The false argument keeps the 302 response rather than following it, so that Status
            // and Location can be checked.
            await shopper.Get("/Account/ChangePassword", false);

            Assert.Equal(HttpStatusCode.Found, shopper.Status);
            Assert.StartsWith("/Account/Logon?ReturnUrl=", shopper.Location);
        }

        [Fact]
        public async Task ProfileIsUpdatedButNotWithAnotherAccountsEmail()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();
            string otherUserName = await new Shopper(site).NewAccount();

            // This uses the other account's e-mail, which must be refused with a message placed
            // right after the Email input.
            await shopper.Post("/Account", "TitleId", "3", "FirstName", "Annie", "LastName", "Lee", "Email", otherUserName + "@shop.test");
            Assert.Matches("id=\"Email\"[^>]*/> <span class=\"field-validation-error\">Another account already uses this e-mail.", shopper.Page);

            // A fresh e-mail goes through. The account page then shows the new first name, with
            // title 3 selected in the list.
            await shopper.Post("/Account", "TitleId", "3", "FirstName", "Annie", "LastName", "Lee", "Email", "annie" + otherUserName + "@shop.test");
            Assert.Contains("Your account has been updated.", shopper.Page);
            Assert.Contains("value=\"Annie\"", await shopper.Get("/Account"));
            Assert.Contains("<option selected=\"selected\" value=\"3\">", shopper.Page);
        }

        [Fact]
        public async Task ChangedPasswordLogsOn()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();

            // changed2? contains a non-alphanumeric character, which secret1 lacked.
            await shopper.Post("/Account/ChangePassword", "OldPassword", "secret1!", "Password", "changed2?", "ConfirmPassword", "changed2?");
            Assert.Contains("Your password has been changed.", shopper.Page);
            await shopper.Get("/Account/LogOff");
            await shopper.Post("/Account/Logon", "UserName", userName, "Password", "changed2?");
            Assert.Contains("<h2>My account</h2>", shopper.Page);
        }

        [Fact]
        public async Task AddressIsAddedEditedAndDeleted()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();

            await shopper.AddAddress("Home");
            // The edit link carries the address id in its route. The pattern stops at the closing
            // quote of the href.
            string editLink = Regex.Match(shopper.Page, "/Account/EditAddress/AddressId/[^\"]*").Value;
            await shopper.Get(editLink);
            Assert.Equal("home@shop.test", shopper.Values("id=\"Email\"").Single());
            // The hidden AddressId field of the edit form is posted back together with the new
            // values.
            string addressId = shopper.Values("id=\"AddressId\"").Single();
            // Country 2 has no regions, as RegionsOfACountryComeAsJson shows, so an empty RegionId
            // is accepted here.
            await shopper.Post(editLink, "AddressId", addressId, "Name", "Office", "TitleId", "1", "FirstName", "Ann", "LastName", "Lee", "Email", "office@shop.test",
                "Line1", "2 Main street", "City", "Basel", "CountryId", "2", "RegionId", "");
            Assert.Contains("<td>Office</td>", shopper.Page);
            await shopper.Get(editLink);
            Assert.Equal("office@shop.test", shopper.Values("id=\"Email\"").Single());

            // A GET on DeleteAddress must not delete anything: the account page still lists the
            // address afterwards.
            await shopper.Get("/Account/DeleteAddress?addressId=" + addressId);
            Assert.Contains("<td>Office</td>", await shopper.Get("/Account"));
            // The delete link taken from the account page is posted with that page's anti-forgery
            // token. Only this post removes the address.
            await shopper.Post(Regex.Match(shopper.Page, "/Account/DeleteAddress[^\"]*").Value, "__RequestVerificationToken", shopper.Values("__RequestVerificationToken").Single());
            Assert.DoesNotContain("<td>Office</td>", shopper.Page);
        }

        [Fact]
        public async Task AddressNeedsARegionWhereItsCountryHasSomeAndItsOwnName()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();
            await shopper.AddAddress("Home");

            // Country 1 has regions, so an address there without a region is refused.
            await shopper.AddAddress("Other", "1");
            Assert.Contains("<span class=\"field-validation-error\">Region is required</span>", shopper.Page);
            // home differs from the first address's Home only in case, yet it is refused, so the
            // name check ignores case.
            await shopper.AddAddress("home", "1", "e0000000-0000-0000-0000-000000000001");
            Assert.Contains("<span class=\"field-validation-error\">Address name is already used</span>", shopper.Page);
        }

        [Fact]
        public async Task ResetPasswordMailsANewPasswordThatLogsOn()
        {
            Shopper shopper = new Shopper(site);
            string userName = await shopper.NewAccount();
            // Only mails sent from this moment to the user's address are counted later, and Single
            // then requires exactly one of them, the reset mail.
            DateTime since = DateTime.UtcNow.AddSeconds(-1);
            await shopper.Get("/Account/LogOff");

            // An e-mail that no account uses gets an error message instead of a reset.
            await shopper.Post("/Account/ResetPassword", "Email", "nobody" + userName + "@shop.test");
            Assert.Contains("No account uses this e-mail.", shopper.Page);
            await shopper.Post("/Account/ResetPassword", "Email", userName + "@shop.test");
            string mail = site.Mails(since, "To: " + userName + "@shop.test").Single();
            // The mail body is HTML, so the password captured between the text and </p> is
            // HTML-decoded before it is used to log on.
            string password = WebUtility.HtmlDecode(Regex.Match(mail, "Your new password is: (.*)</p>").Groups[1].Value);
            await shopper.Post("/Account/Logon", "UserName", userName, "Password", password);

            Assert.Contains("<h2>My account</h2>", shopper.Page);
        }

        [Fact]
        public async Task RegionsOfACountryComeAsJson()
        {
            Shopper shopper = new Shopper(site);
            await shopper.NewAccount();

            // Country 1 returns its regions as id and name pairs. Country 2 has none and gives an
            // empty JSON array.
            Assert.Contains("{\"id\":\"e0000000-0000-0000-0000-000000000001\",\"name\":\"Bretagne\"}", await shopper.Get("/Account/GetRegions/1"));
            Assert.Equal("[]", await shopper.Get("/Account/GetRegions/2"));
        }
    }
}
