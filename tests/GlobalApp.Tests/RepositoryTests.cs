/*
 * Checks the app's local repository directly, on tables recreated before every test.
 * InitializeAsync points the device at the app's resources, opens the database and recreates the
 * tables, so no rows carry over from one test to the next. The tests save rows, save them again
 * with changed fields and read them back. That shows which fields a repeat save keeps, how feeds
 * are filtered by topic and limit, and that registration needs a stored competition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Global.App.Data;
using Xunit;

namespace GlobalApp.Tests
{
    public class RepositoryTests : IAsyncLifetime
    {
        public async Task InitializeAsync()
        {
            TestDevice.Use();
            await Repository.InitializeDatabase();
            await Repository.RecreateTables();
        }

        public Task DisposeAsync() => Task.CompletedTask;

        /// <summary>
        /// Builds a feed whose title is its id and whose publish date is hoursAgo hours in the
        /// past, so a smaller hoursAgo sorts first.
        /// </summary>
        static FeedItem Feed(string id, string url, string content, int hoursAgo, params Category[] categories)
        {
            return new FeedItem { Id = id, Url = url, Title = id, Content = content, PublishDate = DateTime.Now.AddHours(-hoursAgo), Categories = categories.ToList() };
        }

        [Fact]
        public async Task GetFeedsSortsByTopic()
        {
            var sport = new Category { ID = 3, Name = "Michezo" };
            await Repository.SaveCategories(new List<Category> { sport });
            await Repository.SaveFeeds(new[]
            {
                Feed("a1", "https://news-site.example/a1/", "<p>Simba</p>", 1, sport),
                Feed("a2", "https://news-site.example/a2/", "<p>Afya</p>", 2),
                Feed("v1", "https://www.youtube.com/watch?v=v1", "https://www.youtube.com/embed/v1", 3),
                Feed("p1", "https://www.youtube.com/watch?v=p1", "playlistvideos", 4),
            });

            // News and all give the two articles newest first: a1 at one hour ago comes before a2
            // at two. The second argument caps the count, so 1 leaves only a1.
            Assert.Equal(new[] { "a1", "a2" }, (await Repository.GetFeeds("News")).Select(f => f.Id));
            Assert.Equal(new[] { "a1", "a2" }, (await Repository.GetFeeds("all", 5)).Select(f => f.Id));
            Assert.Equal(new[] { "a1" }, (await Repository.GetFeeds("News", 1)).Select(f => f.Id));
            // Videos returns the item with embed content, and PlaylistVideos the one whose content
            // is playlistvideos.
            Assert.Equal(new[] { "v1" }, (await Repository.GetFeeds("Videos")).Select(f => f.Id));
            Assert.Equal(new[] { "p1" }, (await Repository.GetFeeds("PlaylistVideos")).Select(f => f.Id));
            // A saved category name selects its feeds. Afya was never saved as a category, so it
            // gives none.
            Assert.Equal(new[] { "a1" }, (await Repository.GetFeeds("Michezo")).Select(f => f.Id));
            Assert.Empty(await Repository.GetFeeds("Afya"));
        }

        [Fact]
        public async Task SaveReleasesAndBooksKeepStoredRows()
        {
            await Repository.SaveReleases(new[] { new Release { Id = 7, NewspaperName = "Mwananchi", Date = DateTime.Today } });
            await Repository.SaveReleaseData(7, new byte[] { 1, 2, 3 });
            await Repository.UpdateReleasePurchase(7, true);
            // Saving id 7 again keeps its stored name, purchase flag and document data, while the
            // new id 8 is added, making two releases.
            await Repository.SaveReleases(new[] { new Release { Id = 7, NewspaperName = "Jipya" }, new Release { Id = 8 } });

            var release = await Repository.GetRelease(7);
            Assert.Equal("Mwananchi", release.NewspaperName);
            Assert.True(release.Purchased);
            Assert.Equal(new byte[] { 1, 2, 3 }, Convert.FromBase64String(release.DocumentData));
            Assert.Equal(2, (await Repository.GetReleases()).Count);

            await Repository.SaveBooks(new[] { new Book { Id = 4, Title = "Hadithi", Theme = Theme.Hadithi, Date = DateTime.Today } });
            await Repository.SaveBookEpub(4, new byte[] { 9 });
            await Repository.SaveBooks(new[] { new Book { Id = 4, Title = "Nyingine", Theme = Theme.Hadithi } });

            // Books with the Hadithi theme come back under stories but not under books, and the
            // repeat save again keeps the title and the epub data.
            var stories = await Repository.GetBooks(20, "stories");
            Assert.Equal("Hadithi", Assert.Single(stories).Title);
            Assert.Equal(new byte[] { 9 }, Convert.FromBase64String(stories[0].EpubData));
            Assert.Empty(await Repository.GetBooks(20, "books"));
        }

        [Fact]
        public async Task SaveCategoriesUpdatesOnlyLastUpdated()
        {
            var day = new DateTime(2026, 12, 1);
            await Repository.SaveCategories(new List<Category> { new Category { ID = 1, Name = "Afya", LastUpdated = day } });
            // The second save changes only LastUpdated; the name stays as first stored.
            await Repository.SaveCategories(new List<Category> { new Category { ID = 1, Name = "Jina jipya", LastUpdated = day.AddDays(1) } });

            var category = await Repository.GetCategory(1);
            Assert.Equal("Afya", category.Name);
            Assert.Equal(day.AddDays(1), category.LastUpdated);
        }

        [Fact]
        public async Task MarkAsRegisteredNeedsTheStoredCompetition()
        {
            // With no stored competition the registration has nothing to attach to, so no
            // competition exists afterwards.
            await Repository.MarkAsRegistered(5, "Asha", "0712", "Arusha", "h1");
            Assert.Null(await Repository.GetCompetition(5));

            await Repository.SaveCompetition(new Competition { Id = 5, Name = "Shindano", Expiry = DateTime.Today.AddDays(3) });
            await Repository.MarkAsRegistered(5, "Asha", "0712", "Arusha", "h1");
            // Saving the competition again must keep the registration fields set by
            // MarkAsRegistered.
            await Repository.SaveCompetition(new Competition { Id = 5, Name = "Shindano" });

            var competition = await Repository.GetCompetition(5);
            Assert.True(competition.Registered);
            Assert.Equal(("Asha", "0712", "Arusha", "h1"), (competition.RegisteredName, competition.RegisteredPhone, competition.RegisteredLocation, competition.RegisteredHash));
        }
    }
}
