// One short example: the library used as a caller would use it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GaldaRex.Gpl;
using GaldaRex.Model;
using GaldaRex.Model.Export.Enum.Backend;
using GaldaRex.Model.Export.Helpers;
using GaldaRex.Model.Export.Implementations;
using GaldaRex.Model.Extensions;
using Sale = GaldaRex.Model.Extensions.ReceiptSerializer_Transaction;

class Program
{
    static void Main()
    {
        // The thread culture is nl-NL, so dates, decimals and the CurrentCulture passed below use
        // Dutch formats, with a comma as the decimal separator.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");

        Console.WriteLine("== Sales receipt");
        // The lines total 2 × 12.50 + 1 × 3.00 = 28.00, the amount of the single cash payment;
        // empty VAT and access lists are given instead of being left null.
        var sale = new Sale
        {
            Header = new Sale.ReceiptHeader { ACCO = new ReceiptHelper.Accommodation { Description = "Zwembad De Vijver" }, ReceiptNumber = "R-1001", Date = DateTime.Now },
            ConceptOrderLines = new List<Sale.ConceptOrderLine>
            {
                new Sale.ConceptOrderLine { Description = "Zwemles", Quantity = 2, CalculatedTariff = 12.50m, RegisterType = "Access" },
                new Sale.ConceptOrderLine { Description = "Handdoek", Quantity = 1, CalculatedTariff = 3.00m, RegisterType = "Article" },
            },
            VatGroups = new List<Sale.VatGroup>(),
            PaymentMethods = new List<Sale.PaymentMethod> { new Sale.PaymentMethod { Description = "Cash", Value = 28.00m } },
            SoldAccess = new List<Sale.Access>(),
            Footer = new Sale.ReceiptFooter { AdvertisingTextOnReceipt = "Tot ziens!" },
        };
        // The sale reaches the receipt as the XML text that Serialize produces for typeof(Sale);
        // ReceiptAsLines yields the lines to print.
        foreach (string line in new TransactionReceipt(SerializationHelper.Serialize(sale), 48).ReceiptAsLines)
            Console.WriteLine(line);

        Console.WriteLine("== Export rows as CSV");
        // Fields are joined with the semicolon's text value, and decimals use a comma.
        var template = new EXPORTTEMPLATE { Delimiter_t = ExportDelimiterEnum.Semicolon, QuotationMark_t = ExportQuoteEnum.Double, DecimalSymbol_t = ExportDecimalSymbolEnum.Comma, FixedLineWidth = 100 };
        template.EXPORTSALESROWCONFIG.Add(new EXPORTSALESROWCONFIG { Source_t = ExportSourceEnum.SalesData, Field_t = ExportFieldEnum.RegisterDescription, Length = 20, DisplayOrder = 1 });
        template.EXPORTSALESROWCONFIG.Add(new EXPORTSALESROWCONFIG { Source_t = ExportSourceEnum.SalesData, Field_t = ExportFieldEnum.Quantity, Length = 4, DisplayOrder = 2 });
        // Only the tariff column gets decimal lengths; the text and quantity columns get just a
        // width.
        template.EXPORTSALESROWCONFIG.Add(new EXPORTSALESROWCONFIG { Source_t = ExportSourceEnum.SalesData, Field_t = ExportFieldEnum.Tariff, Length = 10, DecimalIntegerLength = 1, DecimalFractionLength = 2, DisplayOrder = 3 });
        // Validate runs after all columns are added and before any row is exported.
        template.Validate();
        var rows = new[] { new EXPORTDATASALES { RegisterDescription = "Zwemles", Quantity = 2, Tariff = 12.50m }, new EXPORTDATASALES { RegisterDescription = "Handdoek", Quantity = 1, Tariff = 3m } };
        // Each row is wrapped in its model and its fields are picked by the template's sales-row
        // columns. Each field is turned into text against the template, and the texts are joined
        // by the delimiter.
        foreach (var row in rows)
            Console.WriteLine(string.Join(template.Delimiter_t.GetTextValue(),
                SalesDataExportModel.Initialize(row).ExtractModelFields(template, t => t.EXPORTSALESROWCONFIG).Select(f => f.Value.ToString(f, template))));

        Console.WriteLine("== IBAN check of direct-debit instalments");
        // The two IBANs differ only in the last digit, and one check result is printed for each.
        foreach (string iban in new[] { "NL91ABNA0417164300", "NL91ABNA0417164301" })
        {
            // The current culture, nl-NL here, is passed to the check; isValid and Remark are read
            // right after construction.
            var check = new InstallmentForSEPA(new SP_GETINSTALLMENTS_Result { FirstName = "Anna", Surname = "Bakker", CustomerIban = iban }, CultureInfo.CurrentCulture);
            Console.WriteLine("{0}: {1} {2}", iban, check.isValid ? "valid" : "invalid", check.Remark);
        }

        Console.WriteLine("== Postcode (stand-in service)");
        // Street and city are looked up for postcode 1012JS and the number 7, which are printed
        // together below.
        StreetAndCity address = ZipCodeHelper.GetPostalCodeNlRangeEx("1012JS", 7);
        Console.WriteLine("1012JS 7: {0}, {1}", address.Street, address.City);
    }
}
