/*
 * Wraps the app's remote calls: a media API for papers, releases, books, songs, feeds,
 * competitions and payments, a news site for categories and push-token registration, an auth
 * server for access tokens, and the YouTube Data API for playlist and live videos. Each public
 * method creates its own client, sends one request and maps the reply into model objects, a string
 * or a flag. No state is kept between calls beyond the two URL constants. Failure handling differs
 * per method: most return null, others return an empty list, a fixed string, false or Unpaid, and
 * a few let exceptions through. Article lists pass through ExtractFeedItems, which fills in
 * categories for non-video items from Repository.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Google.Apis.Services;
using Google.Apis.YouTube.v3;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.CurrentActivity;
using RestSharp;
using Encoding = System.Text.Encoding;
using WebClient = System.Net.WebClient;
using File = Java.IO.File;

namespace Global.App.Data
{
    public static class ServiceHelper
    {
        /// <summary>
        /// Root of the media API for most calls here. GetPapers, GetBooks, RegisterPaymentAccount
        /// and CreateInvoice spell the same host out in full, so changing this constant does not
        /// move them.
        /// </summary>
        public const string baseUrl = "http://media-api.example";
        public const string basePubUrl = "https://news-site.example";

        /// <summary>
        /// Fetches the URL in a single request and hands back the whole body only for a 200 status.
        /// Any other status, or a caught exception, yields null, so a null result covers both
        /// cases.
        /// </summary>
        public static async Task<byte[]> DownloadFile(string url)
        {
            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.RawBytes;
                }
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }

        /// <summary>
        /// Streams the download in 4096-byte chunks, collects them in a growing list and reports
        /// cumulative progress after each non-empty read. For a 10000-byte body read as 4096, 4096
        /// and 1808 bytes, the reporter gets 4096, 8192 and 10000 against a total of 10000. Unlike
        /// DownloadFile this method has no catch, so network and HTTP errors reach the caller.
        /// </summary>
        public static async Task<byte[]> DownloadFileTask(string url, IProgress<DownloadBytesProgress> progressReporter)
        {
            var bytes = new List<byte>();
            int receivedBytes = 0;
            int totalBytes = 0;
            using var client = new WebClient();

            using (Stream stream = await client.OpenReadTaskAsync(url))
            {
                byte[] buffer = new byte[4096];
                // A chunked answer has no length, and the total stays 0.
                int.TryParse(client.ResponseHeaders[HttpResponseHeader.ContentLength], out totalBytes);

                for (; ; )
                {
                    int bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length);

                    // This runs before the end check, but on the final zero-byte read Take(0) adds
                    // nothing.
                    bytes.AddRange(buffer.Take(bytesRead));

                    if (bytesRead == 0)
                    {
                        await Task.Yield();
                        break;
                    }

                    receivedBytes += bytesRead;

                    // With a null reporter the download still runs, just without progress.
                    if (progressReporter != null)
                    {
                        progressReporter.Report(new DownloadBytesProgress(url, receivedBytes, totalBytes));
                    }
                }
            }

            return bytes.ToArray();
        }

        /// <summary>
        /// Requests a token with the password grant, sent as a form body. Callers must tell three
        /// outcomes apart: the access_token string on 200, the literal "Unauthorized" for any other
        /// status, and null when the call or the JSON parse throws.
        /// </summary>
        public static async Task<string> GetToken(string email, string password)
        {
            // Encoding keeps characters such as & and = inside the value. A password "a&b=c" is
            // sent as "a%26b%3Dc" instead of splitting into extra form fields.
            email = WebUtility.UrlEncode(email);
            password = WebUtility.UrlEncode(password);

            var client = new RestClient("https://auth-server.example/token");
            var request = new RestRequest(Method.POST);

            request.AddHeader("cache-control", "no-cache");
            request.AddHeader("content-type", "application/x-www-form-urlencoded");
            request.AddParameter("application/x-www-form-urlencoded", "grant_type=password&username=" + email + "&password=" + password, ParameterType.RequestBody);

            try
            {
                var response = await client.ExecuteTaskAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var data = JObject.Parse(response.Content);

                    // This is null when the JSON has no access_token field.
                    return (string)data["access_token"];
                }
                else
                {
                    return "Unauthorized";
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Deserializes the paper list straight from the response. Null means a non-200 status or
        /// an exception, the same contract that GetReleases, GetBooks, GetSongs, GetFeeds, GetItem,
        /// GetLatestCompetition and RegisterForCompetition follow.
        /// </summary>
        public static async Task<List<Paper>> GetPapers()
        {
            var client = new RestClient("http://media-api.example/newspapers/get");
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<Paper>>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<List<Release>> GetReleases(long paperId = 0, int count = 100, string email = null, bool onlyPaid = false)
        {
            RestClient client;
            if (onlyPaid)
                client = new RestClient($"{baseUrl}/releases/getpurchasedreleases?email={WebUtility.UrlEncode(email)}&count={count}");
            else if (paperId == 0)
                client = new RestClient($"{baseUrl}/releases/getreleases?count={count}");
            else
                client = new RestClient($"{baseUrl}/releases/getreleasesforpaper?paperId={paperId}&count={count}&email={WebUtility.UrlEncode(email)}");

            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<Release>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<List<Book>> GetBooks(string type = "books")
        {
            // The type value goes into the query unencoded, and the count is fixed at 50.
            var client = new RestClient("http://media-api.example/books/getbooks?type=" + type + "&count=50");
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<Book>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<List<Song>> GetSongs(int count = 50)
        {
            var client = new RestClient($"{baseUrl}/songs/getsongs?count={count}");
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<Song>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<List<FeedItem>> GetFeeds(string topic, int count = 100)
        {
            // The topic is inserted as given, without URL encoding.
            var url = $"{baseUrl}/feeds/get?topic={topic}&count={count}";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<FeedItem>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the first page, at most 50 items, of one fixed playlist through the YouTube Data
        /// API client and maps each entry to a FeedItem. There is no catch here, so API and network
        /// errors reach the caller.
        /// </summary>
        public static async Task<List<FeedItem>> GetVideoFeeds(string topic, int count = 100)
        {
            var youTubeService = new YouTubeService(new Google.Apis.Services.BaseClientService.Initializer()
            {
                ApiKey = "YOUR_YOUTUBE_API_KEY"
            });

            var request = youTubeService.PlaylistItems.List("snippet");
            request.PlaylistId = "PL22mc2rU91vC2wBIyuJJGZlLQyx4paJlA";
            request.MaxResults = 50;

            var response = await request.ExecuteAsync();

            var result = new List<FeedItem>();
            foreach (var video in response.Items)
            {
                // Url is rebuilt from the video id, Content holds "playlistvideos" instead of
                // article text, and Categories stays null. PublishedAt.Value throws if an item
                // lacks a publish date.
                result.Add(new FeedItem
                {
                    Categories = null,
                    Id = video.Id,
                    ImageUrl = video.Snippet.Thumbnails.Medium.Url,
                    PublishDate = video.Snippet.PublishedAt.Value,
                    Title = video.Snippet.Title,
                    Url = "https://www.youtube.com/watch?v=" + video.Snippet.ResourceId.VideoId,
                    Content = "playlistvideos"
                });
            }

            return result;
        }

        /// <summary>
        /// Passes ticks to the getnext endpoint and builds each FeedItem by hand from the raw JSON
        /// array rather than from response.Data, leaving Categories unset. A missing or unparsable
        /// PublishDate makes the DateTime cast throw, which the catch turns into null.
        /// </summary>
        public static async Task<List<FeedItem>> GetNextFeeds(long ticks, string topic, int count = 100)
        {
            var url = $"{baseUrl}/feeds/getnext?ticks={ticks}&topic={topic}&count={count}";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<List<FeedItem>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var data = JArray.Parse(response.Content);

                    var feedItems = new List<FeedItem>();
                    foreach (var item in data)
                    {
                        var json = (JObject)item;

                        var feedItem = new FeedItem();
                        feedItem.Id = (string)json["Id"];
                        feedItem.ImageUrl = (string)json["ImageUrl"];
                        feedItem.Url = (string)json["Url"];
                        feedItem.PublishDate = (DateTime)json["PublishDate"];
                        feedItem.Content = (string)json["Content"];
                        feedItem.Title = (string)json["Title"];

                        feedItems.Add(feedItem);
                    }

                    return feedItems;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Chooses one query: a non-blank keyword beats categoryId, which beats the default News
        /// topic. GetArticles(10, 3, "rain") asks for keyword=rain&amp;count=10 and drops the
        /// category, while a keyword of "  " falls back to categoryId=3. Unlike the list getters
        /// above, failure returns an empty list, and errors are only written to the console.
        /// </summary>
        public static async Task<List<FeedItem>> GetArticles(int count, int? categoryId = null, string keyword = null)
        {
            var url = $"{baseUrl}/feeds/get?topic=News&count={count}";
            if (categoryId != null)
                url = $"{baseUrl}/feeds/get?categoryId={categoryId}&count={count}";

            if (keyword != null && !string.IsNullOrWhiteSpace(keyword))
                url = $"{baseUrl}/feeds/get?keyword={WebUtility.UrlEncode(keyword)}&count={count}";

            // Every occurrence of this fixed HTML comment is cut from the body, so that only the
            // JSON array text reaches JArray.Parse in ExtractFeedItems.
            var cacheText = "<!-- Page not cached by WP Super Cache. No closing HTML tag. Check your theme. -->";
            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);
            request.AddHeader("cache-control", "no-cache");
            try
            {
                var response = await client.ExecuteTaskAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                    return await ExtractFeedItems(response.Content.Replace(cacheText, string.Empty));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return new List<FeedItem>();
        }

        /// <summary>
        /// Returns the raw JSON text of up to 50 categories from the news site, with the same HTML
        /// comment cut out. On a non-200 status or an exception it returns the literal string
        /// "failure", which callers must check for before parsing.
        /// </summary>
        public static async Task<string> GetCategories()
        {
            var getUrl = "https://news-site.example/wp-json/wp/v2/categories?per_page=50";
            var cacheText = "<!-- Page not cached by WP Super Cache. No closing HTML tag. Check your theme. -->";

            using HttpClient httpClient = new HttpClient();
            var request = new HttpRequestMessage(HttpMethod.Get, getUrl);

            try
            {
                using var response = await httpClient.SendAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var content = await response.Content.ReadAsByteArrayAsync();
                    // The bytes are decoded as UTF-8 whatever charset the response declares.
                    var data = Encoding.UTF8.GetString(content);

                    return data.Replace(cacheText, string.Empty);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return "failure";
        }

        public static async Task<FeedItem> GetItem(string id)
        {
            var url = $"{baseUrl}/feeds/getitem?id=" + id;

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<FeedItem>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception)
            {
                return null;
            }
        }

        public static async Task<Competition> GetLatestCompetition()
        {
            var url = $"{baseUrl}/competitions/getlatest";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<Competition>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Each text field is URL-encoded because all values travel in the query string of a GET; a
        /// location "A&amp;B" becomes "A%26B".
        /// </summary>
        public static async Task<Participant> RegisterForCompetition(long competitionId, string name, string phone, string location)
        {
            name = WebUtility.UrlEncode(name);
            phone = WebUtility.UrlEncode(phone);
            location = WebUtility.UrlEncode(location);

            var url = $"{baseUrl}/competitions/addparticipant?competitionId={competitionId}&name={name}&phone={phone}&location={location}";

            var client = new RestClient(url);
            var request = new RestRequest(Method.GET);

            try
            {
                var response = await client.ExecuteTaskAsync<Participant>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the account as a JSON object whose field names come from the variable names: name,
        /// email, deviceToken and deviceId. Only a 200 status gives true; any other status or an
        /// exception gives false.
        /// </summary>
        public static async Task<bool> RegisterPaymentAccount(string email, string name, string deviceToken, string deviceId)
        {
            var url = $"http://media-api.example/payments/register";

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);

            var body = new
            {
                name,
                email,
                deviceToken,
                deviceId
            };

            request.AddJsonBody(body);

            try
            {
                var response = await client.ExecuteTaskAsync(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts the invoice as JSON and expects 201 Created. Any other status, 200 included, or an
        /// exception gives null.
        /// </summary>
        public static async Task<Invoice> CreateInvoice(string email, Invoice invoice)
        {
            var url = "http://media-api.example/payments/createinvoice?email=" + WebUtility.UrlEncode(email);

            var client = new RestClient(url);
            var request = new RestRequest(Method.POST);

            request.AddJsonBody(invoice);

            try
            {
                var response = await client.ExecuteTaskAsync<Invoice>(request);
                if (response.StatusCode == HttpStatusCode.Created)
                {
                    return response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends a POST with the id in the query string. Both a non-200 status and an exception
        /// fall back to Unpaid, so a failed lookup looks the same as an unpaid invoice.
        /// </summary>
        public static async Task<InvoiceStatus> GetInvoiceStatus(long invoiceId)
        {
            var method = $"{baseUrl}/Payments/GetInvoiceStatus?invoiceId={invoiceId}";
            var client = new RestClient(method);
            var request = new RestRequest(Method.POST);

            try
            {
                var response = await client.ExecuteTaskAsync<InvoiceStatus>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    return InvoiceStatus.Unpaid;
                }
            }
            catch
            {
                return InvoiceStatus.Unpaid;
            }
        }

        /// <summary>
        /// Registers a push token with the news site through a GET whose values are inserted
        /// unencoded. The %20 sequences are spaces already encoded inside device_info: for name
        /// "Tab", model "M2" and version "13", device_info reads
        /// Name:Tab,%20Model:M2,%20Version:13. Only a 200 status gives true.
        /// </summary>
        public static async Task<bool> RegisterToken(string token, string deviceName, string deviceModel,
            string osVersion)
        {
            var getUrl =
                $"https://news-site.example/push/savetoken/?device_token={token}&device_type=android&device_info=Name:{deviceName},%20Model:{deviceModel},%20Version:{osVersion}";

            using HttpClient httpClient = new HttpClient();
            var request = new HttpRequestMessage(HttpMethod.Get, getUrl);

            try
            {
                using var response = await httpClient.SendAsync(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }




        public static async Task<bool> UpdateInvoiceStatus(string invoiceId)
        {
            // The request uses RestSharp's default GET method, and AddQueryParameter encodes
            // invoiceId while status is sent as 1. There is no catch, so exceptions reach the
            // caller. Only the status code decides the result, not the bool body.
            var client = new RestClient(baseUrl);
            var request = new RestRequest("/payments/updateinvoice");

            request.AddQueryParameter("invoiceId", invoiceId);
            request.AddQueryParameter("status", "1");

            var response = await client.ExecuteTaskAsync<bool>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Queries the YouTube search endpoint for live videos on one fixed channel, and
        /// pageInfo.totalResults decides the result. A count of 0 returns an empty list; a larger
        /// count maps each item's video id, title, publish time and high-resolution thumbnail. Any
        /// exception, including a missing field in an error response, also yields an empty list, so
        /// this method never returns null.
        /// </summary>
        public static async Task<List<LiveStream>> CheckLiveStreams()
        {
            var client = new RestClient("https://www.googleapis.com");
            var streamRequest = new RestRequest("youtube/v3/search?", Method.GET);

            streamRequest.AddParameter("part", "snippet");
            streamRequest.AddParameter("channelId", "UCCzlwMi5I8ievuVCikUoQIA");
            streamRequest.AddParameter("type", "video");
            streamRequest.AddParameter("eventType", "live");
            streamRequest.AddParameter("key", "YOUR_YOUTUBE_API_KEY");

            try
            {
                var response = await client.ExecuteTaskAsync(streamRequest);
                var json = JObject.Parse(response.Content);

                var totalResults = (int)json["pageInfo"]["totalResults"];
                if (totalResults > 0)
                {
                    var liveStreams = new List<LiveStream>();
                    var items = (JArray)json["items"];

                    foreach (var item in items)
                    {
                        var liveStream = new LiveStream();

                        liveStream.Id = (string)item["id"]["videoId"];
                        liveStream.Title = (string)item["snippet"]["title"];
                        liveStream.PublishDate = (DateTime)item["snippet"]["publishedAt"];
                        liveStream.Thumbnail = (string)item["snippet"]["thumbnails"]["high"]["url"];
                        liveStreams.Add(liveStream);
                    }

                    return liveStreams;
                }
            }
            catch (Exception)
            {
                return new List<LiveStream>();
            }

            return new List<LiveStream>();
        }


        /// <summary>
        /// Maps each element of the JSON array to a FeedItem. For items whose Url does not contain
        /// "youtube.com/", the Categories id list is resolved through Repository.GetCategories, one
        /// awaited call per item in order. A null Url, or a missing Categories field on a non-video
        /// item, throws.
        /// </summary>
        private static async Task<List<FeedItem>> ExtractFeedItems(string result)
        {
            var articles = new List<FeedItem>();

            var items = JArray.Parse(result);

            foreach (var item in items)
            {
                var post = new FeedItem
                {
                    Id = (string)item["Id"],
                    Title = (string)item["Title"],
                    Content = (string)item["Content"],
                    PublishDate = (DateTime)item["PublishDate"],
                    Url = (string)item["Url"],
                    ImageUrl = (string)item["ImageUrl"]
                };

                if (!post.Url.Contains("youtube.com/"))
                    post.Categories = await Repository.GetCategories(item["Categories"].ToObject<List<int>>());

                articles.Add(post);
            }

            return articles;
        }

        /// <summary>
        /// Decodes HTML entities first, then parses the markup and strips share spans, divs whose
        /// class contains "yuzo", and every script and style element, returning what remains. Class
        /// checks are substring matches, so a class of "x hidden-share-bar" also matches.
        /// </summary>
        private static string CleanHtml(string html)
        {
            var document = new HtmlDocument();
            document.LoadHtml(WebUtility.HtmlDecode(html));

            var shareIt = document.DocumentNode.Descendants("span")
                .Where(d => d.Attributes.Contains("class") && d.Attributes["class"].Value.Contains("hidden-share"));

            // ToArray takes a snapshot of the matches, so removing nodes does not change the
            // sequence being enumerated. Passing false removes each node's children along with it.
            foreach (var item in shareIt.ToArray())
                item.ParentNode.RemoveChild(item, false);

            var yuzo = document.DocumentNode.Descendants("div")
                .Where(d => d.Attributes.Contains("class") && d.Attributes["class"].Value.Contains("yuzo"));
            foreach (var item in yuzo.ToArray())
                item.ParentNode.RemoveChild(item, false);

            //Remove any unnecessary scripts
            var scripts = document.DocumentNode.Descendants("script");
            foreach (var item in scripts.ToArray())
                item.ParentNode.RemoveChild(item, false);

            var styles = document.DocumentNode.Descendants("style");
            foreach (var item in styles.ToArray())
                item.ParentNode.RemoveChild(item, false);

            return document.DocumentNode.OuterHtml;
        }
    }
}
