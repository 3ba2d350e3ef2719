// Stand-in for the newsstand's servers: the releases' PDF documents on the file storage host, the mobile payment
// gateway's pages (newsstand.example) and Tigo's secure payment pages (tigosecure.example). Their pages show an
// invoice as the store holds it; none of them pays one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Stubs.Server
{
    public static class Newsstand
    {
        public static void Map(WebApplication app, Store store)
        {
            var documents = store.Releases.ToDictionary(x => x.DocumentUrl, Pdf);
            app.MapGroup("").RequireHost("files-storage.media-host.example").MapGet("/filestorage/paperblob/{name}", (string name) =>
                documents.TryGetValue(name, out var pdf) ? Results.Bytes(pdf, "application/pdf") : Results.NotFound());

            var gateway = app.MapGroup("").RequireHost("newsstand.example");
            gateway.MapGet("/payments/mobilepaymentgateway", (string extInvoiceNumber) =>
                store.FindInvoice(x => x.ExtInvoiceNumber == extInvoiceNumber) is Invoice invoice
                    ? Page("Lipia gazeti", $"<p>Ankara {invoice.ExtInvoiceNumber}: TSh {Amount(invoice)}</p>"
                        + $"<p>Lipa kwa M-PESA, Tigo Pesa au Airtel Money: namba ya kampuni 000000, kumbukumbu {invoice.ExtInvoiceNumber}.</p>"
                        + $"<p><a href=\"MobilePaymentResult?ExtInvoiceNumber={invoice.ExtInvoiceNumber}\">Nimemaliza kulipa</a></p>")
                    : Page("Ankara haipatikani", "<p>Hakuna ankara yenye namba hii.</p>", 404));
            gateway.MapGet("/payments/mobilepaymentresult", (string extInvoiceNumber) =>
                store.FindInvoice(x => x.ExtInvoiceNumber == extInvoiceNumber) is Invoice invoice
                    ? Page(invoice.Status == 1 ? "Malipo yamepokelewa" : "Malipo hayajapokelewa", $"<p>Ankara {invoice.ExtInvoiceNumber}</p>")
                    : Page("Ankara haipatikani", "<p>Hakuna ankara yenye namba hii.</p>", 404));
            gateway.MapGet("/payments/launchtigo", (int invoiceId) =>
                store.FindInvoice(x => x.Id == invoiceId) is Invoice invoice
                    ? Results.Redirect($"https://tigosecure.example/payment/geturl?invoiceId={invoice.Id}&amount={invoice.Amount.ToString(CultureInfo.InvariantCulture)}")
                    : Results.NotFound());

            // Tigo's page takes the PIN; its link leads on to success only for an invoice the store holds as paid.
            var tigo = app.MapGroup("").RequireHost("tigosecure.example");
            tigo.MapGet("/payment/geturl", (string invoiceId, string amount) =>
            {
                var invoice = int.TryParse(invoiceId, out var id) ? store.FindInvoice(x => x.Id == id) : null;
                var next = invoice?.Status == 1 ? $"/tigosuccess?invoiceId={id}" : $"/payment/result?invoiceId={WebUtility.UrlEncode(invoiceId)}&trans_status=fail";
                return Page("Tigo Pesa", $"<p>Ankara {WebUtility.HtmlEncode(invoice?.ExtInvoiceNumber ?? invoiceId)}: TSh {WebUtility.HtmlEncode(amount)}</p><p>Weka namba yako ya siri kwenye simu.</p>"
                    + $"<p><a href=\"{next}\">Lipa</a></p>");
            });
            tigo.MapGet("/tigosuccess", () => Page("Malipo yamefanikiwa", "<p>Asante kwa kulipa kwa Tigo Pesa.</p>"));
            tigo.MapGet("/payment/result", () => Page("Malipo yameshindikana", "<p>Malipo hayajakamilika.</p>"));
        }

        static string Amount(Invoice invoice) => invoice.Amount.ToString("#,##0", CultureInfo.InvariantCulture);

        static IResult Page(string title, string body, int status = 200) =>
            Results.Content($"<!DOCTYPE html><html><head><title>{title}</title></head><body><h1>{title}</h1>{body}</body></html>", "text/html", null, status);

        /// <summary>
        /// A PDF of the release's pages, each an A4 page with its headline and number, made from text at start.
        /// </summary>
        static byte[] Pdf(Release release)
        {
            var pages = Math.Max(1, release.PagesCount);
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                $"<< /Type /Pages /Kids [{string.Join(" ", Enumerable.Range(0, pages).Select(i => $"{4 + 2 * i} 0 R"))}] /Count {pages} >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            for (var i = 0; i < pages; i++)
            {
                var text = $"BT /F1 18 Tf 72 760 Td ({release.NewspaperName}: {release.Headline}) Tj 0 -30 Td (Ukurasa {i + 1}) Tj ET";
                objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {5 + 2 * i} 0 R >>");
                objects.Add($"<< /Length {text.Length} >>\nstream\n{text}\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
            pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.Latin1.GetBytes(pdf.ToString());
        }
    }
}
