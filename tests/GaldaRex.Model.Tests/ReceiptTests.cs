/*
 * Tests that each receipt class turns a small input into printable lines that fit the paper width
 * and carry the expected captions, amounts, dates and names. Most inputs are built from the
 * serializer classes and passed through Xml, so every receipt reads the same XML its serializer
 * would write; kitchen and bar tickets get hand-written XML instead. Lines are checked with
 * AssertFits for width and AssertLine or exact padded strings for content. Resource keys without a
 * text print as the key, so expected lines hold keys such as ReceiptCaptionTotal. Expected dates
 * are formatted with Nl so they do not depend on the thread culture a receipt may leave behind.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using GaldaRex.Gpl;
using GaldaRex.Gpl.Barcode;
using GaldaRex.Model.Extensions;
using Xunit;
using Sale = GaldaRex.Model.Extensions.ReceiptSerializer_Transaction;
using Order = GaldaRex.Model.Extensions.ReceiptSerializer_OrderReceipt;
using Debit = GaldaRex.Model.Extensions.ReceiptSerializer_DirectDebitReceipt;
using Visits = GaldaRex.Model.Extensions.ReceiptSerializer_PersonVisits;
using AccessSer = GaldaRex.Model.Extensions.ReceiptSerializer_Access;
using BarcodeSer = GaldaRex.Model.Extensions.ReceiptSerializer_Barcode;

namespace GaldaRex.Model.Tests
{
    /// <summary>
    /// Receipts of src/Extensions, each from a small input in the shape its serializer reads. Resource
    /// keys without a text come back as the key. The receipts change the thread culture: every test
    /// starts in nl-NL and gets the culture back afterwards.
    /// </summary>
    public class ReceiptTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the culture the
        /// test runner had before it is switched to nl-NL below.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;
        /// <summary>
        /// Fixed culture for building expected date strings, independent of whatever culture the
        /// thread holds after a receipt has run.
        /// </summary>
        private static readonly CultureInfo Nl = new CultureInfo("nl-NL");
        /// <summary>
        /// Header date shared by most receipts; in nl-NL it prints as day-month-year with a 24-hour
        /// time.
        /// </summary>
        private static readonly DateTime Date = new DateTime(2024, 2, 1, 9, 30, 0);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts in nl-NL regardless of
        /// what an earlier test did.
        /// </summary>
        public ReceiptTests()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("nl-NL");
        }

        /// <summary>
        /// xUnit calls Dispose after each test, which restores both cultures even when a receipt
        /// changed them.
        /// </summary>
        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        /// <summary>
        /// Serializes with the type's XmlSerializer into a string, the form in which most receipt
        /// constructors take their input.
        /// </summary>
        private static string Xml<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>
        /// NotEmpty comes first because Assert.All passes on an empty sequence, so a receipt that
        /// printed nothing would otherwise pass.
        /// </summary>
        private static void AssertFits(IEnumerable<string> lines, int width)
        {
            Assert.NotEmpty(lines);
            Assert.All(lines, l => Assert.True(l.Length <= width, "'" + l + "' is wider than " + width));
        }

        /// <summary>Some line holds all parts, in any order.</summary>
        private static void AssertLine(IEnumerable<string> lines, params string[] parts)
        {
            // On failure the message shows the searched parts and every line, since the receipt is
            // otherwise invisible in the test output.
            Assert.True(lines.Any(l => parts.All(l.Contains)), "no line with " + string.Join(" | ", parts) + " in:\n" + string.Join("\n", lines));
        }

        /// <summary>
        /// Accommodation shared by several receipts.
        /// </summary>
        private static ReceiptHelper.Accommodation Acco() => new ReceiptHelper.Accommodation
        {
            Description = "Zwembad De Vijver",
            PhoneNumber = "020-1234567",
            ADDRESS = new ReceiptHelper.Address { Street = "Dam", HouseNumber = 1, ZipCode = "1012JS", City = "Amsterdam" },
        };

        /// <summary>
        /// Cashier whose culture matches the test culture, so only the customer's culture can
        /// change number formats.
        /// </summary>
        private static ReceiptHelper.ApplicationUser Cashier() => new ReceiptHelper.ApplicationUser { FirstName = "Piet", Surname = "Jansen", CultureInfo = "nl-NL" };

        /// <summary>
        /// The culture argument lets a test pick the receipt culture: nl-NL, en-GB, or empty to
        /// keep the thread culture.
        /// </summary>
        private static ReceiptHelper.Person Customer(string culture) => new ReceiptHelper.Person
        {
            FirstName = "Anna", Prefixes = "", Surname = "Bakker", CultureInfo = culture,
            ADDRESS = new ReceiptHelper.Address { Street = "Dam", HouseNumber = 2, ZipCode = "1012JS", City = "Amsterdam" },
        };

        [Fact]
        public void SalesAndOrderReceiptsListArticlesTotalPaymentsAndPasses()
        {
            var sale = new Sale
            {
                Header = new Sale.ReceiptHeader { ACCO = Acco(), APPLICATIONUSER = Cashier(), PERSON = Customer("nl-NL"), ReceiptNumber = "R-1001", Date = Date },
                ConceptOrderLines = new List<Sale.ConceptOrderLine>
                {
                    new Sale.ConceptOrderLine { Description = "Zwemles", Quantity = 2, CalculatedTariff = 12.50m, RegisterType = "Access" },
                    new Sale.ConceptOrderLine { Description = "Handdoek", Quantity = 1, CalculatedTariff = 3.00m, RegisterType = "Article" },
                },
                VatGroups = new List<Sale.VatGroup> { new Sale.VatGroup { Description = "Hoog", Percentage = 21m, VatValue = 0.52m } },
                PaymentMethods = new List<Sale.PaymentMethod>
                {
                    new Sale.PaymentMethod { Description = "Cash", Value = 20.00m },
                    new Sale.PaymentMethod { Description = "Emv", Value = 8.00m },
                },
                SoldAccess = new List<Sale.Access>
                {
                    new Sale.Access { RegisterDescription = "Zwemles", ExternalNumber = "A123", AccessStartDate = new DateTime(2024, 2, 1), AccessEndDate = new DateTime(2024, 3, 1), PERSON = Customer("nl-NL") },
                },
                Footer = new Sale.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens in De Vijver" },
            };
            // Paper width 48; every line must fit within it.
            var lines = new TransactionReceipt(Xml(sale), 48).ReceiptAsLines;

            AssertFits(lines, 48);
            AssertLine(lines, "Zwembad De Vijver");
            AssertLine(lines, "ReceiptNumber", "R-1001");
            AssertLine(lines, "Date", "01-02-2024 09:30");
            // Article line layout: description padded to 25, quantity in 4, tariff in 9 and line
            // total in 10, which adds up to the 48 width. The total is 2 × 12,50 = 25,00 with a
            // comma in nl-NL.
            Assert.Contains("Zwemles".PadRight(25) + "   2    12,50     25,00", lines);
            Assert.Contains("Handdoek".PadRight(25) + "   1     3,00      3,00", lines);
            // The total 28,00 is 25,00 plus 3,00 from the two article lines.
            AssertLine(lines, "ReceiptCaptionTotal", "EUR        28,00");
            // VAT groups print as description with the percentage in brackets, followed by the
            // stored VAT value.
            AssertLine(lines, "Hoog (21,00%)", "EUR         0,52");
            // Payment descriptions are looked up as enum resource keys; the two payments, 20,00
            // and 8,00, match the total of 28,00.
            AssertLine(lines, "Enum_PaymentMethodEnum_Cash", "EUR        20,00");
            AssertLine(lines, "Enum_PaymentMethodEnum_Emv", "EUR         8,00");
            // The pass: last valid day is the day before the stored end date; holder and address follow.
            AssertLine(lines, "A123");
            // The validity line is right-aligned to the full paper width.
            Assert.Contains("01-02-2024 To 29-02-2024".PadLeft(48), lines);
            AssertLine(lines, "ReceiptCaptionCustomer", "Anna Bakker");
            // The customer's city prints in upper case after the zip code.
            AssertLine(lines, "1012JS AMSTERDAM");
            AssertLine(lines, "Tot ziens in De Vijver");

            // The order receipt takes the customer's culture (en-GB here) over the cashier's.
            var order = new Order
            {
                Header = new Order.ReceiptHeader { ACCO = Acco(), APPLICATIONUSER = Cashier(), ReceiptNumber = "R-1002", ReturnedReceiptNumber = new[] { "R-1001" }, Date = Date },
                Order = new Order.ReceiptOrder { PERSON = Customer("en-GB") },
                ConceptOrderLines = new List<Order.ConceptOrderLine>
                {
                    new Order.ConceptOrderLine { Description = "Zwemles", Quantity = 2, CalculatedTariff = 12.50m, RegisterType = REGISTER.RegisterTypeEnum.Access },
                    new Order.ConceptOrderLine { Description = "Handdoek", Quantity = 1, CalculatedTariff = 3.00m, RegisterType = REGISTER.RegisterTypeEnum.Article },
                },
                PaymentMethods = new List<Order.PaymentMethod>
                {
                    new Order.PaymentMethod { Description = "Cash", Value = 20.00m },
                    new Order.PaymentMethod { Description = "Emv", Value = 8.00m },
                },
                SoldAccess = new List<Order.Access>(),
                Footer = new Order.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens" },
            };
            // Same lines and payments as the sale, but the customer's culture is en-GB, so
            // decimals use a dot.
            lines = new OrderReceipt(Xml(order), 48).ReceiptAsLines;

            AssertFits(lines, 48);
            // The returned receipt number from the header is printed.
            AssertLine(lines, "ReturnedReceiptNumber", "R-1001");
            // Same column layout as the sale receipt; only the decimal separator differs.
            Assert.Contains("Zwemles".PadRight(25) + "   2    12.50     25.00", lines);
            Assert.Contains("Handdoek".PadRight(25) + "   1     3.00      3.00", lines);
            AssertLine(lines, "ReceiptCaptionTotal", "EUR        28.00");
            AssertLine(lines, "Enum_PaymentMethodEnum_Cash", "EUR        20.00");
            AssertLine(lines, "Enum_PaymentMethodEnum_Emv", "EUR         8.00");
            AssertLine(lines, "Tot ziens");

            // A sold pass without an external number prints with an empty number.
            order.SoldAccess.Add(new Order.Access { RegisterDescription = "Zwemles", AccessStartDate = new DateTime(2024, 2, 1), PERSON = Customer("en-GB") });
            AssertLine(new OrderReceipt(Xml(order), 48).ReceiptAsLines, "ReceiptCaptionCustomer", "Anna Bakker");
        }

        /// <summary>
        /// The direct debit input is shared with the payload test, so both read the same receipt.
        /// </summary>
        private static string DebitXml() => Xml(new Debit
        {
            Header = new Debit.ReceiptHeader { ACCO = Acco(), APPLICATIONUSER = Cashier(), SepaReference = "SEPA-77", Date = Date },
            Details = new Debit.ReceiptDetails { Person = Customer("nl-NL"), Iban = "NL91ABNA0417164300", Amount = 60m },
            Periods = new List<Debit.Period>
            {
                new Debit.Period { CollectionDate = new DateTime(2024, 3, 1), Amount = 30m },
                new Debit.Period { CollectionDate = new DateTime(2024, 4, 1), Amount = 30m },
            },
            Footer = new Debit.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens" },
        });

        [Fact]
        public void DirectDebitReceiptListsEveryInstalmentAndASignatureLine()
        {
            // Width 40.
            var lines = new DirectDebitReceipt(DebitXml(), 40).ReceiptAsLines;

            AssertFits(lines, 40);
            AssertLine(lines, "SepaReference", "SEPA-77");
            AssertLine(lines, "Customer", "Anna Bakker");
            AssertLine(lines, "Iban", "NL91ABNA0417164300");
            // The total comes from the details amount, 60,00, which equals the two periods of
            // 30,00.
            AssertLine(lines, "TotalAmount", "60,00");
            // The number of instalments is the number of periods, here 2.
            AssertLine(lines, "Installments", ": 2");
            // Each period gets a numbered line with its collection date and amount, starting at 1.
            Assert.Contains("    Installment 1 :  01-03-2024    30,00", lines);
            Assert.Contains("    Installment 2 :  01-04-2024    30,00", lines);
            // The signature line is padded with underscores to the full width, so it is exactly 40
            // characters.
            Assert.Contains("Signature: ".PadRight(40, '_'), lines);
            AssertLine(lines, "Tot ziens");
        }

        /// <summary>
        /// Kitchen and bar tickets read the same shape, so one XML string serves both; the root
        /// element name is what differs between them.
        /// </summary>
        private static string TicketXml(string root) =>
            "<" + root + "><Header><InvoicePosDesciption>Bar 1</InvoicePosDesciption><SequenceNumber>7</SequenceNumber>" +
            "<Date>2024-02-01T09:30:00</Date></Header><ConceptOrderLines>" +
            "<ConceptOrderLine><Quantity>2</Quantity><Description>Cola</Description></ConceptOrderLine>" +
            "<ConceptOrderLine><Quantity>1</Quantity><Description>Tosti kaas</Description></ConceptOrderLine>" +
            "</ConceptOrderLines></" + root + ">";

        [Fact]
        public void KitchenAndBarTicketsShowSequenceNumberFrontdeskAndOrderLines()
        {
            // Both ticket kinds must print the same layout, so the checks below run for each.
            foreach (var ticket in new[]
            {
                new KitchenReceipt(TicketXml("ReceiptSerializer_Kitchen"), 40).ReceiptAsLines,
                new BarReceipt(TicketXml("ReceiptSerializer_Bar"), 40).ReceiptAsLines,
            })
            {
                // Ticket lines are TextLine objects carrying size flags, not plain strings.
                var lines = ticket.Cast<TextLine>().ToArray();
                // A double-width line takes twice its characters on paper.
                Assert.All(lines, l => Assert.True(l.Content.Length * (l.DoubleWidth ? 2 : 1) <= 40, "'" + l.Content + "' is too wide"));
                // The first line is the sequence number printed at double width and double height.
                Assert.True(lines[0].DoubleWidth && lines[0].DoubleHeight);
                Assert.Equal("7", lines[0].Content.Trim());
                // The front desk caption and the sale point description share a double-height
                // line.
                Assert.Contains(lines, l => l.DoubleHeight && l.Content.Contains("FrontdeskDescription") && l.Content.Contains("Bar 1"));
                var texts = lines.Select(l => l.Content).ToArray();
                // Header row: a quantity column of 4 characters, then the caption padded to 36,
                // together 40.
                Assert.Contains("  # " + "ReceiptCaptionArticle".PadRight(36), texts);
                Assert.Contains("  2 " + "Cola".PadRight(36), texts);
                Assert.Contains("  1 " + "Tosti kaas".PadRight(36), texts);
            }
        }

        [Fact]
        public void PersonVisitsReceiptListsVisitsPerRegister()
        {
            var visits = new Visits
            {
                Header = new Visits.ReceiptHeader { Accommodation = Acco(), ApplicationUser = Cashier(), TimeStamp = Date },
                Person = Customer("nl-NL"),
                Visits = new[]
                {
                    new Visits.Visit { RegisterDescription = "Zwemmen", Visits = 3, TimeStamp = new DateTime(2024, 1, 30, 18, 5, 0) },
                    new Visits.Visit { RegisterDescription = "Sauna", Visits = 1, TimeStamp = new DateTime(2024, 1, 31, 20, 0, 0) },
                },
                Footer = new Visits.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens" },
            };
            // Width 40.
            var lines = new PersonVisitsReceipt(Xml(visits), 40).ReceiptAsLines;

            AssertFits(lines, 40);
            AssertLine(lines, "Zwembad De Vijver");
            AssertLine(lines, "CustomerName", "Anna Bakker");
            // Visit line layout: register description padded to 19, visit count in 4, then the
            // visit time with a leading space, which adds up to 40.
            Assert.Contains("Zwemmen".PadRight(19) + "   3 30-01-2024 18:05", lines);
            Assert.Contains("Sauna".PadRight(19) + "   1 31-01-2024 20:00", lines);
            AssertLine(lines, "Tot ziens");
        }

        [Fact]
        public void AccessReceiptsFromTheSavedAccessShowCreditsAndValidity()
        {
            // One header object is shared by both access receipts.
            var header = new AccessSer.ReceiptHeader { AccessDateTime = Date, POS = new ReceiptHelper.Pos { Description = "Poort 1", ACCO = Acco() } };
            var saved = new SP_AC_SAVEACCESS_Result
            {
                Receipts = Xml(new List<AccessSer>
                {
                    new AccessSer
                    {
                        Header = header, PERSON = Customer("nl-NL"),
                        ACCESS = new AccessSer.Access { RegisterDescription = "10-badenkaart", SoldCredits = 10, UsedCredits = 3, AccessStartDate = new DateTime(2024, 2, 1), AccessEndDate = new DateTime(2025, 2, 1) },
                    },
                    // An empty culture keeps the thread culture; an unlimited right prints DEFAULT_DATE.
                    new AccessSer
                    {
                        Header = header, PERSON = Customer(""),
                        ACCESS = new AccessSer.Access { RegisterDescription = "Jaarabonnement", AccessStartDate = new DateTime(2024, 2, 1), AccessEndDate = GaldaRexEntities.DEFAULT_DATE },
                    },
                }),
            };

            // The test expects Receipts_t to give back one item per serialized receipt; each is
            // serialized again and rendered on its own.
            var receipts = saved.Receipts_t.Select(r => new AccessReceipt(Xml(r), 40).ReceiptAsLines).ToArray();

            Assert.Equal(2, receipts.Length);
            Assert.All(receipts, lines => AssertFits(lines, 40));
            Assert.All(receipts, lines => AssertLine(lines, "PosAccessPoint", "Poort 1"));
            // The access date time prints in the general date-time format of nl-NL.
            Assert.All(receipts, lines => AssertLine(lines, "Date", Date.ToString("g", Nl)));
            Assert.All(receipts, lines => AssertLine(lines, "Student", "Anna Bakker"));
            AssertLine(receipts[0], "ReceiptRegister", "10-badenkaart");
            AssertLine(receipts[0], "ReceiptSoldCredits", ": 10");
            AssertLine(receipts[0], "ReceiptUsedCredits", ": 3");
            // Available credits are sold minus used: 10 − 3 = 7.
            AssertLine(receipts[0], "ReceiptAvailableCredits", ": 7");
            AssertLine(receipts[0], "ReceiptAccessStartDate", new DateTime(2024, 2, 1).ToString("d", Nl));
            // As with sold passes, the printed end date is one day before the stored end date.
            AssertLine(receipts[0], "ReceiptAccessEndDate", new DateTime(2025, 1, 31).ToString("d", Nl));
            // A right with no sold credits prints no credit lines.
            Assert.DoesNotContain(receipts[1], l => l.Contains("ReceiptSoldCredits"));
            // The default date prints unchanged, with no day taken off.
            AssertLine(receipts[1], "ReceiptAccessEndDate", GaldaRexEntities.DEFAULT_DATE.ToString("d", Nl));
            Assert.DoesNotContain(receipts[1], l => l.Contains("8999"));
            // Printing with an empty customer culture must still leave the thread in nl-NL.
            Assert.Equal("nl-NL", Thread.CurrentThread.CurrentCulture.Name);
        }

        [Fact]
        public void BarcodeReceiptCarriesTheInternalNumberAsCode39AndTheAccessTime()
        {
            var serializer = new BarcodeSer
            {
                Header = new BarcodeSer.ReceiptHeader { AccessDateTime = Date, POS = new ReceiptHelper.Pos { Description = "Poort 1", ACCO = Acco() } },
                PERSON = Customer(""),
                InternalNumber = "000123456",
                Registers = new[] { new BarcodeSer.Register { Description = "Zwemles" }, new BarcodeSer.Register { Description = "Sauna" } },
                Footer = new BarcodeSer.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens" },
            };
            // Unlike the other receipts, this one takes the serializer object directly instead of
            // XML.
            var lines = new BarcodeReceipt(serializer, 40).ReceiptAsLines;

            // Barcode receipts mix text lines and barcode lines, so only text lines are checked
            // for width and content.
            var texts = lines.OfType<TextLine>().Select(l => l.Content).ToArray();
            AssertFits(texts, 40);
            AssertLine(texts, "PosAccessPoint", "Poort 1");
            AssertLine(texts, "Date", Date.ToString("g", Nl)); // the access time, not the print time
            AssertLine(texts, "Student", "Anna Bakker");
            // Each register prints as an indented dash item.
            Assert.Contains("  - Zwemles", texts);
            Assert.Contains("  - Sauna", texts);
            AssertLine(texts, "Tot ziens");
            // Exactly one barcode line is expected; Assert.Single fails on zero or several.
            var barcode = Assert.Single(lines.OfType<BarcodeLine>()).Barcode;
            Assert.Equal("000123456", barcode.code);
            Assert.Equal(Barcode.BarcodeType.code39, barcode.type);
            // The same serializer is reused with no footer and null prefixes to check both are
            // tolerated.
            serializer.Footer = null;
            serializer.PERSON.Prefixes = null;
            var withoutFooter = new BarcodeReceipt(serializer, 40).ReceiptAsLines;
            // Dropping the footer removes exactly one line.
            Assert.Equal(lines.Count - 1, withoutFooter.Count);
            // A null prefix still gives the name without an extra gap.
            AssertLine(withoutFooter.OfType<TextLine>().Select(l => l.Content), "Student", "Anna Bakker");
        }

        /// <summary>
        /// Entity graph rather than a serializer class; the cash count and shift close receipts
        /// read accommodation, sale point and cashier from it.
        /// </summary>
        private static SHIFT Shift(PERSON cashier) => new SHIFT
        {
            Shift_id = 12,
            POS = new POS { Description = "Kassa 1", ACCO = new ACCO { Description = "Zwembad De Vijver", PhoneNumber = "020-1234567", ADDRESS = new ADDRESS { Street = "Dam", HouseNumber = 1, ZipCode = "1012JS", City = "Amsterdam" } } },
            APPLICATIONUSER = new APPLICATIONUSER { USER = new USER { PERSON = cashier } },
        };

        /// <summary>
        /// FirstNameComputed is set alongside FirstName.
        /// </summary>
        private static PERSON CashierPerson(string culture) => new PERSON { FirstName = "Piet", FirstNameComputed = "Piet", Surname = "Jansen", CultureInfo = culture };

        [Fact]
        public void CashCountReceiptListsCountedCoinsNotesAndVouchers()
        {
            var cashier = CashierPerson("nl-NL");
            // Coins and notes are counted per denomination.
            var counted = new CountedMoney { OneEuro = 3, TenEuros = 2 };
            counted.Vouchers.Add(new SP_GETVOUCHERSUSEDINSHIFT_Result { Description = "Cadeaubon", Quantity = 2, Tariff = 7.50m });
            counted.Vouchers.Add(new SP_GETVOUCHERSUSEDINSHIFT_Result { Description = "Actiebon", Quantity = 1, Tariff = 5.00m });

            // The receipt is given as XML of a string array, which is read back with XmlSerializer
            // below.
            string xml = new ReceiptSerializer_CountedMoney(40, Shift(cashier), cashier, counted).ReceiptLinesXml;
            var lines = (string[])new XmlSerializer(typeof(string[])).Deserialize(new StringReader(xml));

            AssertFits(lines, 40);
            AssertLine(lines, "Zwembad De Vijver");
            AssertLine(lines, "ShiftNumber", "12");
            AssertLine(lines, "Cashier", "Piet Jansen");
            // Counted line layout: name padded to 26, quantity in 4, value in 10, which adds up to
            // 40.
            Assert.Contains("OneEuro".PadRight(26) + "   3      3,00", lines);
            Assert.Contains("TenEuros".PadRight(26) + "   2     20,00", lines);
            Assert.Contains("Cadeaubon".PadRight(26) + "   2     15,00", lines);
            Assert.Contains("Actiebon".PadRight(26) + "   1      5,00", lines);
            // Currency total: 3 × 1,00 + 2 × 10,00 = 23,00.
            Assert.Contains("Currency".PadRight(35) + "23,00", lines);
            // Voucher total: 2 × 7,50 + 1 × 5,00 = 20,00.
            Assert.Contains("Vouchers".PadRight(35) + "20,00", lines);
            // Without a cashier argument the receipt still builds and counts the same currency
            // total.
            Assert.Contains("Currency".PadRight(35) + "23,00", new ReceiptSerializer_CountedMoney(40, Shift(cashier), null, counted).ReceiptLines);
        }

        [Fact]
        public void ShiftCloseReceiptShowsPaymentTotalsExpectedAndCountedCash()
        {
            var shift = Shift(CashierPerson("nl-NL"));
            // Starting money for the shift.
            shift.SHIFTMONEY.Add(new SHIFTMONEY { Value = 100m });
            shift.CountedMoney = 335m;
            shift.Description = "Kas klopt bijna";
            // The Payin and Payout rows feed the totals even though no line of their own is
            // checked.
            var summary = new ShiftSummary
            {
                Shift = shift,
                PaymentMethods = new[]
                {
                    new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Cash, Value = 250m },
                    new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Emv, Value = 80m },
                    new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Payin, Value = 20m },
                    new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Payout, Value = -30m },
                    new SP_GETPAYMENTMETHODSUSEDINSHIFT_Result { PaymentMethod_id = PaymentMethodEnum.Voucher },
                },
            };

            // Width 40.
            var lines = new ReceiptSerializer_ShiftSummary(40, summary).ReceiptLines;

            AssertFits(lines, 40);
            AssertLine(lines, "ShiftNumber", "12");
            Assert.Contains("Enum_PaymentMethodEnum_Cash".PadRight(30) + "    250,00", lines);
            Assert.Contains("Enum_PaymentMethodEnum_Emv".PadRight(30) + "     80,00", lines);
            // A voucher row with no value set prints as 0,00.
            Assert.Contains("Enum_PaymentMethodEnum_Voucher".PadRight(30) + "      0,00", lines);
            // Total of all rows: 250 + 80 + 20 − 30 + 0 = 320,00.
            Assert.Contains("TOTAL".PadRight(30) + "    320,00", lines);
            Assert.Contains("StartingMoney".PadRight(34) + "100,00", lines);
            // Subtotal is starting money plus cash, pay-in and payout: 100 + 250 + 20 − 30 =
            // 340,00.
            Assert.Contains("Subtotal".PadRight(34) + "340,00", lines);
            Assert.Contains("CountedMoney".PadRight(34) + "335,00", lines);
            // Balance is counted minus subtotal: 335 − 340 = −5,00; the minus sign takes the extra
            // column.
            Assert.Contains("Balance".PadRight(35) + "-5,00", lines);
            // The shift description prints as a line of its own.
            Assert.Contains("Kas klopt bijna", lines);
        }

        /// <summary>
        /// Decodes base64 to bytes and deserializes them as XML of type T, reversing a receipt's
        /// payload.
        /// </summary>
        private static T FromBase64<T>(string base64)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(base64)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        [Fact]
        public void ReceiptPayloadDecodesToTheSameLines()
        {
            // XmlSerializer reads whitespace-only text as "": a blank line comes back empty.
            Func<string, string> blankAsEmpty = l => l.Trim().Length == 0 ? "" : l;

            var ticket = new KitchenReceipt(TicketXml("ReceiptSerializer_Kitchen"), 40);
            // The ticket payload decodes as an array of ReceiptLine objects, whose items are
            // TextLine.
            var decoded = FromBase64<ReceiptLine[]>(ticket.ReceiptLinesAsBase64).Cast<TextLine>().ToArray();
            var lines = ticket.ReceiptAsLines.Cast<TextLine>().ToArray();
            // Content must match line for line once blank lines are compared as empty strings.
            Assert.Equal(lines.Select(l => blankAsEmpty(l.Content)), decoded.Select(l => l.Content));
            // Size flags must survive the round trip as well as the text.
            Assert.Equal(lines.Select(l => l.DoubleWidth), decoded.Select(l => l.DoubleWidth));

            var debit = new DirectDebitReceipt(DebitXml(), 40);
            // The direct debit payload decodes as a plain string array, not as ReceiptLine
            // objects.
            Assert.Equal(debit.ReceiptAsLines.Select(blankAsEmpty), FromBase64<string[]>(debit.ReceiptLinesAsBase64));

            // Width 0 (no printer) gives no lines when no debugger is attached.
            Assert.Empty(new KitchenReceipt(TicketXml("ReceiptSerializer_Kitchen"), 0).ReceiptAsLines);
        }
    }
}
