using System.Linq;

namespace GaldaRex.Gpl
{
    public static class SepaHelper
    {
        private const string CountryCode = "NL";
        private const string BusinessCode = "ZZZ";

        /// <summary>
        /// Dutch SEPA creditor identifier, e.g. "NL79ZZZ999999990000" for 99999999 and 0000.
        /// </summary>
        public static string GetCreditorIdentifier(string chamberOfCommerceNumber, string locationCode)
        {
            // Inferred form: "NL" + ISO 7064 mod 97-10 check digits over (id + "NL00", A=10..Z=35) + "ZZZ" + id, id = KvK number + location code.
            string id = new string(((chamberOfCommerceNumber ?? string.Empty) + (locationCode ?? string.Empty))
                .Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();

            int remainder = 0;
            foreach (char c in id + CountryCode + "00")
            {
                int number = char.IsDigit(c) ? c - '0' : c - 'A' + 10;
                remainder = (remainder * (number < 10 ? 10 : 100) + number) % 97;
            }

            int check = 98 - remainder;
            return CountryCode + check.ToString("00") + BusinessCode + id;
        }
    }
}
