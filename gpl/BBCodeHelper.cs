using System.Net;
using System.Text.RegularExpressions;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// BBCode news text to HTML. The text is HTML-encoded first, so only the supported tags
    /// produce markup: [b], [i], [u], [url], [url=...], [img], [quote] and line breaks.
    /// </summary>
    public static class BBCodeHelper
    {
        public const int PreviewLength = 200;

        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string Link = @"((?:https?|ftp)://[^\s\[\]""<>]+|mailto:[^\s\[\]""<>]+|/[^\s\[\]""<>]*)";

        private static readonly Regex[] Patterns =
        {
            new Regex(@"\[b\](.*?)\[/b\]", Options),
            new Regex(@"\[i\](.*?)\[/i\]", Options),
            new Regex(@"\[u\](.*?)\[/u\]", Options),
            new Regex(@"\[url=" + Link + @"\](.*?)\[/url\]", Options),
            new Regex(@"\[url\]" + Link + @"\[/url\]", Options),
            new Regex(@"\[img\]" + Link + @"\[/img\]", Options),
            new Regex(@"\[quote\](.*?)\[/quote\]", Options),
        };

        private static readonly string[] Replacements =
        {
            "<strong>$1</strong>",
            "<em>$1</em>",
            "<u>$1</u>",
            "<a href=\"$1\">$2</a>",
            "<a href=\"$1\">$1</a>",
            "<img src=\"$1\" alt=\"\" />",
            "<blockquote>$1</blockquote>",
        };

        private static readonly Regex ImageTag = new Regex(@"\[img\].*?\[/img\]", Options);
        private static readonly Regex AnyTag = new Regex(@"\[/?(b|i|u|url|img|quote)(=[^\]]*)?\]", RegexOptions.IgnoreCase);
        private static readonly Regex WhiteSpace = new Regex(@"\s+");

        public static string ToHtmlString(string bbcode)
        {
            if (string.IsNullOrEmpty(bbcode))
                return string.Empty;

            string html = WebUtility.HtmlEncode(bbcode);
            for (int i = 0; i < Patterns.Length; i++)
            {
                // Repeated so nested tags of the same kind are converted too.
                string previous;
                do
                {
                    previous = html;
                    html = Patterns[i].Replace(html, Replacements[i]);
                } while (html != previous);
            }
            return html.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "<br />");
        }

        /// <summary>
        /// Plain text without tags or images on one line, cut to PreviewLength characters plus
        /// "..." when longer; HTML-encoded.
        /// </summary>
        public static string ToPreviewString(string bbcode)
        {
            if (string.IsNullOrEmpty(bbcode))
                return string.Empty;

            string text = AnyTag.Replace(ImageTag.Replace(bbcode, " "), string.Empty);
            text = WhiteSpace.Replace(text, " ").Trim();
            if (text.Length > PreviewLength)
                text = text.Substring(0, PreviewLength).TrimEnd() + "...";
            return WebUtility.HtmlEncode(text);
        }
    }
}
