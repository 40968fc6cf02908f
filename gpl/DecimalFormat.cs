using System;
using System.Globalization;

namespace GaldaRex.Gpl
{
    /// <summary>
    /// Layout of a fixed-format decimal: sign marker, zero-padded integer part, decimal symbol
    /// (empty = implied decimals) and a fixed number of fraction digits.
    /// </summary>
    public class DecimalFormat
    {
        public string DecimalSymbol { get; set; } = ".";
        public int IntegerLength { get; set; } = 1;
        public int FractionLength { get; set; } = 2;
        public string PositiveSign { get; set; } = string.Empty;
        public string NegativeSign { get; set; } = "-";
    }

    public static class DecimalFormatHelper
    {
        /// <summary>
        /// E.g. -12.345 with 4 integer and 2 fraction digits, symbol "," gives "-0012,35"; with
        /// symbol "" it gives "-001235".
        /// </summary>
        public static string Format(this decimal value, DecimalFormat format)
        {
            int fraction = Math.Max(0, format.FractionLength);
            decimal rounded = Math.Round(value, fraction, MidpointRounding.AwayFromZero);
            string digits = Math.Abs(rounded).ToString("F" + fraction, CultureInfo.InvariantCulture);

            string[] parts = digits.Split('.');
            string result = parts[0].PadLeft(Math.Max(0, format.IntegerLength), '0');
            if (fraction > 0)
                result += (format.DecimalSymbol ?? string.Empty) + parts[1];

            string sign = rounded < 0 ? (format.NegativeSign ?? "-") : (format.PositiveSign ?? string.Empty);
            return sign + result;
        }
    }
}
