using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GaldaRex.Model
{
    /// <summary>
    /// Checks an IBAN by ISO 13616: length for the country, then the mod-97 check digits. Empty
    /// values are valid, so whether a value is required is a separate rule.
    /// </summary>
    public class IbanAttribute : ValidationAttribute
    {
        /// <summary>
        /// IBAN length per country of the SEPA area.
        /// </summary>
        private static readonly Dictionary<string, int> IbanLengths = new Dictionary<string, int>
        {
            { "AD", 24 }, { "AT", 20 }, { "BE", 16 }, { "BG", 22 }, { "CH", 21 }, { "CY", 28 },
            { "CZ", 24 }, { "DE", 22 }, { "DK", 18 }, { "EE", 20 }, { "ES", 24 }, { "FI", 18 },
            { "FR", 27 }, { "GB", 22 }, { "GI", 23 }, { "GR", 27 }, { "HR", 21 }, { "HU", 28 },
            { "IE", 22 }, { "IS", 26 }, { "IT", 27 }, { "LI", 21 }, { "LT", 20 }, { "LU", 20 },
            { "LV", 21 }, { "MC", 27 }, { "MT", 31 }, { "NL", 18 }, { "NO", 15 }, { "PL", 28 },
            { "PT", 25 }, { "RO", 24 }, { "SE", 24 }, { "SI", 19 }, { "SK", 24 }, { "SM", 27 },
            { "VA", 22 }
        };

        /// <summary>
        /// The argument takes no part in the check.
        /// </summary>
        public IbanAttribute(string errorMessage)
        {
        }

        public override bool IsValid(object value)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }

            var iban = text.Replace(" ", string.Empty).ToUpperInvariant();
            int length;
            if (iban.Length < 4 || !IbanLengths.TryGetValue(iban.Substring(0, 2), out length) || iban.Length != length)
            {
                return false;
            }
            if (!char.IsDigit(iban[2]) || !char.IsDigit(iban[3]))
            {
                return false;
            }

            // Country code and check digits move to the end; each letter counts as 10..35, and the
            // remainder is built digit by digit so no big number is needed.
            var rearranged = iban.Substring(4) + iban.Substring(0, 4);
            int remainder = 0;
            foreach (var c in rearranged)
            {
                if (c >= '0' && c <= '9')
                {
                    remainder = (remainder * 10 + (c - '0')) % 97;
                }
                else if (c >= 'A' && c <= 'Z')
                {
                    remainder = (remainder * 100 + (c - 'A' + 10)) % 97;
                }
                else
                {
                    return false;
                }
            }
            return remainder == 1;
        }
    }
}
