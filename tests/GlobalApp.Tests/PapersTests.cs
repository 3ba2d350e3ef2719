/*
 * Drives the app's newspaper flow on the test device and checks both the screen and the stored
 * results. Most tests open the papers tab (pager page 5), go through the account screen with a
 * fresh email from NewEmail, and search the screen text that AppStartTests.Step and device.Run
 * return. SignIn and OpenPaper chain those steps, so any test that needs a release list starts
 * from OpenPaper. Where only the payment provider could act, the tests use the shared
 * TestDevice.Server store to register accounts, find invoices or mark them paid. They then check
 * the app's settings, its repository and the server store.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Content;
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
        /// <summary>
        /// Eight hex digits of a new GUID ("N" format has no dashes) follow the "r", so each test
        /// signs in with an account no other test has used.
        /// </summary>
        static string NewEmail() => "r" + Guid.NewGuid().ToString("N")[..8] + "@example.com";

        /// <summary>
        /// Waits for accountNext after btnGoogle, fills both fields, then submits and returns the
        /// screen once the until text appears. Callers use that to wait for the release list, a
        /// failure dialog or another screen.
        /// </summary>
        static string SignIn(Device device, string email, string until, string name = "Juma Hamisi")
        {
            AppStartTests.Step(device, "tap btnGoogle", "accountNext");
            device.Run("type accountEmail " + email);
            device.Run("type accountName " + name);
            return AppStartTests.Step(device, "tap accountNext", until);
        }

        /// <summary>
        /// Opens the n-th paper of the MAGAZETI tab, signing in with a new account, and returns the account's email.
        /// </summary>
        static string OpenPaper(Device device, int paper)
        {
            // Waiting for iv_thumbnail makes sure the paper tiles are on screen before one is
            // tapped by its index.
            AppStartTests.Step(device, "page pager 5", "iv_thumbnail");
            AppStartTests.Step(device, $"tap iv_thumbnail {paper}", "btnGoogle");
            var email = NewEmail();
            // priceView only appears on the release list, so this returns after sign-in succeeds
            // and the list is shown.
            SignIn(device, email, "priceView");
            return email;
        }

        /// <summary>
        /// Reads from whichever activity is current, so the caller must be on the screen that holds
        /// the view; FindViewById gives null when that screen lacks the id.
        /// </summary>
        static string Text(Device device, int id) => device.Activity.FindViewById<TextView>(id).Text;

        [Fact]
        public void PapersTabShowsCoversOrLogosAndCancelledSignInClosesTheReleases()
        {
            AppStartTests.OnDevice(device =>
            {
                // One paper shows a thumbnail image and another a paper photo, so both kinds of
                // tile are covered.
                var papers = AppStartTests.Step(device, "page pager 5", "paperphoto");
                Assert.Contains("[http://files-storage.media-host.example:8000/filestorage/thumbnails/sauti-ya-pwani-101.jpg]", papers);
                Assert.Contains("[http://files-storage.media-host.example:8000/filestorage/paperphoto/habari-za-kijiji.png]", papers);

                // Tapping a paper while signed out opens the login screen, and closing it must
                // land back on the main screen instead of the releases.
                AppStartTests.Step(device, "tap iv_thumbnail 0", "(LoginActivity)");
                Assert.Contains("(MainActivity)", AppStartTests.Step(device, "tap btnClose", "(MainActivity)"));
            });
        }

        [Fact]
        public void SignInRegistersTheAccountAndTheReleasesShow()
        {
            AppStartTests.OnDevice(device =>
            {
                AppStartTests.Step(device, "page pager 5", "iv_thumbnail");
                AppStartTests.Step(device, "tap iv_thumbnail 1", "btnGoogle");
                var email = NewEmail();
                // Paper 1 lists one release still to buy and one that can already be read, which
                // is why both priceView texts are expected below.
                var releases = SignIn(device, email, "priceView", "Asha");

                Assert.Contains("txtTitle TextView \"Nyota ya Asubuhi\"", releases);
                Assert.Contains("headerView TextView \"Timu ya taifa yashinda\"", releases);
                Assert.Matches("publishDateView TextView \"\\d{1,2} (Januari|Februari|Machi|Aprili|Mei|Juni|Julai|Agosti|Septemba|Oktoba|Novemba|Desemba), \\d{4}\"", releases);
                Assert.Contains("priceView TextView \"NUNUA 1,500/=\"", releases);
                Assert.Contains("priceView TextView \"SOMA\"", releases);
                // Sign-in must store the email, the name and a non-empty token in the app
                // settings, and must register the account on the server.
                Assert.Equal(email, SettingsHelper.GetEmail(device.Activity));
                Assert.Equal("Asha", SettingsHelper.GetName(device.Activity));
                Assert.False(string.IsNullOrEmpty(SettingsHelper.GetGoogleToken(device.Activity)));
                Assert.Contains(TestDevice.Server.Accounts, a => a.Email == email && a.Name == "Asha");
                // Refreshing the list must still give exactly the same two items.
                Assert.Contains("2 items", device.Run("refresh swipeRefreshLayout"));
            });
        }

        [Fact]
        public void SilentSignInReturnsTheLastAccount()
        {
            // Both sessions share one data directory, so the second launch sees what the first
            // left on disk.
            var dataDirectory = AppStartTests.NewDataDirectory();
            string email = null;
            AppStartTests.OnDevice(device => email = OpenPaper(device, 0), dataDirectory);
            // Removing shared_prefs clears the app's stored settings, so the sign-in must come
            // back from what remains in the data directory.
            Directory.Delete(Path.Combine(dataDirectory, "shared_prefs"), true);

            AppStartTests.OnDevice(device =>
            {
                AppStartTests.Step(device, "page pager 5", "iv_thumbnail");
                // With a cached sign-in, tapping the paper goes straight to the releases and skips
                // the login screen.
                var releases = AppStartTests.Step(device, "tap iv_thumbnail 0", "priceView");

                Assert.Contains("(ReleasesActivity)", releases);
                Assert.Contains("Got cached sign-in", releases);
                Assert.Equal(email, SettingsHelper.GetEmail(device.Activity));
            }, dataDirectory);
        }

        [Fact]
        public void FailedRegistrationSaysSoAndStoresNothing()
        {
            AppStartTests.OnDevice(device =>
            {
                AppStartTests.Step(device, "page pager 5", "iv_thumbnail");
                AppStartTests.Step(device, "tap iv_thumbnail 0", "btnGoogle");
                // juma is not an email address, so registration fails; the test waits for a dialog
                // instead of the releases.
                var login = SignIn(device, "juma", "-- dialog");

                Assert.Contains("(LoginActivity)", login);
                Assert.Contains("-- dialog \"Usajili haujafanikiwa\"", login);
                // After a failed registration, no email may be stored.
                Assert.Null(SettingsHelper.GetEmail(device.Activity));
            });
        }

        [Fact]
        public void ReadingDownloadsTheDocumentOnceThenUsesTheStoredCopy()
        {
            AppStartTests.OnDevice(device =>
            {
                OpenPaper(device, 1);
                // Release 1 of paper 1 can be read without buying, and its document has two pages.
                var document = AppStartTests.Step(device, "tap priceView 1", "pdfView");

                Assert.Contains("(DocumentActivity)", document);
                Assert.Contains("pdfView ImageView [release-202.pdf page 1] (\"Ukurasa 1 kati ya 2\")", document);
                // The first open downloads the document: the progress text is set and the bar
                // reaches 100.
                Assert.StartsWith("Inapakua", Text(device, Resource.Id.tvProgress));
                Assert.Equal(100, device.Activity.FindViewById<ProgressBar>(Resource.Id.progressBar).Progress);

                device.Run("back");
                AppStartTests.Step(device, "tap iv_thumbnail 1", "priceView");
                // The second open uses the stored copy, so no download progress text is shown.
                Assert.Contains("(\"Ukurasa 1 kati ya 2\")", AppStartTests.Step(device, "tap priceView 1", "pdfView"));
                Assert.True(string.IsNullOrEmpty(Text(device, Resource.Id.tvProgress)));
            });
        }

        [Fact]
        public void ReleaseClickBuysAPaidReleaseNotBoughtAndReadsAnyOther()
        {
            AppStartTests.OnDevice(device =>
            {
                OpenPaper(device, 1);
                Assert.Contains("(DocumentActivity)", AppStartTests.Step(device, "tap priceView 1", "pdfView"));
                device.Run("back");
                AppStartTests.Step(device, "tap iv_thumbnail 1", "priceView");
                // Release 0 is paid and not yet bought, so tapping it opens the payment web page;
                // going back returns to the buying screen.
                Assert.Contains("(FinestWebViewActivity)", AppStartTests.Step(device, "tap priceView 0", "Lipia gazeti"));
                Assert.Contains("(BuyActivity)", device.Run("back"));

                // tvAccount on the buying screen holds the invoice number. The test uses it to
                // find the server's invoice and marks that invoice paid, as the payment provider
                // would.
                TestDevice.Server.MarkPaid(TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == Text(device, Resource.Id.tvAccount)).Id);
                device.Run("back");
                var releases = AppStartTests.Step(device, "tap iv_thumbnail 1", "priceView");
                // Once the invoice is paid, the reopened list has no buy label and release 0 opens
                // the document directly.
                Assert.DoesNotContain("NUNUA", releases);
                Assert.Contains("(DocumentActivity)", AppStartTests.Step(device, "tap priceView 0", "pdfView"));
            });
        }

        [Fact]
        public void BuyingThroughTheGatewayOrTigoStaysUnpaid()
        {
            AppStartTests.OnDevice(device =>
            {
                OpenPaper(device, 0);
                // The gateway page is recognised by its finish link. Following that link returns
                // to the buying screen, where the payment check fails because nothing was paid.
                var gateway = AppStartTests.Step(device, "tap priceView 0", "Nimemaliza kulipa");
                var buy = AppStartTests.Step(device, "link Nimemaliza kulipa", "-- toast");
                var number = Text(device, Resource.Id.tvAccount);
                // The gateway page and the buying screen must show the same invoice number and the
                // same amount.
                Assert.Contains($"| Ankara {number}: TSh 1,500", gateway);
                Assert.Contains("(BuyActivity)", buy);
                Assert.Contains("-- toast \"Malipo yameshindikana\"", buy);
                Assert.Contains($"tvAccount TextView \"{number}\"", buy);
                Assert.Contains("tvAmount TextView \"1,500\"", buy);

                // The second payment option also reports trans_status=fail and shows the same
                // failure toast.
                Assert.Contains("| Tigo Pesa", AppStartTests.Step(device, "tap btnTigo", "[link] Lipa"));
                buy = AppStartTests.Step(device, "link Lipa", "-- toast");
                Assert.Contains("trans_status=fail", buy);
                Assert.Contains("-- toast \"Malipo yameshindikana\"", buy);
                Assert.Contains("(BuyActivity)", buy);
                // The server's invoice status must still be 0 after both failed attempts.
                Assert.Equal(0, TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == number).Status);
                // Starting the document screen from outside the app must be refused with a
                // permission error.
                Assert.Contains("Permission Denial: Global.App.DocumentActivity is not exported", device.Run("start Global.App.DocumentActivity url=http://files-storage.media-host.example/filestorage/paperblob/sauti-ya-pwani-101.pdf id=101 kind=release"));
            });
        }

        [Fact]
        public void MpesaGuidesThenDialsOnlyWithTheCallPermission()
        {
            AppStartTests.OnDevice(device =>
            {
                OpenPaper(device, 0);
                // Entering the payment gateway creates the invoice; backing out leaves the buying
                // screen showing its number.
                AppStartTests.Step(device, "tap priceView 0", "Nimemaliza kulipa");
                device.Run("back");
                var number = Text(device, Resource.Id.tvAccount);

                // The guide moves on with button_next. After two taps, the third shows the invoice
                // number, the fourth the amount, and the sixth replaces the button with
                // button_finish.
                Assert.Contains("\"Menu ya M-PESA\"", AppStartTests.Step(device, "tap btnMpesa", "button_next"));
                Enumerable.Range(0, 2).ToList().ForEach(_ => device.Run("tap button_next"));
                Assert.Contains($"\"Andika {number}\"", device.Run("tap button_next"));
                Assert.Contains("\"Andika 1,500\"", device.Run("tap button_next"));
                device.Run("tap button_next");
                Assert.Contains("button_finish Button \"Malizia\"", device.Run("tap button_next"));
                // Finishing the guide asks for the call permission, and denying it must not open
                // the dialler.
                Assert.Contains("-- permission", AppStartTests.Step(device, "tap button_finish", "-- permission"));
                Assert.DoesNotContain("opens dialler", device.Run("button Deny"));

                // On the second visit the guide is skipped. The app explains the permission in a
                // dialog before asking again, and it dials only after Allow.
                AppStartTests.Step(device, "tap btnMpesa", "button_skip");
                Assert.Contains("-- dialog \"Ruhusa\"", AppStartTests.Step(device, "tap button_skip", "-- dialog"));
                AppStartTests.Step(device, "button OK", "-- permission");
                Assert.Contains("-- opens dialler tel:*150*00%23", AppStartTests.Step(device, "button Allow", "opens dialler"));
                // Once the permission is granted, the other provider's button dials straight away.
                Assert.Contains("-- opens dialler tel:*150*60%23", device.Run("tap btnAirtel"));
            });
        }

        [Fact]
        public void InvoiceThatCannotBeCreatedClosesTheBuyingScreenOnOk()
        {
            AppStartTests.OnDevice(device =>
            {
                AppStartTests.Step(device, "page pager 5", "iv_thumbnail");
                // BuyActivity is opened directly with release id 999, for which no invoice can be
                // created. Because the user is signed out, the app asks for sign-in first.
                Assert.Contains("(LoginActivity)", AppStartTests.Open(device, new Intent(device.Activity, typeof(BuyActivity)).PutExtra("releaseId", 999L).PutExtra("amount", 1500.0), "btnGoogle"));
                Assert.Contains("-- dialog \"Malipo hayajafanikiwa\"", SignIn(device, NewEmail(), "-- dialog"));
                // Pressing OK on the failure dialog closes the buying screen and returns to the
                // main screen.
                Assert.Contains("(MainActivity)", AppStartTests.Step(device, "button OK", "(MainActivity)"));
            });
        }

        [Fact]
        public void PaymentSuccessMarksTheReleasePurchasedAndOffersSoma()
        {
            AppStartTests.OnDevice(device =>
            {
                OpenPaper(device, 0);
                AppStartTests.Step(device, "tap priceView 0", "Nimemaliza kulipa");
                device.Run("back");
                var invoice = TestDevice.Server.FindInvoice(x => x.ExtInvoiceNumber == Text(device, Resource.Id.tvAccount));
                TestDevice.Server.MarkPaid(invoice.Id);

                // The push carries the paid invoice's fields. The app answers with a purchase
                // dialog whose button is SOMA.
                var bought = AppStartTests.Step(device, $"push Id={invoice.Id} Amount=1500 ExtInvoiceNumber={invoice.ExtInvoiceNumber} ExtAccountId={invoice.ExtAccountId} ExtInvoiceId=x ReleaseId=101", "[SOMA]");
                Assert.Contains("-- dialog \"Gazeti limenunuliwa\" \"Umefanikiwa kununua gazeti\" [SOMA]", bought);
                // The purchase must also be recorded in the local repository for release 101.
                Assert.True(Repository.GetRelease(101).Result.Purchased);
                // SOMA opens the bought release, a three-page document.
                Assert.Contains("pdfView ImageView [release-101.pdf page 1] (\"Ukurasa 1 kati ya 3\")", AppStartTests.Step(device, "button SOMA", "pdfView"));
            });
        }

        [Fact]
        public void PurchasesListTheReleasesBoughtByTheSignedInEmail()
        {
            AppStartTests.OnDevice(device =>
            {
                AppStartTests.Step(device, "drawer open", "miliki");
                // The purchases drawer item needs a signed-in user, so while signed out it opens
                // the login screen; going back returns to the main screen.
                Assert.Contains("(LoginActivity)", AppStartTests.Step(device, "tap miliki", "btnGoogle"));
                Assert.Contains("(MainActivity)", device.Run("back"));

                var email = NewEmail();
                // The account and a paid invoice for release 102 are set up directly on the
                // server. Signing in with that email must then list exactly that release.
                TestDevice.Server.Register("Neema", email, null, null);
                TestDevice.Server.MarkPaid(TestDevice.Server.CreateInvoice(email, new Stubs.Server.Invoice { ReleaseId = 102 }).Id);
                AppStartTests.Step(device, "drawer open", "miliki");
                AppStartTests.Step(device, "tap miliki", "btnGoogle");
                var purchases = SignIn(device, email, "headerView");

                Assert.Contains("(PurchasesActivity)", purchases);
                Assert.Contains("1 items", purchases);
                Assert.Contains("headerView TextView \"Bei ya mafuta yashuka\"", purchases);
                Assert.Contains("priceView TextView \"SOMA\"", purchases);
            });
        }
    }
}
