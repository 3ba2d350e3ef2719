// Stand-in for the servers the app calls: one web program on 127.0.0.1 that answers for every host
// name the app uses (setup.sh points them here), routing by the Host header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Stubs.Server
{
    public static class ServerApp
    {
        public const string CertFile = "/etc/globalapp-stubs/server.crt";
        public const string KeyFile = "/etc/globalapp-stubs/server.key";

        /// <summary>
        /// The store of the server started last, for tests to look into and to mark invoices paid.
        /// </summary>
        public static Store Store { get; private set; }

        /// <summary>
        /// Builds and starts the server with a fresh store from the seed files; stop it with StopAsync.
        /// </summary>
        public static WebApplication Start()
        {
            if (!File.Exists(CertFile) || !File.Exists(KeyFile))
            {
                throw new InvalidOperationException("No server certificate: run stubs/Server/setup.sh as root first.");
            }
            var store = new Store(Path.Combine(AppContext.BaseDirectory, "data"));
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
            var cert = X509Certificate2.CreateFromPemFile(CertFile, KeyFile);
            builder.WebHost.ConfigureKestrel(k =>
            {
                k.Listen(IPAddress.Loopback, 80);
                k.Listen(IPAddress.Loopback, 8000);
                k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(cert));
                k.Listen(IPAddress.Loopback, 8026, l => l.UseHttps(cert));
            });
            var app = builder.Build();
            MapMediaApi(app.MapGroup("").RequireHost("media-api.example"), store);
            MapAuth(app.MapGroup("").RequireHost("auth-server.example"), store);
            MapNewsSite(app.MapGroup("").RequireHost("news-site.example"), store);
            NewsPages.Map(app, store);
            MapVideoApi(app.MapGroup("").RequireHost("www.googleapis.com"), store);
            MapImages(app.MapGroup("").RequireHost("files-storage.example", "files-storage.media-host.example", "files-storage.torrefen.example",
                "img.youtube.com", "publisher.example", "news-publisher.example", "lorrovel.example"));
            BookFiles.Map(app.MapGroup("").RequireHost("files-storage.example", "files-storage.torrefen.example"), store);
            Newsstand.Map(app, store);
            app.MapGroup("").RequireHost("kesho-media.example").MapGet("/update-changelog.json", () => Results.Text(store.UpdateJson, "application/json"));
            RadioStream.Map(app.MapGroup("").RequireHost("stream.example"));
            app.StartAsync().GetAwaiter().GetResult();
            Store = store;
            return app;
        }

        static void MapMediaApi(RouteGroupBuilder api, Store store)
        {
            api.MapGet("/feeds/get", (string topic, int? categoryId, string keyword, int? count) =>
            {
                var feeds = store.GetFeeds(topic, categoryId, keyword).Take(count ?? 100);
                return categoryId != null || keyword != null || topic == "News" ? feeds : feeds.Select(Bare);
            });
            api.MapGet("/feeds/getnext", (long ticks, string topic, int? count) =>
                store.GetFeeds(topic, null, null).Where(x => x.PublishDate.Ticks < ticks).Take(count ?? 100));
            api.MapGet("/feeds/getitem", (string id) =>
                store.GetFeed(id) is FeedItem item ? Results.Json(Bare(item)) : Results.NotFound());

            api.MapGet("/newspapers/get", () => store.GetPapers());
            api.MapGet("/releases/getreleases", (int? count) =>
                store.GetReleases(null, null, false).Take(count ?? 100));
            api.MapGet("/releases/getreleasesforpaper", (long paperId, int? count, string email) =>
                store.GetReleases(paperId, email, false).Take(count ?? 100));
            api.MapGet("/releases/getpurchasedreleases", (string email, int? count) =>
                store.GetReleases(null, email, true).Take(count ?? 100));

            api.MapGet("/books/getbooks", (string type, int? count) =>
            {
                var theme = type == "books" ? 0 : type == "stories" ? 1 : -1;
                return theme < 0 ? Results.BadRequest()
                    : Results.Json(store.Books.Where(x => x.Theme == theme).OrderByDescending(x => x.Date).Take(count ?? 100));
            });
            api.MapGet("/songs/getsongs", (int? count) =>
                store.Songs.OrderByDescending(x => x.PublishDate).Take(count ?? 100));

            api.MapGet("/competitions/getlatest", () =>
                store.GetLatestCompetition() is Competition competition ? Results.Json(competition) : Results.NotFound());
            api.MapGet("/competitions/addparticipant", (long competitionId, string name, string phone, string location) =>
            {
                var participant = string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(phone)
                    ? null : store.AddParticipant(competitionId, name, phone, location);
                return participant == null ? Results.BadRequest() : Results.Json(participant);
            });

            api.MapPost("/payments/register", (Account sent) =>
            {
                if (sent == null || string.IsNullOrWhiteSpace(sent.Email) || !sent.Email.Contains('@'))
                {
                    return Results.BadRequest();
                }
                store.Register(sent.Name, sent.Email, sent.DeviceToken, sent.DeviceId);
                return Results.Ok();
            });
            api.MapPost("/payments/createinvoice", (string email, Invoice sent) =>
                store.CreateInvoice(email, sent) is Invoice invoice
                    ? Results.Json(invoice, statusCode: StatusCodes.Status201Created) : Results.BadRequest());
            api.MapPost("/payments/getinvoicestatus", (int invoiceId) =>
                store.GetInvoiceStatus(invoiceId) is int status ? Results.Json(status) : Results.NotFound());
            api.MapGet("/payments/updateinvoice", (int invoiceId, string status) =>
                store.ReportInvoiceStatus(invoiceId, status) ? Results.Json(true) : Results.NotFound());
        }

        static void MapAuth(RouteGroupBuilder auth, Store store)
        {
            // Passwords travel over TLS only, as OAuth 2.0 requires of a token endpoint.
            auth.MapPost("/token", async (HttpRequest request) =>
            {
                if (!request.IsHttps)
                {
                    return Results.Json(new { error = "invalid_request", error_description = "HTTPS required" }, statusCode: StatusCodes.Status400BadRequest);
                }
                var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
                if (form == null || form["grant_type"] != "password")
                {
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: StatusCodes.Status400BadRequest);
                }
                if (!store.CheckPassword(form["username"], form["password"]))
                {
                    return Results.Json(new { error = "invalid_grant" }, statusCode: StatusCodes.Status401Unauthorized);
                }
                return Results.Json(new { access_token = Guid.NewGuid().ToString("N"), token_type = "bearer", expires_in = 86399 });
            });
        }

        static void MapNewsSite(RouteGroupBuilder site, Store store)
        {
            site.MapGet("/example/", () => Page("Example page", "<p>A page for the browser's example.</p><p><a href=\"next/\">Next page</a></p>"));
            site.MapGet("/example/next/", () => Page("Next page", "<p>The second page.</p><p><a href=\"../\">Back to the example</a></p>"));
            site.MapGet("/wp-json/wp/v2/categories", (int? per_page) =>
                store.Categories.Take(per_page ?? 10).Select(x => new
                {
                    id = x.Id,
                    count = store.Feeds.Count(f => f.Categories.Contains(x.Id)),
                    description = x.Description,
                    link = "https://news-site.example/category/" + x.Slug + "/",
                    name = x.Name,
                    slug = x.Slug,
                    taxonomy = "category",
                    parent = 0
                }));
            site.MapGet("/push/savetoken", (string device_token, string device_type, string device_info) =>
            {
                if (string.IsNullOrWhiteSpace(device_token))
                {
                    return Results.BadRequest();
                }
                store.SavePushToken(device_token, device_type, device_info);
                return Results.Ok();
            });
        }

        /// <summary>
        /// The small pages the in-app browser's example opens.
        /// </summary>
        static IResult Page(string title, string body) =>
            Results.Content($"<!DOCTYPE html><html><head><title>{title}</title></head><body><h1>{title}</h1>{body}</body></html>", "text/html");

        /// <summary>
        /// The two video API lists the app reads, in the API's own JSON shape.
        /// </summary>
        static void MapVideoApi(RouteGroupBuilder google, Store store)
        {
            // Takes no part or key parameter and checks neither, whereas the YouTube Data API
            // rejects a search without them. It also never returns a nextPageToken, so a caller
            // sees only the first maxResults matches (5 when none is given), even when
            // totalResults is larger.
            google.MapGet("/youtube/v3/search", (string channelId, string eventType, int? maxResults) =>
            {
                var broadcast = eventType == "completed" ? "none" : eventType;
                var videos = store.Videos.Where(x => (channelId == null || x.ChannelId == channelId)
                    && (broadcast == null || x.Broadcast == broadcast)).GroupBy(x => x.VideoId).Select(x => x.First()).ToList();
                var shown = videos.Take(maxResults ?? 5).ToList();
                return new
                {
                    kind = "youtube#searchListResponse",
                    etag = Etag(shown.Select(x => x.VideoId)),
                    regionCode = "TZ",
                    pageInfo = new { totalResults = videos.Count, resultsPerPage = shown.Count },
                    items = shown.Select(x => new
                    {
                        kind = "youtube#searchResult",
                        etag = Etag(new[] { x.VideoId }),
                        id = new { kind = "youtube#video", videoId = x.VideoId },
                        snippet = new
                        {
                            publishedAt = x.PublishedAt,
                            channelId = x.ChannelId,
                            title = x.Title,
                            description = x.Description,
                            thumbnails = Thumbnails(x.VideoId),
                            channelTitle = x.ChannelTitle,
                            liveBroadcastContent = x.Broadcast,
                            publishTime = x.PublishedAt
                        }
                    })
                };
            });
            google.MapGet("/youtube/v3/playlistItems", (string playlistId, int? maxResults) =>
            {
                var videos = store.Videos.Where(x => x.PlaylistId != null && x.PlaylistId == playlistId).ToList();
                // Gives playlistNotFound when the store holds no video for this playlist id. The
                // YouTube Data API gives that error only for a playlist that does not exist, and
                // answers an existing empty playlist with an empty items list.
                if (videos.Count == 0)
                {
                    var message = "The playlist identified with the request's <code>playlistId</code> parameter cannot be found.";
                    return Results.Json(new
                    {
                        error = new
                        {
                            code = 404,
                            message,
                            errors = new[] { new { message, domain = "youtube.playlistItem", reason = "playlistNotFound", location = "playlistId", locationType = "parameter" } }
                        }
                    }, statusCode: StatusCodes.Status404NotFound);
                }
                var shown = videos.Take(maxResults ?? 5).ToList();
                return Results.Json(new
                {
                    kind = "youtube#playlistItemListResponse",
                    etag = Etag(shown.Select(x => x.VideoId)),
                    pageInfo = new { totalResults = videos.Count, resultsPerPage = shown.Count },
                    items = shown.Select((x, position) => new
                    {
                        kind = "youtube#playlistItem",
                        etag = Etag(new[] { playlistId, x.VideoId }),
                        id = Convert.ToBase64String(Encoding.UTF8.GetBytes(playlistId + "." + x.VideoId)),
                        snippet = new
                        {
                            publishedAt = x.PublishedAt,
                            channelId = x.ChannelId,
                            title = x.Title,
                            description = x.Description,
                            thumbnails = Thumbnails(x.VideoId),
                            channelTitle = x.ChannelTitle,
                            playlistId,
                            position,
                            resourceId = new { kind = "youtube#video", videoId = x.VideoId }
                        }
                    })
                });
            });
        }

        /// <summary>
        /// Every picture on the image hosts is one blank placeholder; any other path there is not found.
        /// </summary>
        static void MapImages(RouteGroupBuilder images)
        {
            var png = BlankPng();
            var extensions = new[] { ".png", ".jpg", ".jpeg", ".gif", ".webp" };
            // Any path ending in one of these extensions gets the same PNG bytes labelled
            // image/png, even a .jpg path. The real thumbnail host serves the picture itself, and
            // its thumbnails are JPEG.
            images.MapGet("/{**path}", (string path) =>
                extensions.Contains(Path.GetExtension(path).ToLowerInvariant()) ? Results.File(png, "image/png") : Results.NotFound());
        }

        /// <summary>
        /// A 1x1 grey PNG, made here so that no picture file is needed.
        /// </summary>
        internal static byte[] BlankPng()
        {
            static byte[] BigEndian(int value) => BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value));
            static void Chunk(Stream png, string type, byte[] data)
            {
                var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
                var crc = ~body.Aggregate(~0u, (c, b) => Enumerable.Range(0, 8).Aggregate(c ^ b, (x, _) => x >> 1 ^ 0xedb88320u * (x & 1)));
                png.Write(BigEndian(data.Length));
                png.Write(body);
                png.Write(BigEndian((int)crc));
            }
            var pixels = new MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(pixels, System.IO.Compression.CompressionLevel.Optimal, true))
            {
                z.Write(new byte[] { 0, 0xdd, 0xdd, 0xdd });
            }
            var result = new MemoryStream();
            result.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });
            Chunk(result, "IHDR", BigEndian(1).Concat(BigEndian(1)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray());
            Chunk(result, "IDAT", pixels.ToArray());
            Chunk(result, "IEND", new byte[0]);
            return result.ToArray();
        }

        /// <summary>
        /// The article lists by News, category and keyword carry category ids; single items and the
        /// lists by topic name carry none, as their readers map the whole item.
        /// </summary>
        static FeedItem Bare(FeedItem item)
        {
            return new FeedItem { Id = item.Id, Url = item.Url, Title = item.Title, Subtitle = item.Subtitle, Content = item.Content, ImageUrl = item.ImageUrl, PublishDate = item.PublishDate, Categories = null };
        }

        static object Thumbnails(string videoId)
        {
            // Sends thumbnails over plain HTTP to img.youtube.com, which this server answers. The
            // YouTube Data API gives HTTPS addresses on a different image host.
            var url = "http://img.youtube.com/vi/" + videoId + "/";
            return new
            {
                @default = new { url = url + "default.jpg", width = 120, height = 90 },
                medium = new { url = url + "mqdefault.jpg", width = 320, height = 180 },
                high = new { url = url + "hqdefault.jpg", width = 480, height = 360 }
            };
        }

        /// <summary>
        /// An etag that changes when the listed videos change, as the API's does.
        /// </summary>
        static string Etag(IEnumerable<string> parts)
        {
            return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(string.Join("|", parts)))).ToLowerInvariant();
        }
    }
}
