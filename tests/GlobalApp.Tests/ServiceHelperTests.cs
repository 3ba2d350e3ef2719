/*
 * Calls the app's service helpers against the in-process servers, with the local tables reset
 * before every test. InitializeAsync reads TestDevice.Server so the servers are running before any
 * request. The tests cover fetching articles with cached categories, signing in with a password,
 * and an invoice that stays unpaid until the server store marks it paid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Global.App.Data;
using Xunit;

namespace GlobalApp.Tests
{
    public class ServiceHelperTests : IAsyncLifetime
    {
        public async Task InitializeAsync()
        {
            TestDevice.Use();
            // Reading the lazy property starts the servers; the value itself is discarded.
            _ = TestDevice.Server;
            await Repository.InitializeDatabase();
            await Repository.RecreateTables();
        }

        public Task DisposeAsync() => Task.CompletedTask;

        [Fact]
        public async Task GetArticlesTakesCategoriesFromTheCache()
        {
            // Articles get category names only from the cached category, so every article with a
            // category must carry Afya and nothing else.
            await Repository.SaveCategories(new List<Category> { new Category { ID = 7, Name = "Afya" } });

            var articles = await ServiceHelper.GetArticles(50);

            Assert.NotEmpty(articles);
            // Video links are left out, and the list comes back newest first.
            Assert.DoesNotContain(articles, a => a.Url.Contains("youtube.com/"));
            Assert.Equal(articles.OrderByDescending(a => a.PublishDate).Select(a => a.Id), articles.Select(a => a.Id));
            var health = articles.Where(a => a.Categories.Any()).ToList();
            Assert.NotEmpty(health);
            Assert.All(health, a => Assert.Equal("Afya", Assert.Single(a.Categories).Name));

            var found = await ServiceHelper.GetArticles(50, null, "afya");
            Assert.Equal(2, found.Count);
            Assert.Equal(2, (await ServiceHelper.GetArticles(50, 5)).Count);
        }

        /// <summary>
        /// The auth server takes passwords over TLS only.
        /// </summary>
        [Fact]
        public async Task PasswordSignInGetsATokenOnlyForTheRightPassword()
        {
            var token = await ServiceHelper.GetToken("juma@example.com", "Siri-1234");

            Assert.Matches("^[0-9a-f]{32}$", token);
            // A password that differs only in letter case gets the Unauthorized string instead of
            // a token.
            Assert.Equal("Unauthorized", await ServiceHelper.GetToken("juma@example.com", "siri-1234"));
        }

        [Fact]
        public async Task InvoiceStaysUnpaidUntilThePaymentIsMade()
        {
            Assert.True(await ServiceHelper.RegisterPaymentAccount("asha@example.com", "Asha", "token", "device"));
            // An email with no registered payment account gets no invoice.
            Assert.Null(await ServiceHelper.CreateInvoice("nobody@example.com", new Invoice { ReleaseId = 101 }));

            var invoice = await ServiceHelper.CreateInvoice("asha@example.com", new Invoice { ReleaseId = 101, Amount = 1500 });

            Assert.NotNull(invoice);
            Assert.False(string.IsNullOrEmpty(invoice.ExtInvoiceNumber));
            // The status update reports success, yet the invoice stays unpaid until the server
            // marks it paid.
            Assert.True(await ServiceHelper.UpdateInvoiceStatus(invoice.Id.ToString()));
            Assert.Equal(InvoiceStatus.Unpaid, await ServiceHelper.GetInvoiceStatus(invoice.Id));

            TestDevice.Server.MarkPaid(invoice.Id);

            Assert.Equal(InvoiceStatus.Paid, await ServiceHelper.GetInvoiceStatus(invoice.Id));
            // With the last argument true, only bought releases are returned, here release 101.
            var bought = await ServiceHelper.GetReleases(0, 10, "asha@example.com", true);
            Assert.Equal(101, Assert.Single(bought).Id);
        }
    }
}
