/*
 * Runs the site under test as a child process on loopback for all test classes in the "Site"
 * collection, and gives tests a Shopper that speaks HTTP to it like a browser. The Site
 * constructor finds the folder holding start.sh, picks a port pair, starts the script and blocks
 * until the home page answers 200; Dispose kills the process tree. Shopper keeps the last
 * response's status, Location and decoded page, and its helpers read form values from that page,
 * so a Get of a form page has to come before the helpers that read from it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Melreza.WebStore.StarterSite.Tests
{
    /// <summary>
    /// Starts the site with the README's start command on a free 127.0.0.1 port for the whole
    /// test run, and stops it after.
    /// </summary>
    public sealed class Site : IDisposable
    {
        /// <summary>
        /// The bash process running start.sh; Dispose kills it together with its children.
        /// </summary>
        private readonly Process process;

        public Site()
        {
            // Walks up from the test binaries' folder until it reaches the one that holds
            // start.sh.
            Root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "start.sh")))
                Root = Path.GetDirectoryName(Root);
            Port = FreePort();
            process = Process.Start(new ProcessStartInfo("bash", $"start.sh {Port}") { WorkingDirectory = Root });
            using HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    // .Result wraps connection failures and timeouts in AggregateException, which
                    // is caught below so the loop keeps polling once a second.
                    if (client.GetAsync($"http://127.0.0.1:{Port}/").Result.StatusCode == HttpStatusCode.OK)
                        break;
                }
                catch (AggregateException) { }
                // Gives up early if the script has already exited, or after five minutes of
                // waiting.
                if (process.HasExited || watch.Elapsed > TimeSpan.FromMinutes(5))
                    throw new InvalidOperationException("The site did not start.");
                Thread.Sleep(1000);
            }
        }

        public string Root { get; }

        public int Port { get; }

        public string MailFolder => Path.Combine(Root, "src", "App_Data", "Mail");

        /// <summary>
        /// The mails written since a moment, for a recipient or a sender.
        /// </summary>
        public IEnumerable<string> Mails(DateTime since, string address) =>
            Directory.Exists(MailFolder)
                ? Directory.GetFiles(MailFolder, "*.eml").Where(f => File.GetLastWriteTimeUtc(f) >= since).Select(File.ReadAllText).Where(m => m.Contains(address)).ToList()
                : new List<string>();

        /// <summary>
        /// A port, and the one after it for the FastCGI server, that nothing listens on.
        /// </summary>
        private static int FreePort()
        {
            // Binding port 0 lets the system pick a free port; the loop retries until the port
            // just above it can also be bound.
            while (true)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                try
                {
                    TcpListener next = new TcpListener(IPAddress.Loopback, port + 1);
                    next.Start();
                    next.Stop();
                    return port;
                }
                catch (SocketException) { }
            }
        }

        /// <summary>
        /// Kill(true) ends the whole process tree, so servers the script started stop with it;
        /// WaitForExit then waits for the bash process to end.
        /// </summary>
        public void Dispose()
        {
            process.Kill(true);
            process.WaitForExit();
        }
    }

    /// <summary>
    /// xUnit builds one Site for every class tagged with the "Site" collection and disposes it
    /// after them; classes in one collection also do not run in parallel with each other.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }

    /// <summary>
    /// A browser's side of the site: its own cookies, forms posted as a browser posts them, and
    /// redirects followed unless asked otherwise.
    /// </summary>
    public class Shopper
    {
        private readonly HttpClient client;

        public Shopper(Site site)
        {
            // Redirects are left to Send so each hop's status and Location are recorded, and each
            // Shopper's own cookie container keeps its session apart from other Shoppers.
            client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            {
                BaseAddress = new Uri($"http://127.0.0.1:{site.Port}"),
                Timeout = TimeSpan.FromSeconds(60)
            };
        }

        public HttpStatusCode Status { get; private set; }

        public string Location { get; private set; }

        public string Page { get; private set; }

        public Task<string> Get(string path, bool follow = true) => Send(path, null, follow);

        public Task<string> Post(string path, params string[] nameValues) => Send(path, nameValues, true);

        public Task<string> PostNoFollow(string path, params string[] nameValues) => Send(path, nameValues, false);

        private async Task<string> Send(string path, string[] nameValues, bool follow)
        {
            // Pairs the arguments as name, value, name, value; six values give three fields, and
            // an odd last value is dropped by the integer division.
            HttpResponseMessage response = nameValues == null
                ? await client.GetAsync(path)
                : await client.PostAsync(path, new FormUrlEncodedContent(Enumerable.Range(0, nameValues.Length / 2).Select(i => new KeyValuePair<string, string>(nameValues[2 * i], nameValues[2 * i + 1]))));
            Status = response.StatusCode;
            Location = response.Headers.Location?.OriginalString;
            // HTML-decoded so tests can match text such as € or é whatever entities the site wrote
            // them with.
            Page = WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync());
            // Only 302 and 301 are followed, by a GET to the Location just read; any other status
            // is returned as it stands.
            if (follow && (Status == HttpStatusCode.Found || Status == HttpStatusCode.MovedPermanently))
                return await Send(Location, null, true);
            return Page;
        }

        /// <summary>
        /// The values of a page's inputs or options whose markup matches a pattern.
        /// </summary>
        public IEnumerable<string> Values(string pattern) =>
            Regex.Matches(Page, "<(?:input|option)[^>]*>").Select(m => m.Value).Where(t => Regex.IsMatch(t, pattern))
                .Select(t => Regex.Match(t, "value=\"([^\"]*)\"").Groups[1].Value).ToList();

        /// <summary>
        /// The options of the first drop-down named so.
        /// </summary>
        public IEnumerable<string> Options(string name, string page = null) =>
            Regex.Matches(Regex.Match(page ?? Page, $"<select[^>]*name=\"{Regex.Escape(name)}\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"")
                .Select(m => m.Groups[1].Value).ToList();

        /// <summary>
        /// A new account with its own user name, signed in.
        /// </summary>
        public async Task<string> NewAccount(string password = "secret1!")
        {
            // A user name unique to this call: "user" plus ten hex digits from a new GUID.
            string userName = "user" + Guid.NewGuid().ToString("N").Substring(0, 10);
            await Post("/Account/New", "TitleId", "1", "FirstName", "Ann", "LastName", "Lee", "Email", userName + "@shop.test", "Username", userName,
                "Password", password, "ConfirmPassword", password, "Question", "Pet", "Answer", "Cat");
            return userName;
        }

        public Task<string> AddToBasket(string productId, int quantity) =>
            Post("/Checkout/AddToBasket", "productId", productId, "quantity", quantity.ToString());

        /// <summary>
        /// Picks the first rate offered for every package, then reviews the order.
        /// </summary>
        public async Task<string> ChooseShippingRates()
        {
            await Get("/Checkout/ShippingRates");
            // Reads the page just fetched: every input or option whose markup contains PackageId
            // followed by a quote.
            List<string> packages = Values("PackageId\"").ToList();
            List<string> form = new List<string>();
            for (int i = 0; i < packages.Count; i++)
            {
                form.AddRange(new[] { $"ShippingRateSelections[{i}].PackageId", packages[i] });
                // Names use the indexed form ShippingRateSelections[i]; the id pattern is that
                // name with brackets and dots turned into underscores, the way ASP.NET MVC writes
                // ids, and First throws if row i offers no rate.
                form.AddRange(new[] { $"ShippingRateSelections[{i}].SelectedShippingRateValueId", Values($"ShippingRateSelections_{i}__SelectedShippingRateValueId").First() });
            }
            return await Post("/Checkout/ShippingRates", form.ToArray());
        }

        public async Task<string> AddAddress(string name, string countryId = "2", string regionId = "")
        {
            // Fixed name and address fields; country and region come from the arguments, with no
            // region by default.
            return await Post("/Account/NewAddress", "Name", name, "TitleId", "1", "FirstName", "Ann", "LastName", "Lee", "Email", "home@shop.test",
                "Line1", "1 Main street", "City", "Geneva", "CountryId", countryId, "RegionId", regionId);
        }
    }
}
