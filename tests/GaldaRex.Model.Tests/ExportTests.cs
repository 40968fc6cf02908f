/*
 * Exercises the export model end to end. Builders assemble a CSV template and a fixed-width TXT
 * template in memory, along with sample sales and payment rows. ExportFile then joins the header
 * row and one formatted line per row into a whole file, which the file tests compare against
 * expected text. Other tests check smaller pieces on their own: the source and field catalogue,
 * template validation, row-to-model mapping, string cutting, padding, quoting and signs, date
 * fields, fixed values and running numbers, JSON output, and option symbols and labels. InCulture
 * swaps the thread culture and restores it afterwards, and AssertFile accepts either of two dates
 * so a run across midnight still passes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GaldaRex.Model.Export;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Enum.Frontend;
using GaldaRex.Model.Export.Exceptions;
using GaldaRex.Model.Export.Helpers;
using GaldaRex.Model.Export.Implementations;
using GaldaRex.Model.Export.Interfaces;
using Newtonsoft.Json.Linq;
using Xunit;
using J = GaldaRex.Model.Export.Enum.Backend.ExportFieldJustificationEnum;
using P = GaldaRex.Model.Export.Enum.Backend.ExportPaddingCharacterEnum;
using F = GaldaRex.Model.Export.Enum.Backend.ExportFieldEnum;
using S = GaldaRex.Model.Export.Enum.Backend.ExportSourceEnum;

namespace GaldaRex.Model.Tests
{
    /// <summary>
    /// Each test builds its own templates through the builders below, so a change made to one
    /// template, such as a smaller FixedLineWidth, never reaches another test.
    /// </summary>
    public class ExportTests
    {
        // ---- builders: a template as the template editor stores it, rows as SP_GENERATEEXPORTDATA writes them ----

        private static EXPORTTEMPLATE Template(ExportFileTypeEnum type, ExportDelimiterEnum delimiter, ExportQuoteEnum quote, ExportDecimalSymbolEnum decimalSymbol, int fixedLineWidth)
        {
            // Both templates share these values: dates as yyyyMMdd, "+" and "-" as signs, and CRLF
            // line ends, which is why every expected line ends in \r\n.
            var t = new EXPORTTEMPLATE
            {
                DefaultFileName = "kassa", FileType_t = type, Delimiter_t = delimiter, QuotationMark_t = quote,
                LineEndingSymbol_t = ExportLineEndingSymbolEnum.CarriageReturnLineFeed, DecimalSymbol_t = decimalSymbol,
                DateFormat = "yyyyMMdd", PositiveSign = "+", NegativeSign = "-", FixedLineWidth = fixedLineWidth
            };
            // VAT group 1 exports as H and group 2 as L. The sample sales carry only the group id,
            // so the H and L in the expected files come from this mapping.
            t.EXPORTTEMPLATE_VATGROUP.Add(new EXPORTTEMPLATE_VATGROUP { VatGroup_id = 1, ExportCode = "H" });
            t.EXPORTTEMPLATE_VATGROUP.Add(new EXPORTTEMPLATE_VATGROUP { VatGroup_id = 2, ExportCode = "L" });
            return t;
        }

        /// <summary>
        /// Registers the setting on the template, where Validate inspects it, and returns it so a
        /// fixed-value column can point to it. The running-number setting is shared by the sales
        /// and payment columns.
        /// </summary>
        private static EXPORTSETTING Setting(EXPORTTEMPLATE t, string description, string value, int length, bool autoIncrement = false)
        {
            var s = new EXPORTSETTING { Description = description, Value = value, Length = length, AutoIncrement = autoIncrement };
            t.EXPORTSETTING.Add(s);
            return s;
        }

        /// <summary>
        /// Generic over the three column collections. DisplayOrder defaults to the number of
        /// columns already added, so columns sort in build order (0, 1, 2, ...). Passing order -1
        /// puts a column ahead of all of them, as the TXT running number does.
        /// </summary>
        private static T Column<T>(ICollection<T> columns, S source, F field, int length, J justification = J.Left, P padding = P.None,
            int integerLength = 0, int fractionLength = 0, EXPORTSETTING setting = null, int? order = null) where T : IExportColumnSetting, new()
        {
            var c = new T
            {
                Source_t = source, Field_t = field, Length = length, Justification_t = justification, PaddingCharacter_t = padding,
                DecimalIntegerLength = integerLength, DecimalFractionLength = fractionLength, EXPORTSETTING = setting,
                DisplayOrder = order ?? columns.Count
            };
            columns.Add(c);
            return c;
        }

        private static EXPORTDATASALES Sale(string register, string ledger, int vatGroup, int quantity, decimal tariff) =>
            new EXPORTDATASALES { RegisterDescription = register, RegisterLedgerAccount1Number = ledger, VatGroup_id = vatGroup, Quantity = quantity, Tariff = tariff };

        private static EXPORTDATAPAYMENT Payment(string ledger, string description, decimal amount, int quantity) =>
            new EXPORTDATAPAYMENT { PaymentMethodLedgerAccountNumber = ledger, PaymentMethodLedgerAccountDescription = description, Amount = amount, Quantity = quantity };

        /// <summary>
        /// One positive and one negative tariff, so both sign paths appear in the files. "Kantine
        /// en bar" is longer than the 10-character TXT column and gets cut.
        /// </summary>
        private static readonly EXPORTDATASALES[] Sales = { Sale("Kantine en bar", "8000", 1, 2, 12.5m), Sale("Keuken", "8010", 2, 1, -3m) };
        /// <summary>
        /// The second payment has an empty description, which shows as "" in the CSV and as 12
        /// spaces in the TXT file.
        /// </summary>
        private static readonly EXPORTDATAPAYMENT[] Payments = { Payment("1000", "Kas", 9.5m, 1), Payment("1100", "", -1m, 2) };

        /// <summary>Delimited CSV: ";" between fields, double quotes, decimal comma, no padding.</summary>
        private static EXPORTTEMPLATE CsvTemplate()
        {
            // A width of 200 is far more than these rows need, so only the TXT template exercises
            // the line-width check.
            var t = Template(ExportFileTypeEnum.Csv, ExportDelimiterEnum.Semicolon, ExportQuoteEnum.Double, ExportDecimalSymbolEnum.Comma, 200);
            // Running number with start value 100 and six digits. Row n prints 100 + n, so the
            // first row gives 000101 even though this template pads nothing else.
            var run = Setting(t, "Regel", "100", 6, autoIncrement: true);
            Column(t.EXPORTHEADERCONFIG, S.FixedValueField, F.Undefined, 20, setting: Setting(t, "Titel", "Kassa-export", 20));
            Column(t.EXPORTHEADERCONFIG, S.ExportDate, F.FormattedDate, 8);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.RegisterDescription, 30);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.RegisterLedgerAccount1, 10);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.VatCode, 2);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.Quantity, 6);
            // With integer length 1 and two decimals, 12.5 prints as +12,50 under the comma
            // symbol.
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.Tariff, 12, integerLength: 1, fractionLength: 2);
            Column(t.EXPORTSALESROWCONFIG, S.FixedValueField, F.Undefined, 6, setting: run);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentLedgerAccount, 10);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentLedgerAccountDescription, 30);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentAmount, 12, integerLength: 1, fractionLength: 2);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentQuantity, 4);
            Column(t.EXPORTPAYMENTROWCONFIG, S.FixedValueField, F.Undefined, 6, setting: run);
            return t;
        }

        /// <summary>Fixed width TXT: no delimiter or quotes, implied decimals, each column padded to its length.</summary>
        private static EXPORTTEMPLATE TxtTemplate()
        {
            // Line width 40. The widest row is sales at 5 + 10 + 6 + 3 + 4 + 8 = 36, while
            // payments take 34 and the header 22.
            var t = Template(ExportFileTypeEnum.Txt, ExportDelimiterEnum.None, ExportQuoteEnum.None, ExportDecimalSymbolEnum.None, 40);
            var run = Setting(t, "Regel", "100", 5, autoIncrement: true);
            // KASSA fills 5 of the 10 places and the remaining 5 become dashes.
            Column(t.EXPORTHEADERCONFIG, S.FixedValueField, F.Undefined, 10, J.Left, P.Dash, setting: Setting(t, "Titel", "KASSA", 10));
            Column(t.EXPORTHEADERCONFIG, S.ExportDate, F.FormattedDate, 8, J.Left, P.Space);
            // An empty setting still fills its column, giving four spaces at the end of the header
            // line.
            Column(t.EXPORTHEADERCONFIG, S.FixedValueField, F.Undefined, 4, J.Left, P.Space, setting: Setting(t, "Reserve", "", 4));
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.RegisterDescription, 10, J.Left, P.Space);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.RegisterLedgerAccount1, 6, J.Right, P.Zero);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.VatCode, 3, J.Left, P.Space);
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.Quantity, 4, J.Right, P.Zero);
            // Five integer and two fraction digits with no decimal symbol, so 12.5 gives +0001250:
            // the sign plus seven digits fill the 8 places.
            Column(t.EXPORTSALESROWCONFIG, S.SalesData, F.Tariff, 8, J.Right, P.Zero, 5, 2);
            // Order -1 puts the running number before the sales fields, whereas in the CSV
            // template it comes last.
            Column(t.EXPORTSALESROWCONFIG, S.FixedValueField, F.Undefined, 5, J.Right, P.Zero, setting: run, order: -1);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentLedgerAccount, 6, J.Right, P.Zero);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentLedgerAccountDescription, 12, J.Left, P.Space);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentAmount, 8, J.Right, P.Zero, 5, 2);
            Column(t.EXPORTPAYMENTROWCONFIG, S.PaymentData, F.PaymentQuantity, 3, J.Right, P.Zero);
            Column(t.EXPORTPAYMENTROWCONFIG, S.FixedValueField, F.Undefined, 5, J.Right, P.Zero, setting: run, order: -1);
            return t;
        }

        /// <summary>The file as a caller assembles it: header, then one line per sales and payment row, numbered on.</summary>
        private static string ExportFile(EXPORTTEMPLATE t)
        {
            // The delimiter text is empty for the TXT template, so its fields are simply
            // concatenated.
            string delimiter = t.Delimiter_t.GetTextValue(), lineEnd = t.LineEndingSymbol_t.GetTextValue();
            // Each field formats itself against the template, which supplies quoting, padding,
            // decimal symbol and signs.
            Func<IEnumerable<ExportModelField>, string> line = fields => string.Join(delimiter, fields.Select(f => f.Value.ToString(f, t)));
            // One counter serves both row kinds: sales take 1 and 2, payments 3 and 4, giving
            // running numbers 101 to 104. AddRange enumerates each Select at once, so the
            // increments happen in this order.
            int number = 0;
            var lines = new List<string> { t.ExtractHeaderRow() };
            lines.AddRange(Sales.Select(r => line(SalesDataExportModel.Initialize(r).ExtractModelFields(t, x => x.EXPORTSALESROWCONFIG, ++number))));
            lines.AddRange(Payments.Select(r => line(PaymentDataExportModel.Initialize(r).ExtractModelFields(t, x => x.EXPORTPAYMENTROWCONFIG, ++number))));
            // Every line, the last one included, ends with the line-ending symbol.
            return string.Concat(lines.Select(l => l + lineEnd));
        }

        /// <summary>
        /// Runs the action under the named culture. The finally block restores the old culture even
        /// when an assertion throws, so later tests on the thread are unaffected. An empty name
        /// selects the invariant culture.
        /// </summary>
        private static void InCulture(string name, Action action)
        {
            var saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        /// <summary>The header carries today's date; accept the date taken before or after the export.</summary>
        private static void AssertFile(Func<string, string> expected, Func<string> export)
        {
            // The date is read both before and after the export, because the export reads the
            // clock itself. If midnight passes in between, either date is accepted.
            string before = DateTime.Now.ToString("yyyyMMdd");
            string file = export();
            Assert.Contains(file, new[] { expected(before), expected(DateTime.Now.ToString("yyyyMMdd")) });
        }


        [Fact]
        public void CatalogueListsEachSourceWithItsFieldsAndRowType()
        {
            // Passing null lists every source.
            var sources = ExportHelper.GetModelNames(null).ToList();

            Assert.Equal(new[] { "Verkoop gegevens", "Geexporteerde datum", "Betaalgegevens" }, sources.Select(s => s.Name));
            // Source values are sales 2, export date 3 and payments 4.
            Assert.Equal(new[] { 2, 3, 4 }, sources.Select(s => s.Value));
            Assert.Equal(new[] { ExportRowTypeEnum.SalesRow, ExportRowTypeEnum.All, ExportRowTypeEnum.PaymentRow }, sources.Select(s => s.RowType).ToArray());
            Assert.All(sources, s => Assert.Empty(s.Actions));

            var sales = sources[0].Fields;
            Assert.Equal(19, sales.Count);                               // VatGroupId is [HideFromUi]
            Assert.DoesNotContain(sales, f => f.Field == F.Undefined);
            var quantity = sales.Single(f => f.Field == F.Quantity);
            // Quantity has key "8", type Int and a suggested column width of 6.
            Assert.Equal(("8", ExportFieldDataTypeEnum.Int, 6), (quantity.Key, quantity.DataType, quantity.SuggestedLength));
            Assert.Equal(("BTW code", ExportFieldDataTypeEnum.String), sales.Where(f => f.Field == F.VatCode).Select(f => (f.FromResource, f.DataType)).Single());
            Assert.Equal(ExportFieldDataTypeEnum.Decimal, sources[2].Fields.Single(f => f.Field == F.PaymentAmount).DataType);
            var week = sources[1].Fields.Single(f => f.Field == F.WeekNumber);
            Assert.Equal(("Weeknummer", ExportFieldDataTypeEnum.Int, 2), (week.FromResource, week.DataType, week.SuggestedLength));
            // Twelve date fields, the same twelve that DateColumnsResolveFromTheExportDate
            // resolves.
            Assert.Equal(12, sources[1].Fields.Count);

            // From an instance: only the source asked for (ExportDate = 3 is not a set of flags 1|2).
            Assert.Equal(new[] { "Geexporteerde datum" }, ExportHelper.GetModelNames(null, S.ExportDate, true).Select(s => s.Name));
            // ToList forces the enumeration, so any exception raised while iterating happens
            // inside Assert.Throws.
            Assert.Throws<ArgumentException>(() => ExportHelper.GetModelNames(null, S.Undefined, true).ToList());
        }


        [Fact]
        public void ValidateRefusesTheDelimiterInASettingAndRowsWiderThanTheLine()
        {
            // Both sample templates pass, so each failure below comes only from the single change
            // made to that template.
            CsvTemplate().Validate();
            TxtTemplate().Validate();

            var csv = CsvTemplate();
            // A fixed value containing the semicolon delimiter would split into two fields on a
            // CSV line.
            Setting(csv, "Omschrijving", "kas;bank", 8);
            Assert.Throws<TemplateConfigurationException>(() => csv.Validate());

            var txt = TxtTemplate();
            Setting(txt, "Omschrijving", "kas;bank", 8);                 // no delimiter: allowed
            txt.Validate();
            txt.FixedLineWidth = 35;                                     // sales columns take 36
            Assert.Throws<TemplateConfigurationException>(() => txt.Validate());
        }


        [Fact]
        public void DelimitedCsvFileComesOutAsTheSettingsSay()
        {
            // Runs under nl-NL so the result does not depend on the machine culture. Every field,
            // dates and numbers included, is wrapped in double quotes, and the empty description
            // still yields "".
            InCulture("nl-NL", () => AssertFile(date =>
                "\"Kassa-export\";\"" + date + "\"\r\n" +
                "\"Kantine en bar\";\"8000\";\"H\";\"2\";\"+12,50\";\"000101\"\r\n" +
                "\"Keuken\";\"8010\";\"L\";\"1\";\"-3,00\";\"000102\"\r\n" +
                "\"1000\";\"Kas\";\"+9,50\";\"1\";\"000103\"\r\n" +
                "\"1100\";\"\";\"-1,00\";\"2\";\"000104\"\r\n",
                () => ExportFile(CsvTemplate())));
        }

        [Fact]
        public void FixedWidthTxtFileComesOutAsTheSettingsSay()
        {
            // Text is cut to the column, empty values fill it, the VAT code follows its own column.
            InCulture("nl-NL", () => AssertFile(date =>
                "KASSA-----" + date + "    \r\n" +
                "00101" + "Kantine en" + "008000" + "H  " + "0002" + "+0001250" + "\r\n" +
                "00102" + "Keuken    " + "008010" + "L  " + "0001" + "-0000300" + "\r\n" +
                "00103" + "001000" + "Kas         " + "+0000950" + "001" + "\r\n" +
                "00104" + "001100" + "            " + "-0000100" + "002" + "\r\n",
                () => ExportFile(TxtTemplate())));
        }


        /// <summary>
        /// Checks that Initialize copies each data column into the matching model property, for
        /// example RegisterLedgerAccount2Number into RegisterLedgerAccount2 and VatGroupCode into
        /// VatCode.
        /// </summary>
        [Fact]
        public void ExportDataRowsBecomeModels()
        {
            var sale = SalesDataExportModel.Initialize(new EXPORTDATASALES
            {
                RegisterDescription = "Bar", RegisterLedgerAccount2Number = "8020", AccommodationLedgerAccountNumber = "8900",
                VatGroup_id = 2, VatGroupCode = "L", Quantity = 3, Tariff = -4.5m, PriceEx = 3.72m, VatPercentage = 21m
            });
            Assert.Equal(("Bar", "8020", "8900", 2, "L", 3, -4.5m, 3.72m, 21m),
                (sale.RegisterDescription, sale.RegisterLedgerAccount2, sale.AccommodationLedgerAccountNumber, sale.VatGroupId, sale.VatCode, sale.Quantity, sale.Tariff, sale.PriceEx, sale.VatPercentage));
            Assert.Equal((S.SalesData, ExportRowTypeEnum.SalesRow), (sale.Source, sale.RowType));

            var payment = PaymentDataExportModel.Initialize(Payment("1000", "Kas", 9.5m, 1));
            Assert.Equal(("1000", "Kas", 9.5m, 1), (payment.PaymentLedgerAccount, payment.PaymentLedgerAccountDescription, payment.Amount, payment.Quantity));
            Assert.Equal((S.PaymentData, ExportRowTypeEnum.PaymentRow), (payment.Source, payment.RowType));
            // Properties come in declaration order and map to these four field names.
            Assert.Equal(new[] { "PaymentLedgerAccount", "PaymentLedgerAccountDescription", "Amount", "Quantity" },
                payment.Properties.Select(p => ((IExportFieldMap)p).FieldName));
        }


        [Fact]
        public void ExportStringCutsFormatsPadsAndQuotes()
        {
            // Text longer than the column is cut, six characters down to four.
            Assert.Equal("abcd", new ExportString<string>("abcdef", 4).SetPadding(P.Space).ToString());
            Assert.Equal("ab--", new ExportString<string>("ab", 4).SetPadding(P.Dash).SetJustification(J.Left).ToString());
            // 42 is right-justified and zero-padded to five places, and the quotes are added
            // outside that width.
            Assert.Equal("'00042'", new ExportString<int>(42, 5).SetPadding(P.Zero).SetJustification(J.Right).SetQuote(ExportQuoteEnum.Single).ToString());
            // -1234.567 rounds to two decimals, its integer part pads to five digits as 01234, and
            // CR takes the place of the minus: 2 + 5 + 1 + 2 = 10 characters.
            Assert.Equal("CR01234.57", new ExportString<decimal>(-1234.567m, 10).SetType(ExportFieldDataTypeEnum.Decimal)
                .SetDecimal(ExportDecimalSymbolEnum.Period, 5, 2).SetPositive(true, "DB").SetNegative(true, "CR").ToString());
            // Decimals are formatted before they are cut to the column.
            Assert.Equal("-1234567", new ExportString<decimal>(-12345.67m, 8).SetType(ExportFieldDataTypeEnum.Decimal)
                .SetDecimal(ExportDecimalSymbolEnum.None, 5, 2).ToString());
            // Signs off: no positive sign, "-" for negatives.
            Assert.Equal("-1.50", new ExportString<decimal>(-1.5m, 10).SetType(ExportFieldDataTypeEnum.Decimal)
                .SetDecimal(ExportDecimalSymbolEnum.Period, 1, 2).SetPositive(false, "+").SetNegative(false, "CR").ToString());
            // Empty: nothing between delimiters, full padding in a fixed-width line, quoted either way when quoted.
            Assert.Equal("", new ExportString<string>(null, 4).SetDelimiter(true).SetPadding(P.X).ToString());
            // Without a delimiter, the empty value is padded to the full four places.
            Assert.Equal("XXXX", new ExportString<string>("", 4).SetPadding(P.X).ToString());
            // Undefined padding has no character, so nothing is added.
            Assert.Equal("", new ExportString<string>("", 4).SetPadding(P.Undefined).ToString());
            Assert.Equal("\"\"", new ExportString<string>("", 4).SetDelimiter(true).SetPadding(P.None).SetQuote(ExportQuoteEnum.Double).ToString());
        }


        [Fact]
        public void DateColumnsResolveFromTheExportDate()
        {
            // Only DateFormat is set, and it shapes the FormattedDate field.
            var template = new EXPORTTEMPLATE { DateFormat = "dd-MM-yyyy" };
            var date = new DateTime(2024, 2, 5, 9, 7, 3);
            Func<F, DateTime, object> value = (field, d) =>
                new DateExportModel().ResolveValue(new EXPORTHEADERCONFIG { Source_t = S.ExportDate, Field_t = field }, d, template).Value;

            // The invariant culture gives English day and month names.
            InCulture("", () =>
            {
                // The test date is a Monday in ISO week 6, with time 09:07:03.
                var expected = new object[] { 5, "Monday", "Mon", 6, 2, "February", "Feb", 2024, 9, 7, 3, "05-02-2024" };
                var fields = new[] { F.Day, F.DayName, F.DayNameShort, F.WeekNumber, F.Month, F.MonthName, F.MonthNameShort, F.Year, F.Hour, F.Minute, F.Second, F.FormattedDate };
                Assert.Equal(expected, fields.Select(f => value(f, date)));
            });
            // A config without a source still resolves the year as an Int, labelled with its key,
            // Year.
            var year = new DateExportModel().ResolveValue(new EXPORTHEADERCONFIG { Field_t = F.Year }, date, template);
            Assert.Equal(("Year", ExportFieldDataTypeEnum.Int), (year.FromResource, year.DataType));
            // ISO weeks across the turn of the year.
            Assert.Equal(new object[] { 53, 1 }, new[] { new DateTime(2021, 1, 3), new DateTime(2024, 12, 30) }.Select(d => value(F.WeekNumber, d)));
            // Tariff is not a date field, so it fails with IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => value(F.Tariff, date));
        }


        [Fact]
        public void FixedValuesAndRunningNumbers()
        {
            var t = new EXPORTTEMPLATE();
            // A plain setting returns its value as text, labelled with the setting's description.
            var fixedValue = new EXPORTHEADERCONFIG { EXPORTSETTING = Setting(t, "Dagboek", "KAS", 3) };
            var field = fixedValue.ResolveFreeFieldValue(t);
            Assert.Equal(("KAS", "Dagboek", ExportFieldDataTypeEnum.String), (field.Value, field.FromResource, field.DataType));

            fixedValue.EXPORTSETTING.OverriddenValue = "BNK";                 // the override wins and is kept
            Assert.Equal(("BNK", "BNK"), (fixedValue.ResolveFreeFieldValue(t).Value, fixedValue.EXPORTSETTING.Value));

            var running = new EXPORTSALESROWCONFIG { EXPORTSETTING = Setting(t, "Regel", "100", 6, autoIncrement: true) };
            // Start value 100 plus row 5 gives 105, zero-padded to the setting length of 6.
            var number = running.ResolveFreeFieldValue(t, 5);
            Assert.Equal(("000105", ExportFieldDataTypeEnum.Int), (number.Value, number.DataType));
            // An auto-increment setting needs a row number.
            Assert.Throws<ArgumentException>(() => running.ResolveFreeFieldValue(t));
            // A config with no setting has nothing to resolve.
            Assert.Throws<InvalidOperationException>(() => new EXPORTSALESROWCONFIG().ResolveFreeFieldValue(t));
        }


        [Fact]
        public void SalesRowAsJson()
        {
            string json = null;
            // Invariant culture, so the tariff serializes with a period, as 12.5.
            InCulture("", () => json = new SalesDataExportModel().ExtractToJson(Sale("Bar", "8000", 1, 2, 12.5m)));

            var o = JObject.Parse(json);
            // 20 properties: the 19 catalogue fields plus the hidden VatGroupId.
            Assert.Equal(20, o.Count);
            // Numbers come out as strings, and an unset remark as an empty string rather than
            // null.
            Assert.Equal(("Bar", "8000", "1", "2", "12.5", ""), ((string)o["RegisterDescription"], (string)o["LedgerAccount1"],
                (string)o["VatGroupId"], (string)o["Quantity"], (string)o["Tariff"], (string)o["ConceptOrderLineRemark"]));
            Assert.Equal(JTokenType.Null, o["VatCode"].Type);                   // VatGroupCode is not filled from the database
            Assert.Contains("\n  \"", json);                                      // indented
        }


        [Fact]
        public void OptionSymbolsAndLabels()
        {
            // Each option maps to the literal it writes. The None members write nothing and return
            // false from their Has method.
            Assert.Equal(new[] { "", ",", ";", "|", "\t" }, new[] { ExportDelimiterEnum.None, ExportDelimiterEnum.Comma,
                ExportDelimiterEnum.Semicolon, ExportDelimiterEnum.Pipe, ExportDelimiterEnum.Tab }.Select(x => x.GetTextValue()));
            Assert.Equal((false, true), (ExportDelimiterEnum.None.HasDelimiter(), ExportDelimiterEnum.Tab.HasDelimiter()));
            Assert.Equal(new[] { "", "'", "\"", "|" }, new[] { ExportQuoteEnum.None, ExportQuoteEnum.Single,
                ExportQuoteEnum.Double, ExportQuoteEnum.Pipe }.Select(x => x.GetTextValue()));
            Assert.Equal((false, true), (ExportQuoteEnum.None.HasQuote(), ExportQuoteEnum.Pipe.HasQuote()));
            Assert.Equal(new[] { "", ",", ".", " " }, new[] { ExportDecimalSymbolEnum.None, ExportDecimalSymbolEnum.Comma,
                ExportDecimalSymbolEnum.Period, ExportDecimalSymbolEnum.Space }.Select(x => x.GetTextValue()));
            Assert.Equal((false, true), (ExportDecimalSymbolEnum.None.HasDecimalSymbol(), ExportDecimalSymbolEnum.Space.HasDecimalSymbol()));
            Assert.Equal(new[] { "", "\r", "\n", "\r\n" }, new[] { ExportLineEndingSymbolEnum.None, ExportLineEndingSymbolEnum.CarriageReturn,
                ExportLineEndingSymbolEnum.LineFeed, ExportLineEndingSymbolEnum.CarriageReturnLineFeed }.Select(x => x.GetTextValue()));
            Assert.Equal((false, true), (ExportLineEndingSymbolEnum.None.HasLineEndingSymbol(), ExportLineEndingSymbolEnum.LineFeed.HasLineEndingSymbol()));
            // Both Undefined and None give no padding character.
            Assert.Equal(new char?[] { null, ' ', 'X', '-', null, '0' }, new[] { P.Undefined, P.Space, P.X, P.Dash, P.None, P.Zero }.Select(x => x.GetCharValue()));
            Assert.Equal((false, true), (P.None.HasPaddingSymbol(), P.Zero.HasPaddingSymbol()));
            Assert.Equal(("csv", "txt", false, true), (ExportFileTypeEnum.Csv.GetTextValue(), ExportFileTypeEnum.Txt.GetTextValue(),
                ExportFileTypeEnum.Undefined.HasFileType(), ExportFileTypeEnum.Csv.HasFileType()));
            // Each sign option joins its positive and negative text. None_Minus has no positive
            // sign, so only "-" remains.
            Assert.Equal(new[] { "+-", "DBCR", "-", "RG", "IU", "FC" }, new[] { ExportSignSymbolsEnum.Plus_Minus, ExportSignSymbolsEnum.DB_CR,
                ExportSignSymbolsEnum.None_Minus, ExportSignSymbolsEnum.R_G, ExportSignSymbolsEnum.I_U, ExportSignSymbolsEnum.F_C }
                .Select(x => x.GetPositiveSign() + x.GetNegativeSign()));
            // float counts as Decimal, just like decimal.
            Assert.Equal(new[] { ExportFieldDataTypeEnum.String, ExportFieldDataTypeEnum.Int, ExportFieldDataTypeEnum.Decimal, ExportFieldDataTypeEnum.Decimal },
                new[] { typeof(string), typeof(int), typeof(decimal), typeof(float) }.Select(x => x.GetExportFieldDataType()).ToArray());
            Assert.Equal("decimal", ExportFieldDataTypeEnum.Decimal.GetTextValue());

            // Labels: the Dutch text where the resources hold one, else the key.
            Assert.Equal(("export.csv", "kassa.txt"), (new EXPORTTEMPLATE { FileType_t = ExportFileTypeEnum.Csv }.FileName_t, TxtTemplate().FileName_t));
            // No resource text exists for this key, so the key itself is returned.
            Assert.Equal("Enum_ExportDecimalSymbolEnum_Comma", CsvTemplate().DecimalSymbolText_t);
            var setting = new EXPORTSETTING { Description = "Regel", AutoIncrement = true, Justification_t = J.Left, PaddingCharacter_t = P.Zero };
            // AutoIncrementText gives Yes untranslated, while justification and padding get Dutch
            // labels.
            Assert.Equal(("Yes", "Links Uitlijnen", "Nul"), (setting.AutoIncrementText, setting.JustificationText_t, setting.PaddingCharacterText_t));
            var column = new EXPORTSALESROWCONFIG { Source_t = S.SalesData, Field_t = F.VatCode };
            // Until a setting is attached, the column's field text comes from the catalogue label.
            Assert.Equal(("Verkoop gegevens", "BTW code", "BTW code"), (column.SourceText_t, column.FieldText_t, column.GetFieldText()));
            column.EXPORTSETTING = setting;
            // Once a setting is attached, the setting's description names the column.
            Assert.Equal("Regel", column.GetFieldText());
            // Under the invariant culture the time stamp shows the month first and drops the
            // seconds.
            InCulture("", () => Assert.Equal("02/05/2024 09:07", new EXPORTDOSSIER { TimeStamp = new DateTime(2024, 2, 5, 9, 7, 3) }.TimeStampText));
        }
    }
}
