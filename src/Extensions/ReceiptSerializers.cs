/*
 * ReceiptSerializer_Kitchen and ReceiptSerializer_Bar each turn an optional header plus a list of
 * quantity/description order lines into an array of ReceiptLine objects for a given character
 * width. Each builds the header block (double-size sequence number, separators, frontdesk caption
 * and description), then a caption row and separator, then one row per order line. An empty line
 * follows the header and ends the output. A width of 0 gives empty arrays at every level, and
 * GetLines resets the thread culture's formatting before building output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    #region Kitchen
    [Serializable]
    public class ReceiptSerializer_Kitchen : IReceiptSerializer<ReceiptLine>
    {
        [Serializable]
        public class ReceiptHeader
        {
            public string InvoicePosDesciption { get; set; }
            public int? SequenceNumber { get; set; }
            public DateTime Date { get; set; } //timestamp

            /// <summary>
            /// Layout: double-size sequence number, a '_' separator, the frontdesk caption and
            /// InvoicePosDesciption wrapped by ReceiptHelper.FitToWidth as double-height rows, then
            /// another separator.
            /// </summary>
            public ReceiptLine[] GetHeaderLines(int width)
            {
                if (width == 0)
                {
                    return new ReceiptLine[0];
                }

                var result = new List<ReceiptLine>();
                // Half the width is passed because this row is flagged DoubleWidth; a null
                // SequenceNumber gives an empty string.
                result.Add(new TextLine
                {
                    Content = StringHelper.Center(SequenceNumber.ToString(), width / 2, ' '),
                    DoubleHeight = true,
                    DoubleWidth = true
                });

                result.Add(new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') });
                result.AddRange(ReceiptHelper.FitToWidth(width,
                    GaldaRexResource.Resource("FrontdeskDescription"), //frontdesk
                    InvoicePosDesciption)
                    .Select(l => new TextLine { Content = l, DoubleHeight = true }));

                result.Add(new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') });

                return result.ToArray();
            }
        }

        public class ConceptOrderLine
        {
            public int Quantity { get; set; }
            public string Description { get; set; }

            public static IEnumerable<string> FitToWidth(string quantity, string description, int width)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                else
                {
                    // Quantity is right-aligned in 3 columns, followed by a space and the
                    // description padded to width - 4. E.g. width 32 and quantity 2 give "  2 "
                    // plus 28 columns. PadRight never truncates, so longer text overruns the
                    // width. Widths 1–3 make the count negative and throw, and a null description
                    // throws too.
                    return new[] { quantity.PadLeft(3, ' ') + " " + description.PadRight(width - 4) };
                }
            }

            public IEnumerable<string> FitToWidth(int width)
            {
                return FitToWidth(Quantity.ToString(), Description, width);
            }
        }

        public ReceiptHeader Header { get; set; }
        public List<ConceptOrderLine> ConceptOrderLines { get; set; }

        
        /// <summary>
        /// Builds the caption row from CaptionAmount and CaptionArticle through the same FitToWidth
        /// as the order lines, so the captions line up over quantities and descriptions, then
        /// appends a '_' separator. CaptionArticle must be set, since a null description throws.
        /// </summary>
        public ReceiptLine[] OrderLinesHeader(int width)
        {
            if (width == 0)
            {
                return new ReceiptLine[0];
            }

            var result = ConceptOrderLine
                .FitToWidth(CaptionAmount, CaptionArticle, width)
                .Union(new[] { ReceiptHelper.GetSeparator(width, '_') })
                .Select(l => new TextLine { Content = l })
                .ToArray();

            return result;
        }

        public string CaptionAmount { get { return "#"; } }
        public string CaptionArticle { get; set; }

        /// <summary>
        /// ConceptOrderLines must be non-null even though Header is optional. Output order: header
        /// rows and an empty line when Header is set, then the caption and separator, one row per
        /// order line, and a final empty line.
        /// </summary>
        public ReceiptLine[] GetLines(int width, bool isDuplicate = false)
        {
            if (width == 0)
            {
                return new ReceiptLine[0];
            }

            // Background timer threads save the 'current' culture to the database.
            // When the background session is logged off, they are also losing their culture format info. So they end up in the default culture (Thread.CurrentThread.CurrentCulture == InvariantCulture).
            // When this happens, an ASP.NET exception is thrown while outputting ReceiptLine objects to JSON (exception: Date value does not fit range).
            Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(new CultureInfo(Thread.CurrentThread.CurrentCulture.Name));

            // The culture assigned above is a new, writable CultureInfo built from the current
            // culture's name, and it stays on the thread after this method returns.
            var result = new List<ReceiptLine>();

            // The same emptyLine instance is added twice, so changing it afterwards would change
            // both rows.
            var emptyLine = new TextLine { Content = ReceiptHelper.GetEmptyLine(width) };
            var separator = new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') };

            if (Header != null)
            {
                result.AddRange(Header.GetHeaderLines(width));
                result.Add(emptyLine);
            }

            result.AddRange(OrderLinesHeader(width));

            // Each order line yields one row from FitToWidth, each wrapped in its own TextLine.
            for (int i = 0; i < ConceptOrderLines.Count; i++)
            {
                var line = ConceptOrderLines[i];
                result.AddRange(line.FitToWidth(width).Select(l => new TextLine { Content = l }));
            }

            
            result.Add(emptyLine);

            return result.ToArray();
        }
    }
    #endregion

    #region Bar
    [Serializable]
    public class ReceiptSerializer_Bar : IReceiptSerializer<ReceiptLine>
    {
        [Serializable]
        public class ReceiptHeader
        {
            public string InvoicePosDesciption { get; set; }
            public int? SequenceNumber { get; set; }
            public DateTime Date { get; set; } //timestamp

            /// <summary>
            /// Same layout as the kitchen header: a double-size sequence number, then separators
            /// around the frontdesk caption and the wrapped InvoicePosDesciption rows.
            /// </summary>
            public ReceiptLine[] GetHeaderLines(int width)
            {
                if (width == 0)
                {
                    return new ReceiptLine[0];
                }

                var result = new List<ReceiptLine>();

                // Width is halved to match the DoubleWidth flag; a null SequenceNumber prints as
                // an empty string.
                result.Add(new TextLine
                {
                    Content = StringHelper.Center(SequenceNumber.ToString(), width / 2, ' '),
                    DoubleHeight = true,
                    DoubleWidth = true
                });

                result.Add(new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') });

                result.AddRange(ReceiptHelper.FitToWidth(width,
                    GaldaRexResource.Resource("FrontdeskDescription"), //frontdesk
                    InvoicePosDesciption)
                    .Select(l => new TextLine { Content = l, DoubleHeight = true }));

                result.Add(new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') });
                return result.ToArray();
            }
        }

        public class ConceptOrderLine
        {
            public int Quantity { get; set; }
            public string Description { get; set; }

            public static IEnumerable<string> FitToWidth(string quantity, string description, int width)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                else
                {
                    // Fixed columns: 3 for quantity, one space, and width - 4 for the description.
                    // Widths 1–3 throw, and over-long descriptions are not truncated.
                    return new[] { quantity.PadLeft(3, ' ') + " " + description.PadRight(width - 4) };
                }
            }

            public IEnumerable<string> FitToWidth(int width)
            {
                return FitToWidth(Quantity.ToString(), Description, width);
            }
        }

        public ReceiptHeader Header { get; set; }
        public List<ConceptOrderLine> ConceptOrderLines { get; set; }
        
        /// <summary>
        /// Caption row with "#" and CaptionArticle, aligned by the same FitToWidth as the order
        /// lines, then a '_' separator.
        /// </summary>
        public ReceiptLine[] OrderLinesHeader(int width)
        {
            if (width == 0)
            {
                return new ReceiptLine[0];
            }

            var result = ConceptOrderLine
                .FitToWidth(CaptionAmount, CaptionArticle, width)
                .Union(new[] { ReceiptHelper.GetSeparator(width, '_') })
                .Select(l => new TextLine { Content = l })
                .ToArray();

            return result;
        }

        public string CaptionAmount { get { return "#"; } }
        public string CaptionArticle { get; set; }

        /// <summary>
        /// isDuplicate has no default here, so callers must pass it. The output order matches the
        /// kitchen serializer, and ConceptOrderLines must be non-null.
        /// </summary>
        public ReceiptLine[] GetLines(int width, bool isDuplicate)
        {
            if (width == 0)
            {
                return new ReceiptLine[0];
            }

            // Background timer threads save the 'current' culture to the database.
            // When the background session is logged off, they are also losing their culture format info. So they end up in the default culture (Thread.CurrentThread.CurrentCulture == InvariantCulture).
            // When this happens, an ASP.NET exception is thrown while outputting ReceiptLine objects to JSON (exception: Date value does not fit range).
            Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(Thread.CurrentThread.CurrentCulture);

            // The culture assigned above is the thread's existing CultureInfo object passed
            // through SetCultureFormatting, not a fresh one built from its name.
            var result = new List<ReceiptLine>();

            var emptyLine = new TextLine { Content = ReceiptHelper.GetEmptyLine(width) };
            var separator = new TextLine { Content = ReceiptHelper.GetSeparator(width, '_') };

            if (Header != null)
            {
                result.AddRange(Header.GetHeaderLines(width));
                result.Add(emptyLine);
            }

            result.AddRange(OrderLinesHeader(width));

            // One row per order line; an empty list leaves only the header, the caption block and
            // the trailing empty line.
            for (int i = 0; i < ConceptOrderLines.Count; i++)
            {
                var line = ConceptOrderLines[i];
                result.AddRange(line.FitToWidth(width).Select(l => new TextLine { Content = l }));
            }


            result.Add(emptyLine);

            return result.ToArray();
        }
    }
    #endregion
}
