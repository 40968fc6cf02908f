using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// Text layout helpers for fixed-width receipts; widths are in characters.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// Pads both sides to width (the odd space goes right); longer text is returned unchanged.
        /// </summary>
        public static string Center(this string text, int width, char pad = ' ')
        {
            text = text ?? string.Empty;
            if (text.Length >= width)
                return text;
            int left = (width - text.Length) / 2;
            return text.PadLeft(text.Length + left, pad).PadRight(width, pad);
        }

        public static string Truncate(this string text, int maxLength)
        {
            if (text == null || text.Length <= maxLength)
                return text;
            return text.Substring(0, maxLength < 0 ? 0 : maxLength);
        }

        /// <summary>
        /// Breaks text at spaces into lines of at most width characters; words longer than width
        /// are cut. Line breaks in the text start a new line. Null or empty text gives no lines.
        /// </summary>
        public static IEnumerable<string> WordWrap(this string text, int width)
        {
            var lines = new List<string>();
            if (string.IsNullOrEmpty(text))
                return lines;
            if (width <= 0)
            {
                lines.Add(text);
                return lines;
            }

            foreach (string paragraph in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                var line = new StringBuilder();
                foreach (string word in paragraph.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    string rest = word;
                    while (rest.Length > width)
                    {
                        if (line.Length > 0)
                        {
                            lines.Add(line.ToString());
                            line.Clear();
                        }
                        lines.Add(rest.Substring(0, width));
                        rest = rest.Substring(width);
                    }

                    if (line.Length == 0)
                    {
                        line.Append(rest);
                    }
                    else if (line.Length + 1 + rest.Length <= width)
                    {
                        line.Append(' ').Append(rest);
                    }
                    else
                    {
                        lines.Add(line.ToString());
                        line.Clear().Append(rest);
                    }
                }
                lines.Add(line.ToString());
            }

            return lines;
        }

        /// <summary>
        /// text followed by part repeated count times.
        /// </summary>
        public static string Repeat(this string text, string part, int count)
        {
            return text + (count > 0 ? string.Concat(Enumerable.Repeat(part, count)) : string.Empty);
        }

        public static bool IsNotEmpty(this string text)
        {
            return !string.IsNullOrEmpty(text);
        }
    }
}
