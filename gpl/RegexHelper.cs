namespace GaldaRex.Gpl
{
    public static class RegexHelper
    {
        /// <summary>
        /// Postcode pattern for a CountryCodeEnum member name. NL accepts "0000AA" and "0000 AA";
        /// every other country takes letters and digits without spaces, up to 10 characters.
        /// </summary>
        public static string GetZipCodeRegEx(string countryCodeName)
        {
            switch ((countryCodeName ?? string.Empty).ToUpperInvariant())
            {
                case "NL":
                    return @"^\d{4}\s?[A-Za-z]{2}$";
                default:
                    return @"^[A-Za-z0-9]{0,10}$";
            }
        }
    }
}
