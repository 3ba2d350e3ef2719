using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Global.App.Data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GlobalApp.Tests
{
    public class ServiceHelperTests : IAsyncLifetime
    {
        public async Task InitializeAsync()
        {
            TestDevice.Use();
            _ = TestDevice.Server;
            await Repository.InitializeDatabase();
            await Repository.RecreateTables();
        }

        public Task DisposeAsync() => Task.CompletedTask;

        [Fact]
        public async Task GetArticlesTakesCategoriesFromTheCache()
        {
            await Repository.SaveCategories(new List<Category> { new Category { ID = 7, Name = "Afya" } });

            var articles = await ServiceHelper.GetArticles(50);

            Assert.NotEmpty(articles);
            Assert.DoesNotContain(articles, a => a.Url.Contains("youtube.com/"));
            Assert.Equal(articles.OrderByDescending(a => a.PublishDate).Select(a => a.Id), articles.Select(a => a.Id));
            var health = articles.Where(a => a.Categories.Any()).ToList();
            Assert.NotEmpty(health);
            Assert.All(health, a => Assert.Equal("Afya", Assert.Single(a.Categories).Name));

            var found = await ServiceHelper.GetArticles(50, null, "afya");
            Assert.Equal(2, found.Count);
            Assert.Equal(2, (await ServiceHelper.GetArticles(50, 5)).Count);
        }

        [Fact]
        public async Task GetNextFeedsGivesOlderItems()
        {
            var first = (await ServiceHelper.GetArticles(3)).Last();

            var next = await ServiceHelper.GetNextFeeds(first.PublishDate.Ticks, "News", 100);

            Assert.NotEmpty(next);
            Assert.All(next, f => Assert.True(f.PublishDate < first.PublishDate));
        }

        [Fact]
        public async Task InvoiceStaysUnpaidUntilThePaymentIsMade()
        {
            Assert.True(await ServiceHelper.RegisterPaymentAccount("asha@example.com", "Asha", "token", "device"));
            Assert.Null(await ServiceHelper.CreateInvoice("nobody@example.com", new Invoice { ReleaseId = 101 }));

            var invoice = await ServiceHelper.CreateInvoice("asha@example.com", new Invoice { ReleaseId = 101, Amount = 1500 });

            Assert.NotNull(invoice);
            Assert.False(string.IsNullOrEmpty(invoice.ExtInvoiceNumber));
            Assert.True(await ServiceHelper.UpdateInvoiceStatus(invoice.Id.ToString()));
            Assert.Equal(InvoiceStatus.Unpaid, await ServiceHelper.GetInvoiceStatus(invoice.Id));

            TestDevice.Server.MarkPaid(invoice.Id);

            Assert.Equal(InvoiceStatus.Paid, await ServiceHelper.GetInvoiceStatus(invoice.Id));
            var bought = await ServiceHelper.GetReleases(0, 10, "asha@example.com", true);
            Assert.Equal(101, Assert.Single(bought).Id);
        }

        [Fact]
        public async Task GetTokenChecksThePassword()
        {
            Assert.False(string.IsNullOrEmpty(await ServiceHelper.GetToken("juma@example.com", "Siri-1234")));
            Assert.Equal("Unauthorized", await ServiceHelper.GetToken("juma@example.com", "siri"));
        }

        [Fact]
        public async Task VideosComeFromTheVideoApi()
        {
            var live = Assert.Single(await ServiceHelper.CheckLiveStreams());
            Assert.Equal("Lv5dQw2ZxC1", live.Id);
            Assert.Contains("Lv5dQw2ZxC1", live.Thumbnail);

            var playlist = await ServiceHelper.GetVideoFeeds("PlaylistVideos");
            Assert.Equal(3, playlist.Count);
            Assert.All(playlist, v => Assert.Equal("playlistvideos", v.Content));
            Assert.All(playlist, v => Assert.StartsWith("https://www.youtube.com/watch?v=", v.Url));
        }

        [Fact]
        public async Task GetCategoriesGivesTheSiteCategories()
        {
            var names = JArray.Parse(await ServiceHelper.GetCategories()).Select(c => (string)c["name"]).ToList();

            Assert.Contains("Michezo", names);
            Assert.Contains("Sanaa &amp; Burudani", names);
        }
    }
}
