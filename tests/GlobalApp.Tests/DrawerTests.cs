/*
 * Checks the drawer's entries, the contact dialog, competition registration, push and broadcast
 * messages, and the Tigo payment screens by running the app on a stub device through
 * AppStartTests.OnDevice. Each test sends text commands with Step or Run and asserts on the screen
 * text they return, on intent extras of the current activity, on records held by
 * TestDevice.Server, or on the local Repository. Step is also given text that the command's screen
 * is expected to show. Tests that change state on the in-process server or the thread culture put
 * it back in finally blocks, because other tests also use TestDevice.Server.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Global.App;
using Global.App.Data;
using Stubs.Device;
using Xunit;
using static GlobalApp.Tests.AppStartTests;

namespace GlobalApp.Tests
{
    /// <summary>
    /// The drawer, competitions, push messages and payment messages, on the device against the in-process servers.
    /// </summary>
    public class DrawerTests
    {
        /// <summary>
        /// Reads from the intent of whatever activity the last command left on top, so it must be
        /// called right after the step that opened the screen in question.
        /// </summary>
        static string Extra(Device device, string name) => device.Activity.Intent.GetStringExtra(name);

        /// <summary>
        /// Registers a user with the email and creates an invoice for release 201 on the in-process
        /// server, marking it paid when asked. Callers pass a random email so that each invoice has
        /// a user of its own.
        /// </summary>
        static Stubs.Server.Invoice NewInvoice(string email, bool paid)
        {
            TestDevice.Server.Register("Neema", email, null, null);
            var invoice = TestDevice.Server.CreateInvoice(email, new Stubs.Server.Invoice { ReleaseId = 201 });
            if (paid)
                TestDevice.Server.MarkPaid(invoice.Id);
            return invoice;
        }

        [Fact]
        public void DrawerEntriesOpenTheirScreens()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "miliki");
                // Each entry opens the feed list with a topic extra naming its section; after
                // back, the next entry is tapped without reopening the drawer.
                foreach (var (entry, topic) in new[] { ("michezo", "Michezo"), ("afya", "Afya"), ("makala", "Makala za Mahaba") })
                {
                    Step(device, "tap " + entry, "(FeedsActivity)");
                    Assert.Equal(topic, Extra(device, "topic"));
                    device.Run("back");
                }
                Assert.Contains("(ContactActivity)", Step(device, "tap kuhusu", "(ContactActivity)"));
                device.Run("back");
                // Miliki leads to LoginActivity here, and that screen must also mention
                // PurchasesActivity.
                Assert.Contains("displayed PurchasesActivity", Step(device, "tap miliki", "(LoginActivity)"));
            });
        }

        [Fact]
        public void TabEntriesCloseTheDrawerAndSelectTheirTabs()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "magazetiMobile");
                var papers = device.Run("tap magazetiMobile");
                // Tab entries switch the main pager rather than opening a screen, and the drawer
                // must be closed afterwards; page 6 of 7 is the papers tab.
                Assert.Contains("pager ViewPager page 6/7 \"MAGAZETI\"", papers);
                Assert.DoesNotContain("(drawer open)", papers);

                // Reopened by hand because the previous tap closed it.
                device.Run("drawer open");
                Assert.Contains("pager ViewPager page 7/7 \"Hadithi\"", device.Run("tap shuleMobile"));
            });
        }

        [Fact]
        public void ContactDialogOpensWhatsappOrTelegram()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "policy");
                // Each button is checked in turn and the dialog is reopened before each one, since
                // pressing a button closes it; Ghairi must leave no dialog on screen.
                Assert.Contains("-- dialog \"Wasiliana nasi\" [Whatsapp] [Telegram] [Ghairi]", device.Run("tap policy"));
                Assert.Contains("-- opens browser https://api.whatsapp.com/send?phone=255700000000", device.Run("button Whatsapp"));
                device.Run("tap policy");
                Assert.Contains("-- opens browser http://telegram.me/keshomedia", device.Run("button Telegram"));
                device.Run("tap policy");
                Assert.DoesNotContain("-- dialog", device.Run("button Ghairi"));
            });
        }

        [Fact]
        public void NavigationMenuRoutesByTitle()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "nav_news");
                Step(device, "tap nav_news", "(FeedsActivity)");
                // The news entry passes the topic "all", while nav_sports below passes "Michezo",
                // the same topic as the drawer's michezo entry.
                Assert.Equal("all", Extra(device, "topic"));
                device.Run("back");
                var tv = device.Run("tap nav_tv");
                Assert.Contains("pager ViewPager page 2/7 \"GLOBAL TV\"", tv);
                Assert.DoesNotContain("(drawer open)", tv);
                foreach (var (item, page) in new[] { ("nav_music", "5/7 \"GLOBAL MUSIC\""), ("nav_papers", "6/7 \"MAGAZETI\""), ("nav_stories", "7/7 \"Hadithi\"") })
                {
                    device.Run("drawer open");
                    Assert.Contains("pager ViewPager page " + page, device.Run("tap " + item));
                }
                device.Run("drawer open");
                Step(device, "tap nav_sports", "(FeedsActivity)");
                Assert.Equal("Michezo", Extra(device, "topic"));
            });
        }

        [Fact]
        public void CompetitionEntryRegistersThenOpensTheRegisteredScreen()
        {
            // One data directory serves two device runs, so the second run checks that the
            // registration outlasts a restart of the app.
            var dataDirectory = AppStartTests.NewDataDirectory();
            OnDevice(device =>
            {
                Step(device, "drawer open", "shindano");
                Assert.Contains("tvCompName TextView \"Shindano la Msomaji Bora\"", Step(device, "tap shindano", "tvCompName TextView \"Shindano"));
                device.Run("type txtName Asha Juma");
                device.Run("type txtPhone +255712000001");
                // The ampersand must reach both the server and the screen unchanged.
                device.Run("type txtLocation Arusha & Moshi");
                var registered = Step(device, "tap btnRegister", "(CompetitionRegisteredActivity)");

                Assert.Contains("tvName TextView \"Asha Juma\"", registered);
                Assert.Contains("tvLocation TextView \"Arusha & Moshi\"", registered);
                // Single also fails if the registration reached the server more than once.
                var stored = TestDevice.Server.Participants.Single(x => x.Phone == "+255712000001");
                Assert.Equal(("Asha Juma", "Arusha & Moshi"), (stored.Name, stored.Location));
                Assert.Contains("tvCompetition TextView \"Namba ya usajili: ", registered);
                // Competition 2 must be stored as registered locally; the taps below then go
                // straight to the registered screen instead of the form.
                Assert.True(Repository.GetCompetition(2).Result.Registered);

                Step(device, "back", "(MainActivity)");
                Step(device, "drawer open", "shindano");
                Assert.Contains("tvName TextView \"Asha Juma\"", Step(device, "tap shindano", "(CompetitionRegisteredActivity)"));
            }, dataDirectory);

            OnDevice(device =>
            {
                Step(device, "drawer open", "shindano");
                Assert.Contains("tvName TextView \"Asha Juma\"", Step(device, "tap shindano", "(CompetitionRegisteredActivity)"));
            }, dataDirectory);
        }

        [Fact]
        public void RefusedRegistrationLeavesTheCompetitionUnregistered()
        {
            OnDevice(device =>
            {
                Step(device, "drawer open", "shindano");
                Step(device, "tap shindano", "tvCompName TextView \"Shindano");
                // Register is tapped with no details typed. The app stays on the form, shows the
                // failure toast and leaves no control disabled.
                var refused = Step(device, "tap btnRegister", "-- toast");

                Assert.Contains("(CompetitionActivity)", refused);
                Assert.Contains("-- toast \"Usajili haujafanikiwa\"", refused);
                Assert.DoesNotContain("(disabled)", refused);
                Assert.False(Repository.GetCompetition(2).Result.Registered);
            });
        }

        [Fact]
        public void ExpiredCompetitionHasNoDrawerEntry()
        {
            // Competition 2 on the shared server is set to have expired an hour ago, and its
            // expiry is restored in finally so that other tests still see it open.
            var competition = TestDevice.Server.Competitions.Single(c => c.Id == 2);
            var expiry = competition.Expiry;
            competition.Expiry = DateTime.UtcNow.AddHours(-1);
            try
            {
                OnDevice(device =>
                {
                    Step(device, "drawer open", "miliki");
                    // Even after waiting, the open drawer must not list shindano.
                    Assert.DoesNotContain("shindano", device.Run("wait 300"));
                });
            }
            finally
            {
                competition.Expiry = expiry;
            }
        }

        [Fact]
        public void TokenRefreshStoresTheTokenAndSubscribesToUpdates()
        {
            OnDevice(device =>
            {
                Assert.Contains("-- log D/FirebaseMessaging: Subscribed to topic updates", device.Screen());
                // The stored device token must equal the token the Firebase stub hands out.
                Assert.Equal(Firebase.Iid.FirebaseInstanceId.Instance.Token, SettingsHelper.GetDeviceToken(device.Activity));
            });
        }

        [Fact]
        public void PushMessagesPostTheVideoOrArticleOrSendThePayment()
        {
            OnDevice(device =>
            {
                Step(device, "screen", "(MainActivity)");
                // A push with a YouTube id posts a video notification, and opening it passes that
                // id to the player.
                Assert.Contains("-- notification \"STREAM CHANNEL\" \"Video mpya\"", device.Run("push Id=abc123 Title=\"Video mpya\" Thumbnail=http://img.youtube.com/vi/abc123/hqdefault.jpg"));
                Step(device, "open 0", "(VideoPlayerActivity)");
                Assert.Equal("abc123", Extra(device, "VideoId"));
                device.Run("back");

                const string article = "https://news-site.example/habari/mvua-kubwa-pwani/";
                // A push whose Url is an article posts a reader notification, and the reader gets
                // the article's address as its id.
                Assert.Contains("-- notification \"Daily Reader\" \"Mvua kubwa\"", device.Run($"push Id={article} Title=\"Mvua kubwa\" Url={article}"));
                Step(device, "open 0", "(ReadActivity)");
                Assert.Equal(article, Extra(device, "id"));
                device.Run("back");

                // A push carrying invoice fields sends the payment, and the app posts a purchase
                // notification.
                var paid = Step(device, "push Id=9 Amount=1500 ExtInvoiceNumber=700009 ExtAccountId=GA000009 ExtInvoiceId=x ReleaseId=201", "-- notification");
                Assert.Contains("-- notification \"Umenunua gazeti\" \"Sasa waweza kulisoma kwenye app\"", paid);

                // The amount comes with a dot on a device whose numbers take a comma.
                var culture = CultureInfo.DefaultThreadCurrentCulture;
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("fr-FR");
                try
                {
                    Assert.Contains("-- notification \"Umenunua gazeti\"", Step(device, "push Id=10 Amount=1500.50 ExtInvoiceNumber=700010 ExtAccountId=GA000009 ExtInvoiceId=x ReleaseId=201", "-- notification"));
                }
                finally
                {
                    // Restored so that later code in the process formats with the culture it had
                    // before.
                    CultureInfo.DefaultThreadCurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void ConfirmedTransactionSendsThePaymentOnlyWithItsExtras()
        {
            OnDevice(device =>
            {
                Step(device, "screen", "(MainActivity)");
                // A broadcast with no extras, or with an invoice number but no amount, must post
                // nothing; only the third one, carrying both, sends the payment.
                Assert.DoesNotContain("-- notification", device.Run("broadcast com.lorroVel.mainapp.CONFIRMED_TRANSACTION uuid=u1"));
                Assert.DoesNotContain("-- notification", device.Run("broadcast com.lorroVel.mainapp.CONFIRMED_TRANSACTION uuid=u2 transaction_extras={invoiceNumber=700009}"));
                var sent = Step(device, "broadcast com.lorroVel.mainapp.CONFIRMED_TRANSACTION uuid=u3 transaction_extras={amount=1500,invoiceNumber=700009}", "-- notification");
                Assert.Contains("-- notification \"Umenunua gazeti\"", sent);
            });
        }

        [Fact]
        public void TigoIntroGuidesAndTigoSecureFinishesOnlyForAPaidInvoice()
        {
            OnDevice(device =>
            {
                Step(device, "screen", "(MainActivity)");
                // The intro gets the invoice number and amount as strings; the amount keeps the
                // comma it was given in.
                Open(device, new Intent(device.Activity, typeof(TigopesaIntroActivity)).PutExtra("invoiceNumber", "700009").PutExtra("amount", "1,500"), "button_next");
                // The first two taps pass the opening guide pages, and the next two show the
                // invoice number and then the amount to enter.
                Enumerable.Range(0, 2).ToList().ForEach(_ => device.Run("tap button_next"));
                Assert.Contains("\"Andika 700009\"", device.Run("tap button_next"));
                Assert.Contains("\"Andika 1,500\"", device.Run("tap button_next"));
                Assert.Contains("(MainActivity)", Step(device, "tap button_skip", "(MainActivity)"));

                // A fresh random email gives an invoice that is still unpaid.
                var unpaid = NewInvoice("t" + Guid.NewGuid().ToString("N")[..8] + "@example.com", false);
                var page = Open(device, new Intent(device.Activity, typeof(TigoPesaActivity)).PutExtra("invoiceId", unpaid.Id.ToString()).PutExtra("amount", "1500"), "[link] Lipa");
                // The payment page is loaded from the tigosecure host with the invoice id and the
                // amount in its query.
                Assert.Contains($"webview WebView https://tigosecure.example/payment/geturl?invoiceId={unpaid.Id}&amount=1500 \"Tigo Pesa\"", page);
                // For an unpaid invoice, following Lipa ends on an address with trans_status=fail;
                // the app stays in TigoPesaActivity with a failure message.
                var failed = Step(device, "link Lipa", "trans_status=fail");
                Assert.Contains("(TigoPesaActivity)", failed);
                Assert.Contains("| Malipo yameshindikana", failed);
                device.Run("back");

                var paid = NewInvoice("t" + Guid.NewGuid().ToString("N")[..8] + "@example.com", true);
                Open(device, new Intent(device.Activity, typeof(TigoPesaActivity)).PutExtra("invoiceId", paid.Id.ToString()).PutExtra("amount", "1500"), "[link] Lipa");
                // For a paid invoice, the link goes through /tigosuccess and the app returns to
                // MainActivity.
                var success = Step(device, "link Lipa", "(MainActivity)");
                Assert.Contains("/tigosuccess", success);
                Assert.Contains("(MainActivity)", success);
            });
        }
    }
}
