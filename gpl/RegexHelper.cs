namespace GaldaRex.Gpl
{
    public static class RegexHelper
    {
        /// <summary>
        /// Postcode pattern for a CountryCodeEnum member name. NL accepts "0000AA" and "0000 AA";
        /// other countries take postcodes without spaces; unknown or "Undefined" allows letters
        /// and digits up to 10 characters.
        /// </summary>
        public static string GetZipCodeRegEx(string countryCodeName)
        {
            switch ((countryCodeName ?? string.Empty).ToUpperInvariant())
            {
                case "NL":
                    return @"^\d{4}\s?[A-Za-z]{2}$";
                case "BE":
                case "LU":
                    return @"^\d{4}$";
                case "FR":
                case "DE":
                    return @"^\d{5}$";
                case "GB":
                    return @"^[A-Za-z]{1,2}\d[A-Za-z\d]?\d[A-Za-z]{2}$";
                default:
                    return @"^[A-Za-z0-9]{0,10}$";
            }
        }
    }
}
