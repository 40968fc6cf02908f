/*
 * Builds the plain-text lines of a transaction receipt for a fixed character width. GetLines
 * drives the layout: it switches the thread culture to the receipt culture, then appends the
 * header, column captions, order lines, total, VAT groups, payments, sold access rights, an
 * optional signature line and the footer. Each of these parts comes from the FitToWidth method of
 * the nested type that holds its data. Amounts are right-aligned in fixed columns, and text that
 * does not fit beside them moves onto its own line. A width of 0 yields an empty array at every
 * level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Model.Extensions;
using System.Globalization;
using GaldaRex.Model.Resources;
using System.Threading;

namespace GaldaRex.Model.Extensions
{
    [Serializable]
    public class ReceiptSerializer_Transaction : IReceiptSerializer<string>
    {
        /// <summary>
        /// Receipt header data. The culture chosen here drives number and date formatting for the
        /// whole receipt.
        /// </summary>
        [Serializable]
        public class ReceiptHeader
        {
            public ReceiptHelper.Accommodation ACCO { get; set; }
            public ReceiptHelper.ApplicationUser APPLICATIONUSER { get; set; }
            public ReceiptHelper.Person PERSON { get; set; }
            public string ReceiptNumber { get; set; }
            [XmlElement]
            public string[] ReturnedReceiptNumber { get; set; }
            public DateTime Date { get; set; }
            public DateTime InvoiceTimeStamp { get; set; }
            public string InvoiceNumber { get; set; }
            public int? SequenceNumber { get; set; }

            /// <summary>
            /// Delegates to ReceiptHelper, passing null for three of its arguments. A width of 0
            /// skips the call and returns no lines.
            /// </summary>
            public string[] GetHeaderLines(int width, bool isDuplicate)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                return ReceiptHelper.GetHeaderLines(width, ACCO, APPLICATIONUSER, Date, null, ReceiptNumber, ReturnedReceiptNumber, null, null, isDuplicate, SequenceNumber);
            }

            /// <summary>
            /// The customer's culture wins over the user's. When neither is set the result is null,
            /// which makes Culture fall back to the thread culture.
            /// </summary>
            public CultureInfo CultureInfo
            {
                get
                {
                    if (PERSON != null)
                        return PERSON.CultureInfo_t;
                    if (APPLICATIONUSER != null)
                        return APPLICATIONUSER.CultureInfo_t;
                    return null;
                }
            }
        }

        /// <summary>
        /// Header and Footer may be null and are then skipped. The four lists are enumerated
        /// without null checks, so GetLines needs ConceptOrderLines, VatGroups, PaymentMethods and
        /// SoldAccess to be set, though they may be empty.
        /// </summary>
        public ReceiptHeader Header { get; set; }
        public List<ConceptOrderLine> ConceptOrderLines { get; set; }
        public List<VatGroup> VatGroups { get; set; }
        public List<Order> Orders { get; set; }
        public List<PaymentMethod> PaymentMethods { get; set; }
        public List<Access> SoldAccess { get; set; }
        public ReceiptFooter Footer { get; set; }

        /// <summary>
        /// Never null: it takes the header culture when one can be derived, and the current thread
        /// culture otherwise.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                if (Header != null && Header.CultureInfo != null)
                {
                    return Header.CultureInfo;
                }
                else
                {
                    return Thread.CurrentThread.CurrentCulture;
                }
            }
        }

        /// <summary>
        /// Uses the same static column layout as the order rows, so the captions sit over the
        /// quantity, tariff and price columns. An underscore separator follows.
        /// </summary>
        public string[] OrderLinesHeader(int width)
        {
            if (width == 0)
            {
                return new string[0];
            }
            return ConceptOrderLine.FitToWidth
                (CaptionArticle, CaptionAmount, CaptionTariff, CaptionPrice, width)
                .Union(new[] { ReceiptHelper.GetSeparator(width, '_') }).ToArray();
        }

        /// <summary>
        /// Produces a separator, the total line and two empty lines.
        /// </summary>
        public string[] OrderLinesTotal(int width)
        {
            if (width == 0)
            {
                return new string[0];
            }
            // Sums quantity times tariff over all lines. A package line counts its PackageTariff,
            // a line inside a package counts 0, leaving the package line to carry the price, and
            // any other line counts CalculatedTariff. Sum over nullable decimals skips nulls, so a
            // line without a tariff adds nothing; e.g. a package at 20.00 with two items gives
            // 20.00.
            var totalAmount =
                ConceptOrderLines.Sum(l =>
                    {
                        var quantity = Convert.ToDecimal(l.Quantity);
                        var tariff =
                            l.RegisterType_t == REGISTER.RegisterTypeEnum.Package 
                                ? l.PackageTariff
                                : l.IsPackageItem
                                    ? 0
                                    : l.CalculatedTariff;
                        return tariff == null ? null : quantity*tariff;
                    });
            var totalPrice =
                ConceptOrderLines.Sum
                    (l =>
                    {
                        var quantity = Convert.ToDecimal(l.Quantity);
                        var tariff = l.DisplayedTariff;
                        return tariff == null ? null : quantity*tariff;
                    });
            // Worked example: a total of 12.5 becomes "12.50", padded to 13 characters, giving
            // "EUR" plus 8 spaces plus "12.50", 16 characters in all. The next line pads it so
            // that caption plus amount fill the width; with "Total" and width 40 the amount is
            // padded to 35. The decimal separator follows the current culture.
            var totalValueString1 = string.Format("EUR{0}", string.Format("{0:0.00}", totalAmount).PadLeft(13, ' '));
            return new[]
                {                    
                    ReceiptHelper.GetSeparator(width, '_'),
                    CaptionTotal + totalValueString1.PadLeft(width - CaptionTotal.Length),
                    ReceiptHelper.GetEmptyLine(width),
                    ReceiptHelper.GetEmptyLine(width)                    
                };
        }

        /// <summary>
        /// The quantity caption is fixed. The caller sets the other captions before calling
        /// GetLines.
        /// </summary>
        public string CaptionAmount { get { return "#"; } }
        public string CaptionArticle { get; set; }
        public string CaptionTariff { get; set; }
        public string CaptionPrice { get; set; }
        public string CaptionTotal { get; set; }

        /// <summary>
        /// A width of 0 returns no lines before the thread culture is touched.
        /// </summary>
        public string[] GetLines(int width, bool isDuplicate)
        {
            if (width == 0)
            {
                return new string[0];
            }
            // Sets the thread culture before any formatting, so the "0.00" amounts and the dates
            // below use the receipt culture. The change stays on the thread after the call
            // returns.
            Thread.CurrentThread.CurrentCulture = DateTimeHelper.SetCultureFormatting(Culture ?? Thread.CurrentThread.CurrentCulture);
            var output = new List<string>();

            var emptyLine = ReceiptHelper.GetEmptyLine(width);

            // Two empty lines separate the header from the order lines, and only when a header
            // exists.
            if (Header != null)
            {
                output.AddRange(Header.GetHeaderLines(width, isDuplicate));

                output.Add(emptyLine);
                output.Add(emptyLine);
            }

            output.AddRange(OrderLinesHeader(width));

            // Lines whose CalculatedTariff is null are not printed. OrderLinesTotal iterates all
            // lines independently of this filter.
            for (var i = 0; i < ConceptOrderLines.Count; i++)
            {
                var line = ConceptOrderLines[i];
                if (line.CalculatedTariff != null)
                {
                    output.AddRange(line.FitToWidth(width, i));
                }
            }

            output.AddRange(OrderLinesTotal(width));
            // The VAT block and its two trailing blank lines appear only when there is at least
            // one VAT group.
            if (VatGroups.Any())
            {
                foreach (var line in VatGroups)
                {
                    output.AddRange(line.FitToWidth(width));
                }
                output.Add(emptyLine);
                output.Add(emptyLine);
            }


            // Each payment prints its localized method name and amount, and no blank line follows.
            foreach (var line in PaymentMethods)
            {
                output.AddRange(line.FitToWidth(width));
            }

            // The longest localized caption sets a shared caption column width, so the values of
            // the access block line up.
            var captions =
                new[]
                    {
                        GaldaRexResource.Resource("ReceiptCaptionArticle"),
                        GaldaRexResource.Resource("ReceiptCaptionStudentGroup"),
                        GaldaRexResource.Resource("ReceiptCaptionIdentificationNumber"),
                        GaldaRexResource.Resource("ReceiptCaptionValid"),
                        GaldaRexResource.Resource("ReceiptCaptionCustomer")
                    };

            // The access block sits between two underscore separators and is left out when nothing
            // was sold. Each entry needs PERSON and its ADDRESS, which are read without null
            // checks.
            if (SoldAccess.Any())
            {
                output.Add(ReceiptHelper.GetSeparator(width, '_'));
                foreach (var line in SoldAccess)
                {
                    var captionWidth = captions.Select(c => c.Length).Max();

                    output.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptCaptionArticle"),
                                                                line.RegisterDescription, captionWidth));

                    // The student group row is the only optional row of an entry.
                    if (!string.IsNullOrEmpty(line.StudentGroupDescription))
                    {
                        output.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptCaptionStudentGroup"),
                                                                   line.StudentGroupDescription, captionWidth));
                    }

                    output.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptCaptionIdentificationNumber"),
                                                                line.ExternalNumber, captionWidth));
                    // The validity row shows the start date, the localized "To" and LastValidDate,
                    // which is the day before the stored end.
                    output.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptCaptionValid"),
                                                             String.Format("{0} {1} {2}", 
                                                                 DateTimeHelper.GetDateString(line.AccessStartDate), 
                                                                             GaldaRexResource.Resource("To"), 
                                                                             DateTimeHelper.GetDateString(line.LastValidDate)),
                                                                 captionWidth));
                    output.AddRange(ReceiptHelper.FitToWidth(width, GaldaRexResource.Resource("ReceiptCaptionCustomer"),
                                                                line.PERSON.FullNameDeleted, captionWidth));
                    // The two address lines use an empty caption, so they align under the customer
                    // name.
                    output.AddRange(ReceiptHelper.FitToWidth(width, String.Empty, AddressHelper.GetFullAddressLine1(line.PERSON.ADDRESS.Street, line.PERSON.ADDRESS.HouseNumber, line.PERSON.ADDRESS.HouseNumberAddition), captionWidth));
                    output.AddRange(ReceiptHelper.FitToWidth(width, String.Empty, AddressHelper.GetFullAddressLine2(line.PERSON.ADDRESS.ZipCode, line.PERSON.ADDRESS.City), captionWidth));
                }
                output.Add(ReceiptHelper.GetSeparator(width, '_'));
            }

            // Any canceled installment adds a signature line, "Signature: " followed by
            // underscores up to the full width. Two blank lines come before it and one after it.
            if (ConceptOrderLines.Any(x => x.IsCanceledInstallment))
            {
                string signatureSpace = GaldaRexResource.Resource("Signature");
                output.Add(emptyLine);
                output.Add(emptyLine);
                output.Add(string.Format("{0}: ", signatureSpace).PadRight(width, '_'));
                output.Add(emptyLine);
            }

            // The footer is optional.
            if (Footer != null)
            {
                output.AddRange(Footer.FitToWidth(width));
            }

            return output.ToArray();
        }

        public class Order
        {
            public string Remark { get; set; }
            public DateTime TimeStamp { get; set; }

            public string SepaReference { get; set; }
        }

        public class VatGroup
        {
            public string Description { get; set; }
            public decimal VatValue { get; set; }
            public decimal Percentage { get; set; }

            public string[] FitToWidth(int width)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                // The value column is " EUR" plus the amount padded to 13, 17 characters in all;
                // e.g. 3.15 gives " EUR", 9 spaces and "3.15".
                var valueString = " EUR" + String.Format("{0:0.00}", VatValue).PadLeft(13, ' ');

                // E.g. Description "Low" at 9 gives "Low (9.00%)". With width 40 the description
                // has 23 characters before the value.
                var description = String.Format("{0} ({1:0.00}%)", Description, Percentage);
                var descriptionWidth = width - valueString.Length;
                // When the description is too long for the space left, it goes on its own
                // full-width line and the value is right-aligned on a second line.
                if (description.Length > descriptionWidth)
                    return new[] { description.Truncate(width).PadRight(width, ' '), valueString.PadLeft(width, ' ') };

                return new[] { description.PadRight(descriptionWidth, ' ') + valueString };
            }
        }


        /// <summary>
        /// Inside this class this nested type hides the top-level PaymentMethod, so PaymentMethods
        /// holds these receipt rows and not the model type.
        /// </summary>
        public class PaymentMethod
        {
            public string Description { get; set; }

            public decimal Value { get; set; }
            public bool IsAdditionalEmv { get; set; }

            public string[] FitToWidth(int width)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                var valueString = " EUR" + String.Format("{0:0.00}", Value).PadLeft(13, ' ');

                // Description must be a PaymentMethodEnum member name, and the parsed value is
                // what gets localized. Enum.Parse throws for any other text.
                var description =
                    GaldaRexResource.Resource((PaymentMethodEnum)Enum.Parse(typeof(PaymentMethodEnum), Description));
                var descriptionWidth = width - valueString.Length;
                // Uses the same two-line fallback as VatGroup when the description does not fit.
                if (description.Length > descriptionWidth)
                    return new[] { description.Truncate(width).PadRight(width, ' '), valueString.PadLeft(width, ' ') };

                return new[] { description.PadRight(descriptionWidth, ' ') + valueString };
            }
        }

        public class Access
        {
            public string StudentGroupDescription { get; set; }

            public string RegisterDescription { get; set; }

            public int SoldCredits { get; set; }
            public System.DateTime AccessStartDate { get; set; }
            public System.DateTime AccessEndDate { get; set; }

            /// <summary>
            /// The last valid day is one day before AccessEndDate; e.g. an end at midnight of day
            /// 10 gives day 9. The DEFAULT_DATE sentinel and DateTime.MinValue are returned
            /// unchanged, which also keeps MinValue from failing in AddDays(-1).
            /// </summary>
            public System.DateTime LastValidDate
            {
                get
                {
                    if (AccessEndDate == GaldaRexEntities.DEFAULT_DATE)
                    {
                        return GaldaRexEntities.DEFAULT_DATE;
                    }
                    return (AccessEndDate == DateTime.MinValue) ? DateTime.MinValue : AccessEndDate.AddDays(-1);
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
                if (width == 0)
                {
                    return new string[0];
                }
                 // Word-wraps the advertising text to the width and centers each wrapped line.
                 return StringHelper.WordWrap(AdvertisingTextOnReceipt, width)
                                .Select(l => l.Center(width, ' ')).ToArray();
            }
        }


        /// <summary>
        /// One receipt row. Rows with PackageLine_id set are package items.
        /// </summary>
        public class ConceptOrderLine
        {
            public string RegisterType { get; set; }
            public decimal? Tariff { get; set; }
            public decimal? CalculatedTariff { get; set; }
            public int Quantity { get; set; }
            public decimal VatTariff { get; set; }
            public decimal VatPercentage { get; set; }
            public string Description { get; set; }
            public int? PackageLine_id { get; set; }
            public decimal? PackageTariff { get; set; }

            public string SepaReference { get; set; }

            public string Remark { get; set; }

            public int Period { get; set; }

            public bool IsCanceledInstallment { get; set; }

            /// <summary>
            /// Chooses the tariff that is shown and multiplied in the row: PackageTariff for a
            /// package line, null for a package item, so the row prints without quantity, tariff or
            /// price, and CalculatedTariff otherwise.
            /// </summary>
            public decimal? DisplayedTariff
            {
                get
                {
                    if (RegisterType_t == REGISTER.RegisterTypeEnum.Package)
                    {
                        return PackageTariff;
                    }
                    if (IsPackageItem)
                    {
                        return null;
                    }
                    return CalculatedTariff;
                }
            }
            /// <summary>
            /// Parsed on each read. An empty string gives Undefined, and an unknown name makes
            /// Enum.Parse throw.
            /// </summary>
            public REGISTER.RegisterTypeEnum RegisterType_t
            {
                get
                {
                    if (string.IsNullOrEmpty(RegisterType))
                    {
                        return REGISTER.RegisterTypeEnum.Undefined;
                    }
                    return (REGISTER.RegisterTypeEnum)Enum.Parse(typeof(REGISTER.RegisterTypeEnum), RegisterType);
                }
            }
            public bool IsPackageItem
            {
                get
                {
                    return PackageLine_id.HasValue;
                }
            }

            /// <summary>
            /// Package items get a two-space indent under their package. A row without a
            /// description is described by the SepaReference and Period properties, as the
            /// localized SEPA reference label plus an installment number.
            /// </summary>
            public string GetDescription(int period)
            {
                string desc;
                if (!string.IsNullOrEmpty(Description))
                {
                    if (IsPackageItem)
                    {
                        desc = "  " + Description;
                    }
                    else
                    {
                        desc = Description;
                    }
                }
                else
                {
                    desc = string.Format("{0} {1}, {2} {3}", GaldaRexResource.Resource("SepaReference"), SepaReference, GaldaRexResource.Resource("Installment"), Period);
                }
                return desc;
            }

            public string[] FitToWidth(int width, int period)
            {
                if (width == 0)
                {
                    return new string[0];
                }
                var description = GetDescription(period);
                // With no displayed tariff all three strings are empty, which makes the static
                // overload print the description alone. The price is quantity times displayed
                // tariff; e.g. 2 × 3.50 gives 7.00.
                var quantityString = DisplayedTariff == null ? string.Empty : Quantity.ToString();
                var tariffString = DisplayedTariff == null ? string.Empty : string.Format("{0:0.00}", DisplayedTariff);
                var priceString = DisplayedTariff == null ? string.Empty : string.Format("{0:0.00}", Quantity * DisplayedTariff);
                // The remark is appended only for Payin and Payout rows.
                return
                    FitToWidth(description, quantityString, tariffString, priceString, width, RegisterType_t == REGISTER.RegisterTypeEnum.Payin || RegisterType_t == REGISTER.RegisterTypeEnum.Payout ? Remark : string.Empty);
            }

            /// <summary>
            /// Shared by the column header and every row, so both use one column layout.
            /// </summary>
            public static string[] FitToWidth(string description, string quantity, string tariff, string price, int width, string remark = "")
            {
                if (width == 0)
                {
                    return new string[0];
                }
                var lines = new List<string>();

                // When there are no numbers, a single description line is truncated or padded to
                // the width.
                if (string.IsNullOrEmpty(quantity) && string.IsNullOrEmpty(tariff) && string.IsNullOrEmpty(price))
                    lines.Add(description.Truncate(width).PadRight(width, ' '));
                else
                {

                    // The columns are fixed at 4, 9 and 10 characters, 23 in all: quantity "2",
                    // tariff "3.50" and price "7.00" give "   2     3.50      7.00". With width 40
                    // the description gets 17 characters and the row is exactly 40. A longer
                    // description goes on its own line, with the numbers right-aligned below it.
                    var lastline = (quantity ?? string.Empty).PadLeft(4, ' ') + (tariff ?? string.Empty).PadLeft(9, ' ') + price.PadLeft(10, ' ');
                    var descriptionWidth = width - lastline.Length;

                    if (description.Length > descriptionWidth)
                    {
                        lines.Add(description.Truncate(width).PadRight(width, ' '));
                        lines.Add(lastline.PadLeft(width, ' '));
                    }
                    else
                    {
                        lines.Add(description.PadRight(descriptionWidth, ' ') + lastline);
                    }
                }

                // The remark is wrapped to the width minus 4, and each wrapped line is indented 4
                // spaces and padded to the width.
                if (!string.IsNullOrEmpty(remark))
                {
                    lines.AddRange
                        (StringHelper.WordWrap(remark, width - 4)
                             .Select(l => (string.Empty.PadRight(4, ' ') + l).PadRight(width, ' ')));
                }

                return lines.ToArray();
            }
        }
    }
}
