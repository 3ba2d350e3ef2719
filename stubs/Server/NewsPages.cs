// Stand-in for the news site's article pages with their readers' comments, and for the ad console that
// hands out the banner ad the reader shows under an article.
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Stubs.Server
{
    /// <summary>
    /// A reader's comment under the article at Url.
    /// </summary>
    public class Comment
    {
        public string Url { get; set; }
        public string Author { get; set; }
        public string Text { get; set; }
        public DateTime Date { get; set; }
    }

    static class NewsPages
    {
        public static void Map(WebApplication app, Store store)
        {
            // An article page is found by its own URL, the key the feeds give it.
            app.MapGroup("").RequireHost("news-site.example").MapGet("/{section}/{slug}/", (string section, string slug) =>
                store.GetFeed($"https://news-site.example/{section}/{slug}/") is FeedItem item
                    ? Results.Content(Page(item, store.Comments.Where(x => x.Url == item.Url).OrderBy(x => x.Date).ToList()), "text/html")
                    : Results.NotFound());
            // The console answers by action; it knows only the banner.
            app.MapGroup("").RequireHost("console.broadcaster.example").MapGet("/api/", (string a) =>
                a == "get_banner_ad" ? Results.Text(store.BannerAdJson, "application/json") : Results.Json(new { ret = 0, msg = "Unknown action" }));
        }

        static string Page(FeedItem item, System.Collections.Generic.List<Comment> comments)
        {
            var title = WebUtility.HtmlEncode(item.Title);
            var list = comments.Count == 0 ? "<p>Hakuna maoni bado.</p>"
                : string.Concat(comments.Select(x => $"<p><b>{WebUtility.HtmlEncode(x.Author)}</b>: {WebUtility.HtmlEncode(x.Text)}</p>"));
            return $"<!DOCTYPE html><html><head><title>{title}</title></head><body><article><h1>{title}</h1>{item.Content}</article>"
                + $"<div id=\"comments\"><h2>Maoni ({comments.Count})</h2>{list}</div></body></html>";
        }
    }
}
