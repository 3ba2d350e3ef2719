// Stand-in for the servers the app calls: what they hold, the seed files under data/ plus what they
// have been sent since start, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Stubs.Server
{
    public class Store
    {
        readonly object gate = new object();

        public List<FeedItem> Feeds { get; }
        public List<Category> Categories { get; }
        public List<Paper> Papers { get; }
        public List<Release> Releases { get; }
        public List<Book> Books { get; }
        /// <summary>
        /// The books' EPUB and audio files by name, made at start; a test may take one away.
        /// </summary>
        public Dictionary<string, byte[]> BookFiles { get; }
        public List<Song> Songs { get; }
        public List<Competition> Competitions { get; }
        public List<User> Users { get; }
        public List<Video> Videos { get; }
        public List<Participant> Participants { get; } = new List<Participant>();
        public List<Account> Accounts { get; } = new List<Account>();
        public List<Invoice> Invoices { get; } = new List<Invoice>();
        public List<PushToken> PushTokens { get; } = new List<PushToken>();
        /// <summary>
        /// What the app reported through payments/updateinvoice, by invoice id; it pays nothing.
        /// </summary>
        public Dictionary<int, string> ReportedStatus { get; } = new Dictionary<int, string>();
        /// <summary>
        /// The updater's JSON for the latest release, as its publisher last put it up.
        /// </summary>
        public string UpdateJson { get; set; }
        /// <summary>
        /// Readers' comments under the news site's articles.
        /// </summary>
        public List<Comment> Comments { get; }
        /// <summary>
        /// The ad console's banner answer, as its advertiser last put it up.
        /// </summary>
        public string BannerAdJson { get; set; }

        public Store(string dataFolder)
        {
            // Whole seconds, so a date the app reads back compares equal to the one held here.
            var now = DateTime.UtcNow;
            now = new DateTime(now.Ticks - now.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
            // The media API gives feed times in the newsroom's clock, East Africa Time (UTC+3) with no zone,
            // as the app's lists and reader take three hours off them.
            Feeds = Load<FeedItem>(dataFolder, "feeds", "PublishDate", DateTime.SpecifyKind(now.AddHours(3), DateTimeKind.Unspecified));
            Categories = Load<Category>(dataFolder, "categories", null, now);
            Papers = Load<Paper>(dataFolder, "papers", null, now);
            Releases = Load<Release>(dataFolder, "releases", "Date", now);
            Books = Load<Book>(dataFolder, "books", "Date", now);
            BookFiles = Server.BookFiles.Make(Books, dataFolder);
            Songs = Load<Song>(dataFolder, "songs", "PublishDate", now);
            Competitions = Load<Competition>(dataFolder, "competitions", "Expiry", now);
            Users = Load<User>(dataFolder, "users", null, now);
            Videos = Load<Video>(dataFolder, "videos", "PublishedAt", now);
            UpdateJson = File.ReadAllText(Path.Combine(dataFolder, "update.json"));
            Comments = Load<Comment>(dataFolder, "comments", "Date", now);
            BannerAdJson = File.ReadAllText(Path.Combine(dataFolder, "banner_ad.json"));
        }

        /// <summary>
        /// Seed dates are given as HoursAgo (negative for the future) so the data never goes stale.
        /// </summary>
        static List<T> Load<T>(string dataFolder, string name, string dateField, DateTime now)
        {
            var items = JsonNode.Parse(File.ReadAllText(Path.Combine(dataFolder, name + ".json"))).AsArray();
            foreach (var item in items.Select(x => x.AsObject()).Where(x => x.ContainsKey("HoursAgo")))
            {
                item[dateField] = now.AddHours(-(double)item["HoursAgo"]);
                item.Remove("HoursAgo");
            }
            return items.Deserialize<List<T>>();
        }

        /// <summary>
        /// The news feed rules of the app's own cache: articles are the items whose Url is not a
        /// video link, videos the items whose Content embeds one.
        /// </summary>
        public List<FeedItem> GetFeeds(string topic, int? categoryId, string keyword)
        {
            lock (gate)
            {
                var articles = Feeds.Where(x => !x.Url.Contains("youtube.com/"));
                IEnumerable<FeedItem> items;
                if (!string.IsNullOrWhiteSpace(keyword))
                {
                    // A search covers the videos too: the app's search opens the player for them.
                    items = Feeds.Where(x => x.Title.Contains(keyword, StringComparison.OrdinalIgnoreCase)
                        || x.Content.Contains(keyword, StringComparison.OrdinalIgnoreCase));
                }
                else if (categoryId != null)
                {
                    items = articles.Where(x => x.Categories.Contains(categoryId.Value));
                }
                else if (topic == "Videos")
                {
                    items = Feeds.Where(x => x.Content.Contains("youtube.com/"));
                }
                else if (string.IsNullOrEmpty(topic) || topic == "News" || topic == "all")
                {
                    items = articles;
                }
                else
                {
                    var category = Categories.FirstOrDefault(x => WebUtility.HtmlDecode(x.Name) == topic);
                    items = category == null ? Enumerable.Empty<FeedItem>() : articles.Where(x => x.Categories.Contains(category.Id));
                }
                return items.OrderByDescending(x => x.PublishDate).ToList();
            }
        }

        public FeedItem GetFeed(string id)
        {
            lock (gate)
            {
                return Feeds.FirstOrDefault(x => x.Id == id);
            }
        }

        /// <summary>
        /// A paper's latest issue comes from the releases held, so a new release shows on its paper.
        /// </summary>
        public List<Paper> GetPapers()
        {
            lock (gate)
            {
                var papers = new List<Paper>();
                foreach (var paper in Papers)
                {
                    var latest = Releases.Where(x => x.NewspaperId == paper.Id).OrderByDescending(x => x.Date).FirstOrDefault();
                    papers.Add(new Paper
                    {
                        Id = paper.Id,
                        Name = paper.Name,
                        Price = paper.Price,
                        Logo = paper.Logo,
                        LatestPublishDate = latest?.Date ?? default,
                        LatestCoverPhoto = latest?.ThumbnailUrl
                    });
                }
                return papers;
            }
        }

        /// <summary>
        /// Releases newest first, each marked Purchased when the email has a paid invoice for it.
        /// </summary>
        public List<Release> GetReleases(long? paperId, string email, bool onlyPurchased)
        {
            lock (gate)
            {
                var account = FindAccount(email);
                var bought = Invoices.Where(x => account != null && x.UserId == account.Id && x.Status == 1)
                    .Select(x => x.ReleaseId).ToHashSet();
                return Releases.Where(x => paperId == null || x.NewspaperId == paperId)
                    .Select(x => x.For(bought.Contains(x.Id)))
                    .Where(x => !onlyPurchased || x.Purchased)
                    .OrderByDescending(x => x.Date).ToList();
            }
        }

        public Competition GetLatestCompetition()
        {
            lock (gate)
            {
                return Competitions.OrderByDescending(x => x.Expiry).FirstOrDefault();
            }
        }

        /// <summary>
        /// Null for an unknown or expired competition. A phone already entered gets its first entry
        /// back, so entering twice does not count twice.
        /// </summary>
        public Participant AddParticipant(long competitionId, string name, string phone, string location)
        {
            lock (gate)
            {
                var competition = Competitions.FirstOrDefault(x => x.Id == competitionId);
                if (competition == null || competition.Expiry < DateTime.UtcNow)
                {
                    return null;
                }
                var participant = Participants.FirstOrDefault(x => x.CompetitionId == competitionId && x.Phone == phone);
                if (participant == null)
                {
                    var id = Participants.Count + 1;
                    participant = new Participant
                    {
                        Id = id,
                        Name = name,
                        Phone = phone,
                        Location = location,
                        CompetitionId = competitionId,
                        Registered = DateTime.UtcNow,
                        Hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(id + phone))).Substring(0, 8).ToLowerInvariant()
                    };
                    Participants.Add(participant);
                }
                return participant;
            }
        }

        /// <summary>
        /// Registering again updates the account, as a new device or token replaces the old one.
        /// </summary>
        public Account Register(string name, string email, string deviceToken, string deviceId)
        {
            lock (gate)
            {
                var account = FindAccount(email);
                if (account == null)
                {
                    account = new Account { Id = Accounts.Count + 1, Email = email };
                    Accounts.Add(account);
                }
                account.Name = name;
                account.DeviceToken = deviceToken;
                account.DeviceId = deviceId;
                return account;
            }
        }

        /// <summary>
        /// Null when the email has no account or the release is unknown. The amount is the release's
        /// price, whatever the client sent.
        /// </summary>
        public Invoice CreateInvoice(string email, Invoice sent)
        {
            lock (gate)
            {
                var account = FindAccount(email);
                var release = Releases.FirstOrDefault(x => x.Id == sent.ReleaseId);
                if (account == null || release == null)
                {
                    return null;
                }
                var id = Invoices.Count + 1;
                var invoice = new Invoice
                {
                    Id = id,
                    UserId = account.Id,
                    ReleaseId = release.Id,
                    Timestamp = DateTime.UtcNow,
                    Amount = release.Price,
                    ExtAccountId = "GA" + account.Id.ToString("D6"),
                    ExtInvoiceId = sent.ExtInvoiceId,
                    ExtInvoiceNumber = (700000 + id).ToString(),
                    Status = 0
                };
                Invoices.Add(invoice);
                return invoice;
            }
        }

        public Invoice FindInvoice(Func<Invoice, bool> match)
        {
            lock (gate)
            {
                return Invoices.FirstOrDefault(match);
            }
        }

        /// <summary>
        /// Null for an unknown invoice; otherwise 1 only once a test called MarkPaid.
        /// </summary>
        public int? GetInvoiceStatus(int invoiceId)
        {
            lock (gate)
            {
                return Invoices.FirstOrDefault(x => x.Id == invoiceId)?.Status;
            }
        }

        public bool ReportInvoiceStatus(int invoiceId, string status)
        {
            lock (gate)
            {
                if (!Invoices.Any(x => x.Id == invoiceId))
                {
                    return false;
                }
                ReportedStatus[invoiceId] = status;
                return true;
            }
        }

        /// <summary>
        /// The only way an invoice gets paid: a test's own call in the server's process. No route,
        /// option or setting leads here.
        /// </summary>
        public void MarkPaid(int invoiceId)
        {
            lock (gate)
            {
                Invoices.First(x => x.Id == invoiceId).Status = 1;
            }
        }

        public bool CheckPassword(string email, string password)
        {
            lock (gate)
            {
                return Users.Any(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase) && x.Password == password);
            }
        }

        public void SavePushToken(string token, string type, string info)
        {
            lock (gate)
            {
                PushTokens.RemoveAll(x => x.Token == token);
                PushTokens.Add(new PushToken { Token = token, Type = type, Info = info });
            }
        }

        Account FindAccount(string email)
        {
            return Accounts.FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
        }
    }
}
