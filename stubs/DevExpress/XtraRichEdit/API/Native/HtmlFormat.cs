// Stand-in for DevExpress, which no registry serves: the HTML reader and writer of the rich-text stand-in: text is
// written as paragraphs, and HTML is read as its text (block ends and <br> as paragraph ends, tags dropped).
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class HtmlFormat
    {
        public static string Write(string text)
        {
            var paragraphs = text.TrimEnd('\n').Split('\n').Select(p => "<p>" + WebUtility.HtmlEncode(p) + "</p>");
            return "<html><body>\r\n" + string.Join("\r\n", paragraphs) + "\r\n</body></html>\r\n";
        }

        public static string WriteMht(string text)
        {
            const string boundary = "----=_NextPart_000_0000";
            return "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n--" + boundary +
                "\r\nContent-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + Write(text) + "\r\n--" + boundary + "--\r\n";
        }

        public static string ReadText(string html)
        {
            html = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"\s+", " ");
            html = Regex.Replace(html, @"<br\s*/?>|</(p|div|h[1-6]|li|tr)>", "\n", RegexOptions.IgnoreCase);
            var text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            return string.Join("\n", text.Split('\n').Select(l => l.Trim())).Trim('\n');
        }
    }
}
