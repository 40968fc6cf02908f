/*
 * Builds the fixed-width text lines of a direct-debit receipt. GetLines first sets the thread
 * culture from the customer, else the application user, so dates and amounts print in their
 * format. It then stacks the header, the customer, IBAN, amount and installment count, one row per
 * collection period numbered from 1, a signature line and a footer. Every line is checked against
 * the width before returning. Header, Details, Periods and Footer must all be set before GetLines
 * is called.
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
    [Serializable]
    public class ReceiptSerializer_DirectDebitReceipt : IReceiptSerializer<string>
    {
        public class ReceiptHeader
        {
            public ReceiptHelper.Accommodation ACCO { get; set; }
            public ReceiptHelper.ApplicationUser APPLICATIONUSER { get; set; }
            public string SepaReference { get; set; }
            public DateTime Date { get; set; }

            public string[] GetLines(int width, bool isDuplicate)
            {
                // A width of 0 yields no lines, as in every section of this receipt.
                if (width == 0) return new string[0];

                // Among the optional header fields, only the SEPA reference is passed; the others
                // are null.
                return ReceiptHelper.GetHeaderLines(width, ACCO, APPLICATIONUSER, Date,
                    null, null, null, SepaReference, null, isDuplicate);
            }
        }

        public class ReceiptDetails
        {
            public ReceiptHelper.Person Person { get; set; }
            public string Iban { get; set; }
            public decimal Amount { get; set; }

            /// <summary>
            /// The installment count comes from the outer NumberOfPeriods, so it matches the number
            /// of period rows printed.
            /// </summary>
            internal string[] GetLines(int width, int numberOfPeriods)
            {
                if (width == 0) return new string[0];

                List<string> retval = new List<string>();
                retval.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("Customer"), Person.FullNameDeleted));
                retval.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("Iban"), Iban));
                // The amount uses two decimals in the thread culture that GetLines set. For
                // example, 12.5 prints as "12.50" or "12,50".
                retval.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("TotalAmount"), string.Format("{0:0.00}", Amount)));
                retval.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("Installments"), numberOfPeriods.ToString()));

                return retval.ToArray();
            }
        }

        public class Period
        {
            public DateTime CollectionDate { get; set; }
            public decimal Amount { get; set; }

            public string[] FitToWidth(int width, int period)
            {
                if (width == 0) return new string[0];

                // The date is right-aligned in 11 characters and the amount in 9, so the value
                // block is 20 characters when both fit.
                string line = DateTimeHelper.GetDateString(CollectionDate).PadLeft(11, ' ') +
                    string.Format("{0:0.00}", Amount).PadLeft(9, ' ');

                // Six characters are reserved for the 4-space indent and the ": " separator. For
                // example, at width 40 the padding is 40 - 20 - 6 = 14, so a 13-character label
                // pads to 14 and the row is exactly 40.
                int padding = width - line.Count() - 2 - 4;
                string amount = string.Format("{0} {1}", GaldaRexResource.Resource("Installment"), period);
                string totalLine = string.Format("    {0}: {1}", amount.PadRight(padding > 0 ? padding : 0, ' '), line);

                // When the label is wider than the padding, the row is split into a label line
                // padded to the width and the value block right-aligned on its own line.
                if (totalLine.Count() > width)
                {
                    return new string[] {
                        string.Format("{0}:", amount).PadRight(width, ' '),
                        line.PadLeft(width, ' ')
                    };
                }

                return new string[] { totalLine };
            }
        }

        public class ReceiptFooter
        {
            public string AdvertisingTextOnReceipt { get; set; }

            public string[] GetLines(int width)
            {
                if (width == 0) return new string[0];

                // The footer text is word-wrapped to the width and each wrapped line is centered.
                return StringHelper.WordWrap(AdvertisingTextOnReceipt, width).Select(l => StringHelper.Center(l, width)).ToArray();
            }
        }

        public ReceiptHeader Header { get; set; }
        public ReceiptDetails Details { get; set; }
        public List<Period> Periods { get; set; }
        public ReceiptFooter Footer { get; set; }

        /// <summary>
        /// The customer's culture has priority, then the application user's culture, then the
        /// current thread culture.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                if (Details != null && Details.Person != null) return Details.Person.CultureInfo_t;
                if (Header != null && Header.APPLICATIONUSER != null) return Header.APPLICATIONUSER.CultureInfo_t;

                return Thread.CurrentThread.CurrentCulture;
            }
        }

        /// <summary>
        /// Null Periods counts as zero installments.
        /// </summary>
        public int NumberOfPeriods
        {
            get
            {
                if (Periods == null) return 0;

                return Periods.Count();
            }
        }

        public string[] GetLines(int width, bool isDuplicate)
        {
            // The culture is assigned to the current thread and stays in effect after this call
            // returns. The ?? operator covers a null CultureInfo_t.
            Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(Culture ?? Thread.CurrentThread.CurrentCulture);

            // A zero width renders at 40 columns only while a debugger is attached; otherwise no
            // lines are produced.
            if (width == 0)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    width = 40;
                }
                else
                {
                    return new string[0];
                }
            }

            List<string> lines = new List<string>();

            string emptyLine = ReceiptHelper.GetEmptyLine(width);
            string separator = ReceiptHelper.GetSeparator(width, '_');

            lines.AddRange(Header.GetLines(width, isDuplicate));
            lines.Add(separator);
            lines.AddRange(Details.GetLines(width, NumberOfPeriods));
            lines.Add(emptyLine);

            for (int i = 0; i < Periods.Count(); i++)
            {
                // Periods are numbered from 1 in list order.
                lines.AddRange(Periods[i].FitToWidth(width, i + 1));
            }

            lines.Add(emptyLine);

            string signature = GaldaRexResource.Resource("Signature");

            // Two blank lines leave room to sign, then the caption line is filled with underscores
            // to the full width.
            lines.Add(emptyLine);
            lines.Add(emptyLine);
            lines.Add(string.Format("{0}: ", signature).PadRight(width, '_'));
            lines.Add(emptyLine);
            lines.Add(separator);

            lines.AddRange(Footer.GetLines(width));

            // Each finished line is checked against the width before the array is returned.
            foreach (string l in lines)
            {
                Common.Diagnostics.RemoteDebugging.VerifyLineLength(l, width);
            }

            return lines.ToArray();
        }
    }
}
