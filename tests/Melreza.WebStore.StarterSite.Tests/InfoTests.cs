/*
 * Drives the contact form and the information pages through a Shopper against the shared running
 * site, and checks the mail files that Site.Mails reads back from the site's mail folder.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Melreza.WebStore.StarterSite.Tests
{
    [Collection("Site")]
    public class InfoTests
    {
        private readonly Site site;

        public InfoTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public async Task ContactFormMailsTheMessage()
        {
            // A new address per run, so the Single below finds only this test's mail even when
            // earlier runs left files in the folder.
            string sender = Guid.NewGuid().ToString("N") + "@shop.test";
            // Taken a second before the post, which widens the window that Mails compares file
            // write times against.
            DateTime since = DateTime.UtcNow.AddSeconds(-1);

            await new Shopper(site).Post("/Info/Contact", "Email", sender, "Subject", "Late parcel", "Text", "Where is my parcel?");

            string mail = site.Mails(since, "From: " + sender).Single();
            Assert.Contains("Subject: Contact: Late parcel", mail);
            Assert.Contains("Where is my parcel?", mail);
        }

        [Fact]
        public async Task ContactFormWithAnInvalidEmailSendsNothing()
        {
            // An address ending in "@shop", which the site answers with its not-valid message
            // instead of a mail.
            string sender = Guid.NewGuid().ToString("N") + "@shop";
            DateTime since = DateTime.UtcNow.AddSeconds(-1);
            Shopper shopper = new Shopper(site);

            await shopper.Post("/Info/Contact", "Email", sender, "Subject", "Hello", "Text", "Hello");

            Assert.Contains("The e-mail is not valid.", shopper.Page);
            Assert.Empty(site.Mails(since, sender));
        }

        [Fact]
        public async Task InformationAndNewsletterPagesHaveTheLayout()
        {
            Shopper shopper = new Shopper(site);

            Assert.Contains("<h2>Mentions légales</h2>", await shopper.Get("/Info/Page/LegalNotice"));
            Assert.Contains("/Info/Contact", shopper.Page);
            Assert.Contains("<h2>Newsletter</h2>", await shopper.Get("/Info/Newsletter"));
            Assert.Contains("/Info/Contact", shopper.Page);
        }
    }
}
