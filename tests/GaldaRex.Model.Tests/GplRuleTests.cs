using System;
using System.Linq;
using GaldaRex.Gpl;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class GplRuleTests
    {
        [Fact]
        public void ReceiptLinesRoundTripAsXmlAndBase64WithTheirSubtypes()
        {
            ReceiptLine[] lines =
            {
                new TextLine { Content = "Kassa 1", DoubleHeight = true },
                new BarcodeLine { Barcode = new GaldaRex.Gpl.Barcode.Barcode { code = "12345", type = GaldaRex.Gpl.Barcode.Barcode.BarcodeType.code39 } }
            };

            string xml = SerializationHelper.Serialize(lines);
            Assert.StartsWith("ArrayOfReceiptLine", System.Xml.Linq.XDocument.Parse(xml).Root.Name.LocalName);
            var back = lines.GetSerializedBase64String().GetDeserializedObjectFromBase64String<ReceiptLine[]>();

            Assert.True(((TextLine)back[0]).DoubleHeight);
            Assert.Equal("Kassa 1", ((TextLine)back[0]).Content);
            Assert.Equal("12345", ((BarcodeLine)back[1]).Barcode.code);
            Assert.Equal(lines.Length, xml.Deserialize<ReceiptLine[]>().Length);
        }

        [Fact]
        public void DecimalFormatWritesSignPaddingAndImpliedDecimals()
        {
            var format = new DecimalFormat { DecimalSymbol = ",", IntegerLength = 4, FractionLength = 2, PositiveSign = "+", NegativeSign = "-" };
            Assert.Equal("+0012,35", 12.345m.Format(format));
            Assert.Equal("-0003,10", (-3.1m).Format(format));

            format.DecimalSymbol = "";
            format.PositiveSign = "";
            Assert.Equal("001235", 12.345m.Format(format));
        }

        [Fact]
        public void WordWrapKeepsEveryLineWithinTheWidth()
        {
            var lines = "Zwemmen voor volwassenen met begeleiding Aquajoggingsessiesvoorgevorderden".WordWrap(12).ToArray();
            Assert.All(lines, l => Assert.True(l.Length <= 12, l));
            Assert.Equal(new[] { "Zwemmen voor", "volwassenen", "met", "begeleiding" }, lines.Take(4));
            Assert.Equal("Aquajoggings", lines[4]);
        }

        [Fact]
        public void WeekNumbersFollowIso8601()
        {
            Assert.Equal(1, DateTimeHelper.GetWeekOfYear(new DateTime(2024, 12, 30)));
            Assert.Equal(53, DateTimeHelper.GetWeekOfYear(new DateTime(2021, 1, 3)));
            Assert.Equal(10, DateTimeHelper.GetWeekOfYear(new DateTime(2024, 3, 4)));
        }
    }
}
