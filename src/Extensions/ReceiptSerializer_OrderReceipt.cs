/*
 * Builds the fixed-width text lines of an order receipt. GetLines first sets the thread culture
 * from the order's person, else the application user. It then stacks an optional header, a column
 * caption row, the priced order lines and a total. After that come one line per payment method, a
 * block per sold access with validity and customer address, and an optional footer. The caption
 * properties must be set because the column row is built from them. ConceptOrderLines,
 * PaymentMethods and SoldAccess must be non-null before GetLines runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    [Serializable]
    public class ReceiptSerializer_OrderReceipt : IReceiptSerializer<string>
    {
        #region Variables

        #region SubClasses/구조체

        public class ReceiptHeader
        {
            public ReceiptHelper.Accommodation ACCO { get; set; }
            public ReceiptHelper.ApplicationUser APPLICATIONUSER { get; set; }

            public string ReceiptNumber { get; set; }
            /// <summary>
            /// XmlElement makes XmlSerializer write each returned receipt number as its own
            /// repeated element, with no wrapper element.
            /// </summary>
            [XmlElement]
            public string[] ReturnedReceiptNumber { get; set; }
            public DateTime Date { get; set; }

            public string[] GetHeaderLines(int width, bool isDuplicate)
            {
                // There is no width-0 guard here; GetLines replaces a zero width before calling
                // this.
                return ReceiptHelper.GetHeaderLines(width, ACCO, APPLICATIONUSER, Date,
                    null, ReceiptNumber, ReturnedReceiptNumber, null, null, isDuplicate);
            }
        }

        public class ConceptOrderLine
        {
            #region Variables

            public int Invoice_id { get; set; }
            public string ReceiptNumber { get; set; }
            public DateTime TimeStamp { get; set; }
            public string Remark { get; set; }
            public string Description { get; set; }
            public int? Quantity { get; set; }
            public decimal? Tariff { get; set; }
            public int TariffUnit { get; set; }
            public REGISTER.RegisterTypeEnum RegisterType { get; set; }
            public decimal? CalculatedTariff { get; set; }
            public string DiscountType { get; set; }

            public int ConceptOrderLine_id { get; set; }
            public int? ReturnedLine_id { get; set; }
            public int? DiscountedLine_id { get; set; }
            public int? PackageLine_id { get; set; }

            public int QuantityNotReturned { get; set; }
            public bool ReturnsLine { get; set; }

            public string FirstName { get; set; }
            public string Surname { get; set; }
            public string Prefixes { get; set; }

            public TariffUnitEnum TariffUnit_t
            {
                get { return EnumHelper.ByteToEnum<TariffUnitEnum>(TariffUnit); }
            }

            #endregion

            public string[] FitToWidth(int width)
            {
                if (width == 0) return new string[0];

                // Package lines print only the description, with blank quantity, tariff and price
                // columns.
                if (IsPackage) return FitToWidth(Description, string.Empty, string.Empty, string.Empty, width);

                // A null Quantity or CalculatedTariff formats as an empty string. The price is the
                // lifted product, and a remark is printed only for Payin and Payout register
                // types.
                return FitToWidth(
                        Description,
                        Quantity.ToString(),
                        string.Format("{0:0.00}", CalculatedTariff),
                        string.Format("{0:0.00}", Quantity * CalculatedTariff),
                        width,
                        RegisterType == REGISTER.RegisterTypeEnum.Payin || RegisterType == REGISTER.RegisterTypeEnum.Payout ? Remark : string.Empty);
            }

            public static string[] FitToWidth(string description, string quantity, string tariff, string price, int width, string remark = "")
            {
                if (width == 0) return new string[0];

                // The numeric block is 4 + 9 + 10 = 23 characters when the values fit. For
                // example, at width 40 the description gets 17 characters.
                string line = quantity.PadLeft(4, ' ') + tariff.PadLeft(9, ' ') + price.PadLeft(_priceWidth, ' ');

                List<string> retval = new List<string>();

                int fDescriptionWidth = width - line.Length - 0;

                // A description too long for its space is truncated to the full width on its own
                // line, with the numbers right-aligned on the next line.
                if (description.Length > fDescriptionWidth)
                {
                    retval.Add(StringHelper.Truncate(description, width).PadRight(width, ' '));
                    retval.Add(line.PadLeft(width, ' '));
                }
                else
                {
                    retval.Add(description.PadRight(fDescriptionWidth, ' ') + line);
                }

                if (!string.IsNullOrEmpty(remark))
                {
                    // The remark is wrapped to width minus 4, and each line is indented by four
                    // spaces and padded to the width.
                    retval.AddRange(StringHelper.WordWrap(remark, width - 4).Select(l => (string.Empty.PadRight(4, ' ') + l).PadRight(width, ' ')));
                }

                return retval.ToArray();
            }

            [NonSerialized]
            private const int _quantityWidth = 3;
            [NonSerialized]
            private const int _tariffWidth = 9;
            [NonSerialized]
            private const int _priceWidth = 10;

            public bool IsPackage { get; set; }
        }

        public class ReceiptOrder
        {
            public ReceiptHelper.Person PERSON { get; set; }
        }

        public class PaymentMethod
        {
            #region Variables

            public string Description { get; set; }
            public decimal Value { get; set; }

            #endregion

            public string[] FitToWidth(int width)
            {
                if (width == 0) return new string[0];

                // The value part is " EUR" followed by the amount right-aligned in 13 characters,
                // 17 characters in all.
                string valuePart = " EUR" + string.Format("{0:0.00}", Value).PadLeft(13, ' ');
                // Description must be the name of a PaymentMethodEnum member, as produced by the
                // enum's ToString; otherwise Enum.Parse throws an ArgumentException.
                string description = GaldaRexResource.Resource((PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), Description));

                // The description gets whatever width the 17-character value part leaves; a longer
                // description is truncated on its own line with the value right-aligned below.
                int paddingDescription = width - valuePart.Length;

                if (description.Length > paddingDescription)
                {
                    return new string[] {
                        StringHelper.Truncate(description, width).PadRight(width, ' '),
                        valuePart.PadLeft(width, ' ')
                    };
                }
                else
                {
                    return new string[] { (description.PadRight(paddingDescription, ' ') + valuePart) };
                }
            }
        }

        public class Access
        {
            public string StudentGroupDescription { get; set; }
            public string RegisterDescription { get; set; }
            public int SoldCredits { get; set; }
            public DateTime AccessStartDate { get; set; }
            public DateTime AccessEndDate { get; set; }
            /// <summary>
            /// This follows the same exclusive-end rule as Identification.LastValidDate_t but
            /// returns a DateTime instead of text.
            /// </summary>
            public DateTime LastValidDate
            {
                get
                {
                    if (AccessEndDate == GaldaRexEntities.DEFAULT_DATE || AccessEndDate == DateTime.MinValue)
                    {
                        return AccessEndDate;
                    }
                    else
                    {
                        return (AccessEndDate.AddDays(-1));
                    }
                }
            }
            public string ExternalNumber { get; set; }
            public ReceiptHelper.Person PERSON { get; set; }
        }

        public class ReceiptFooter
        {
            public string AdvertisingTextOnReceipt { get; set; }

            public string[] FitToWidth(int width)
            {
                if (width == 0) return new string[0];

                return StringHelper.WordWrap(AdvertisingTextOnReceipt, width).Select(l => StringHelper.Center(l, width)).ToArray();
            }
        }

        #endregion

        public ReceiptHeader Header { get; set; }
        public ReceiptOrder Order { get; set; }
        public List<ConceptOrderLine> ConceptOrderLines { get; set; }
        public List<PaymentMethod> PaymentMethods { get; set; }
        public List<Access> SoldAccess { get; set; }
        public ReceiptFooter Footer { get; set; }

        #endregion

        #region General methods

        public string[] OrderLinesHeader(int width)
        {
            if (width == 0) return new string[0];

            // The caption row reuses the order-line layout, with CaptionAmount in the quantity
            // column. Union drops duplicate strings, so identical rows appear only once.
            return ConceptOrderLine.FitToWidth(CaptionArticle, CaptionAmount, CaptionTariff, CaptionPrice, width).Union(
                new string[] { ReceiptHelper.GetSeparator(width, '_') }).ToArray();
        }

        public string[] OrderLinesTotal(int width)
        {
            if (width == 0) return new string[0];

            // Every order line is summed, packages included. A null product is skipped by Sum, so
            // the total matches the printed priced lines. The amount is right-aligned in 13
            // characters after "EUR".
            string total = string.Format("EUR{0}",
                string.Format("{0:0.00}",
                                ConceptOrderLines.Sum(
                                    l => null == l.Quantity * l.CalculatedTariff ? null : l.Quantity * l.CalculatedTariff)).PadLeft(13, ' '));

            // The total is right-aligned against the caption. For example, at width 40 a
            // 5-character CaptionTotal leaves 35 columns for the amount.
            return new string[] {
                ReceiptHelper.GetSeparator(width, '_'),
                CaptionTotal + total.PadLeft(width - CaptionTotal.Length),
                ReceiptHelper.GetEmptyLine(width), ReceiptHelper.GetEmptyLine(width) };
        }

        public string CaptionAmount { get { return "#"; } }

        public string CaptionArticle { get; set; }
        public string CaptionTariff { get; set; }
        public string CaptionPrice { get; set; }
        public string CaptionTotal { get; set; }

        /// <summary>
        /// The order's person has priority, then the application user, then the current thread
        /// culture.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                if (Order != null && Order.PERSON != null) return Order.PERSON.CultureInfo_t;
                if (Header != null && Header.APPLICATIONUSER != null) return Header.APPLICATIONUSER.CultureInfo_t;

                return Thread.CurrentThread.CurrentCulture;
            }
        }

        public string[] GetLines(int Width, bool IsDuplicate)
        {
            // set culture in order to put a correct datapart etc. on the receipt.
            Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(Culture ?? Thread.CurrentThread.CurrentCulture);

            // A zero width renders at 40 columns only while a debugger is attached; otherwise no
            // lines are produced.
            if (Width == 0)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    Width = 40;
                }
                else
                {
                    return new string[0];
                }
            }

            List<string> lines = new List<string>();
            string emptyLine = ReceiptHelper.GetEmptyLine(Width);

            // The header is optional; when present it is followed by two blank lines.
            if (Header != null)
            {
                lines.AddRange(Header.GetHeaderLines(Width, IsDuplicate));
                lines.Add(emptyLine);
                lines.Add(emptyLine);
            }

            lines.AddRange(OrderLinesHeader(Width));

            foreach (var l in ConceptOrderLines)
            {
                // Only lines with both a quantity and a calculated tariff are printed, the same
                // lines whose products the total adds.
                if (l.Quantity.HasValue && l.CalculatedTariff.HasValue)
                {
                    lines.AddRange(l.FitToWidth(Width));
                }
            }

            lines.AddRange(OrderLinesTotal(Width));

            foreach (var p in PaymentMethods)
            {
                lines.AddRange(p.FitToWidth(Width));
            }

            // The padding is the longest of the five captions so the colons line up. For example,
            // caption lengths 7, 13, 21, 5 and 8 give a padding of 21.
            int padding = (new string[] { GaldaRexResource.Resource("ReceiptCaptionArticle"),
                GaldaRexResource.Resource("ReceiptCaptionStudentGroup"),
                GaldaRexResource.Resource("ReceiptCaptionIdentificationNumber"),
                GaldaRexResource.Resource("ReceiptCaptionValid"),
                GaldaRexResource.Resource("ReceiptCaptionCustomer")}).Select(c => c.Length).Max();

            // The separator before the access blocks appears only when something was sold.
            if (SoldAccess.Count() > 0)
            {
                lines.Add(ReceiptHelper.GetSeparator(Width, '_'));
            }

            foreach (var a in SoldAccess)
            {
                lines.Add(string.Format("{0}: {1}", GaldaRexResource.Resource("ReceiptCaptionArticle").PadRight(padding), a.RegisterDescription));
                lines.Add(string.Format("{0}: {1}", GaldaRexResource.Resource("ReceiptCaptionStudentGroup").PadRight(padding), a.StudentGroupDescription));
                // A missing ExternalNumber prints empty; the person's address must be set for every
                // sold access, or formatting fails.
                lines.Add(string.Format("{0}: {1}", GaldaRexResource.Resource("ReceiptCaptionIdentificationNumber").PadRight(padding), (a.ExternalNumber ?? string.Empty).TrimStart()));
                lines.Add(string.Format("{0}: {1} {2} {3}", GaldaRexResource.Resource("ReceiptCaptionValid").PadRight(padding), DateTimeHelper.GetDateString(a.AccessStartDate), GaldaRexResource.Resource("To"),
                    DateTimeHelper.GetDateString(a.LastValidDate)));
                lines.Add(string.Format("{0}: {1}", GaldaRexResource.Resource("ReceiptCaptionCustomer").PadRight(padding), a.PERSON.FullNameDeleted));
                // Address lines are indented by padding plus 2, so they start under the values
                // that follow each ": ".
                lines.Add(string.Empty.PadRight(padding + 2) + AddressHelper.GetFullAddressLine1(a.PERSON.ADDRESS.Street, a.PERSON.ADDRESS.HouseNumber, a.PERSON.ADDRESS.HouseNumberAddition));
                lines.Add(string.Empty.PadRight(padding + 2) + AddressHelper.GetFullAddressLine2(a.PERSON.ADDRESS.ZipCode, a.PERSON.ADDRESS.City));
            }

            // A closing separator is always added, whether or not any access was sold.
            lines.Add(ReceiptHelper.GetSeparator(Width, '_'));

            if (Footer != null)
            {
                lines.AddRange(Footer.FitToWidth(Width));
            }

            foreach (string l in lines)
            {
                // Each finished line is checked against the width before the array is returned.
                Common.Diagnostics.RemoteDebugging.VerifyLineLength(l, Width);
            }

            return lines.ToArray();
        }

        #endregion
    }
}
