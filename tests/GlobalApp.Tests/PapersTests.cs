using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Widget;
using Global.App;
using Global.App.Data;
using Stubs.Device;
using Xunit;

namespace GlobalApp.Tests
{
    /// <summary>
    /// Newspapers, sign-in, buying and purchases, on the device against the in-process servers.
    /// </summary>
    public class PapersTests
    {
        static string NewEmail() => "r" + Guid.NewGuid().ToString("N")[..8] + "@example.com";

        /// <summary>
        /// Runs the test on the app started afresh, then checks that the app never crashed.
        /// </summary>
        internal static void OnDevice(Action<Device> test, string dataDirectory = null)
        {
            var device = AppStartTests.StartApp(dataDirectory);
            try
            {
                test(device);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Runs the command (again while its view is not shown yet), then reads the screen until it shows the text
        /// looked for, as the device cannot see a database call under way on another thread; returns all it showed.
        /// </summary>
        internal static string Step(Device device, string command, string until)
        {
            var seen = device.Run(command);
            for (var i = 0; i < 100 && !seen.Contains(until); i++)
            {
                Thread.Sleep(50);
                seen = seen.StartsWith("No view") ? device.Run(command) : seen + device.Screen();
            }
            return seen;
        }

        static string SignIn(Device device, string email, string until, string name = "Juma Hamisi")
        {
            Step(device, "tap btnGoogle", "accountNext");
            device.Run("type accountEmail " + email);
            device.Run("type accountName " + name);
            return Step(device, "tap accountNext", until);
        }

        /// <summary>
        /// Opens the n-th paper of the MAGAZETI tab, signing in with a new account, and returns the account's email.
        /// </summary>
        static string OpenPaper(Device device, int paper)
        {
            Step(device, "page pager 5", "iv_thumbnail");
            Step(device, $"tap iv_thumbnail {paper}", "btnGoogle");
            var email = NewEmail();
            SignIn(device, email, "priceView");
            return email;
        }

        static string Text(Device device, int id) => device.Activity.FindViewById<TextView>(id).Text;

        [Fact]
        public void PapersTabShowsCoversOrLogosAndCancelledSignInClosesTheReleases()
        {
            OnDevice(device =>
            {
                var papers = Step(device, "page pager 5", "paperphoto");
                Assert.Contains("[http://files-storage.media-host.example:8000/filestorage/thumbnails/sauti-ya-pwani-101.jpg]", papers);
                Assert.Contains("[http://files-storage.media-host.example:8000/filestorage/paperphoto/habari-za-kijiji.png]", papers);

                Step(device, "tap iv_thumbnail 0", "(LoginActivity)");
                Assert.Contains("(MainActivity)", Step(device, "tap btnClose", "(MainActivity)"));
            });
        }

        [Fact]
        public void SignInRegistersTheAccountAndTheReleasesShow()
        {
            OnDevice(device =>
            {
                Step(device, "page pager 5", "iv_thumbnail");
                Step(device, "tap iv_thumbnail 1", "btnGoogle");
                var email = NewEmail();
                var releases = SignIn(device, email, "priceView", "Asha");

                Assert.Contains("txtTitle TextView \"Nyota ya Asubuhi\"", releases);
                Assert.Contains("headerView TextView \"Timu ya taifa yashinda\"", releases);
                Assert.Matches("publishDateView TextView \"\\d{1,2} (Januari|Februari|Machi|Aprili|Mei|Juni|Julai|Agosti|Septemba|Oktoba|Novemba|Desemba), \\d{4}\"", releases);
                Assert.Contains("priceView TextView \"NUNUA 1,500/=\"", releases);
                Assert.Contains("priceView TextView \"SOMA\"", releases);
                Assert.Equal(email, SettingsHelper.GetEmail(device.Activity));
                Assert.Equal("Asha", SettingsHelper.GetName(device.Activity));
                Assert.False(string.IsNullOrEmpty(SettingsHelper.GetGoogleToken(device.Activity)));
                Assert.Contains(TestDevice.Server.Accounts, a => a.Email == email && a.Name == "Asha");
                Assert.Contains("2 items", device.Run("refresh swipeRefreshLayout"));
            });
        }

        [Fact]
        public void SilentSignInReturnsTheLastAccount()
        {
            var dataDirectory = AppStartTests.NewDataDirectory();
            string email = null;
            OnDevice(device => email = OpenPaper(device, 0), dataDirectory);
            Directory.Delete(Path.Combine(dataDirectory, "shared_prefs"), true);

            OnDevice(device =>
            {
                Step(device, "page pager 5", "iv_thumbnail");
                var releases = Step(device, "tap iv_thumbnail 0", "priceView");

                Assert.Contains("(ReleasesActivity)", releases);
                Assert.Contains("Got cached sign-in", releases);
                Assert.Equal(email, SettingsHelper.GetEmail(device.Activity));
            }, dataDirectory);
        }

        [Fact]
        public void FailedRegistrationSaysSoAndStoresNothing()
        {
            OnDevice(device =>
            {
                Step(device, "page pager 5", "iv_thumbnail");
                Step(device, "tap iv_thumbnail 0", "btnGoogle");
                var login = SignIn(device, "juma", "-- dialog");

                Assert.Contains("(LoginActivity)", login);
                Assert.Contains("-- dialog \"Usajili haujafanikiwa\"", login);
                Assert.Null(SettingsHelper.GetEmail(device.Activity));
            });
        }

        [Fact]
        public void ReadingDownloadsTheDocumentOnceThenUsesTheStoredCopy()
        {
            OnDevice(device =>
            {
                OpenPaper(device, 1);
                var document = Step(device, "tap priceView 1", "pdfView");

                Assert.Contains("(DocumentActivity)", document);
                Assert.Contains("pdfView ImageView [release-202.pdf page 1] (\"Ukurasa 1 kati ya 2\")", document);
                Assert.StartsWith("Inapakua", Text(device, Resource.Id.tvProgress));
                Assert.Equal(100, device.Activity.FindViewById<ProgressBar>(Resource.Id.progressBar).Progress);

                device.Run("back");
                Step(device, "tap iv_thumbnail 1", "priceView");
                Assert.Contains("(\"Ukurasa 1 kati ya 2\")", Step(device, "tap priceView 1", "pdfView"));
                Assert.True(string.IsNullOrEmpty(Text(device, Resource.Id.tvProgress)));
            });
        }

        [Fact]
        public void ReleaseClickBuysAPaidReleaseNotBoughtAndReadsAnyOther()
        {
            OnDevice(device =>
            {
                OpenPaper(device, 1);
                Assert.Contains("(DocumentActivity)", Step(device, "tap priceView 1", "pdfView"));
                device.Run("back");
                Step(device, "tap iv_thumbnail 1", "priceView");
                Assert.Contains("(FinestWebViewActivity)", Step(device, "tap priceView 0", "Lipia gazeti"));
                Assert.Contains("(BuyActivity)", device.Run("back"));

                TestDevice.Server.MarkPaid(TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == Text(device, Resource.Id.tvAccount)).Id);
                device.Run("back");
                var releases = Step(device, "tap iv_thumbnail 1", "priceView");
                Assert.DoesNotContain("NUNUA", releases);
                Assert.Contains("(DocumentActivity)", Step(device, "tap priceView 0", "pdfView"));
            });
        }

        [Fact]
        public void BuyingThroughTheGatewayOrTigoStaysUnpaid()
        {
            OnDevice(device =>
            {
                OpenPaper(device, 0);
                var gateway = Step(device, "tap priceView 0", "Nimemaliza kulipa");
                var buy = Step(device, "link Nimemaliza kulipa", "-- toast");
                var number = Text(device, Resource.Id.tvAccount);
                Assert.Contains($"| Ankara {number}: TSh 1,500", gateway);
                Assert.Contains("(BuyActivity)", buy);
                Assert.Contains("-- toast \"Malipo yameshindikana\"", buy);
                Assert.Contains($"tvAccount TextView \"{number}\"", buy);
                Assert.Contains("tvAmount TextView \"1,500\"", buy);

                Assert.Contains("| Tigo Pesa", Step(device, "tap btnTigo", "[link] Lipa"));
                buy = Step(device, "link Lipa", "-- toast");
                Assert.Contains("trans_status=fail", buy);
                Assert.Contains("-- toast \"Malipo yameshindikana\"", buy);
                Assert.Contains("(BuyActivity)", buy);
                Assert.Equal(0, TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == number).Status);
            });
        }

        [Fact]
        public void MpesaGuidesThenDialsOnlyWithTheCallPermission()
        {
            OnDevice(device =>
            {
                OpenPaper(device, 0);
                Step(device, "tap priceView 0", "Nimemaliza kulipa");
                device.Run("back");
                var number = Text(device, Resource.Id.tvAccount);

                Assert.Contains("\"Menu ya M-PESA\"", Step(device, "tap btnMpesa", "button_next"));
                Enumerable.Range(0, 2).ToList().ForEach(_ => device.Run("tap button_next"));
                Assert.Contains($"\"Andika {number}\"", device.Run("tap button_next"));
                Assert.Contains("\"Andika 1,500\"", device.Run("tap button_next"));
                device.Run("tap button_next");
                Assert.Contains("button_finish Button \"Malizia\"", device.Run("tap button_next"));
                Assert.Contains("-- permission", Step(device, "tap button_finish", "-- permission"));
                Assert.DoesNotContain("opens dialler", device.Run("button Deny"));

                Step(device, "tap btnMpesa", "button_skip");
                Assert.Contains("-- dialog \"Ruhusa\"", Step(device, "tap button_skip", "-- dialog"));
                Step(device, "button OK", "-- permission");
                Assert.Contains("-- opens dialler tel:*150*00%23", Step(device, "button Allow", "opens dialler"));
                Assert.Contains("-- opens dialler tel:*150*60%23", device.Run("tap btnAirtel"));
            });
        }

        [Fact]
        public void InvoiceThatCannotBeCreatedClosesTheBuyingScreenOnOk()
        {
            OnDevice(device =>
            {
                Step(device, "page pager 5", "iv_thumbnail");
                Assert.Contains("(LoginActivity)", Step(device, "start BuyActivity releaseId=999 amount=1500", "btnGoogle"));
                Assert.Contains("-- dialog \"Malipo hayajafanikiwa\"", SignIn(device, NewEmail(), "-- dialog"));
                Assert.Contains("(MainActivity)", Step(device, "button OK", "(MainActivity)"));
            });
        }

        [Fact]
        public void PaymentSuccessMarksTheReleasePurchasedAndOffersSoma()
        {
            OnDevice(device =>
            {
                OpenPaper(device, 0);
                Step(device, "tap priceView 0", "Nimemaliza kulipa");
                device.Run("back");
                var invoice = TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == Text(device, Resource.Id.tvAccount));
                TestDevice.Server.MarkPaid(invoice.Id);

                var bought = Step(device, $"push Id={invoice.Id} Amount=1500 ExtInvoiceNumber={invoice.ExtInvoiceNumber} ExtAccountId={invoice.ExtAccountId} ExtInvoiceId=x ReleaseId=101", "[SOMA]");
                Assert.Contains("-- dialog \"Gazeti limenunuliwa\" \"Umefanikiwa kununua gazeti\" [SOMA]", bought);
                Assert.True(Repository.GetRelease(101).Result.Purchased);
                Assert.Contains("pdfView ImageView [release-101.pdf page 1] (\"Ukurasa 1 kati ya 3\")", Step(device, "button SOMA", "pdfView"));
            });
        }

        [Fact]
        public void PurchasesListTheReleasesBoughtByTheSignedInEmail()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "miliki");
                Assert.Contains("(LoginActivity)", Step(device, "tap miliki", "btnGoogle"));
                Assert.Contains("(MainActivity)", device.Run("back"));

                var email = NewEmail();
                TestDevice.Server.Register("Neema", email, null, null);
                TestDevice.Server.MarkPaid(TestDevice.Server.CreateInvoice(email, new Stubs.Server.Invoice { ReleaseId = 102 }).Id);
                Step(device, "drawer open", "miliki");
                Step(device, "tap miliki", "btnGoogle");
                var purchases = SignIn(device, email, "headerView");

                Assert.Contains("(PurchasesActivity)", purchases);
                Assert.Contains("1 items", purchases);
                Assert.Contains("headerView TextView \"Bei ya mafuta yashuka\"", purchases);
                Assert.Contains("priceView TextView \"SOMA\"", purchases);
            });
        }
    }
}
