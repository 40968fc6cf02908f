using System;
using System.Globalization;
using System.Web;
using GaldaRex.Gpl;

namespace GaldaRex.Model.Extensions
{
    public static class AddressHelper
    {
        /// <summary>
        /// No range check is made: an id with no matching member still yields an enum value, and
        /// comparisons with it simply fail.
        /// </summary>
        public static CountryCodeEnum GetCountryCodeEnum(int Country_id)
        {
            return (CountryCodeEnum)Enum.ToObject(typeof(CountryCodeEnum), Country_id);
        }

        /// <summary>
        /// Builds "Street 12-A" style text. Only the first letter of the street is upper-cased; the
        /// rest is kept as entered.
        /// </summary>
        public static string GetFullAddressLine1(string Street, int? HouseNumber, string HouseNumberAddition)
        {
            string street = string.IsNullOrEmpty(Street)
                ? string.Empty
                : Street.Substring(0, 1).ToUpper() + Street.Substring(1);

            // Zero or a negative number is treated as no house number.
            string houseNumber = HouseNumber.HasValue && HouseNumber.Value > 0
                ? HouseNumber.Value.ToString()
                : string.Empty;

            string houseNumberAddition = HouseNumberAddition;


            int addition;

            if (!string.IsNullOrEmpty(houseNumberAddition))
            {
                houseNumberAddition = houseNumberAddition.Trim();
            }

            if (!string.IsNullOrEmpty(houseNumberAddition))
            {
                // An addition that starts with a digit is joined with a dash, so 12 and "3" become
                // "12-3".
                if (int.TryParse(houseNumberAddition[0].ToString(), out addition))
                {
                    houseNumberAddition = "-" + houseNumberAddition;
                }

                // A single letter is joined directly, as in "12a". A longer addition that has no
                // dash is set off by a space, as in "12 bis".
                if (houseNumberAddition[0] != '-' && houseNumberAddition.Length != 1)
                {
                    houseNumberAddition = " " + houseNumberAddition;
                }
            }

            string value = string.Format("{0} {1}{2}", street, houseNumber, houseNumberAddition);

            // The trim removes the gap left when the street or the number is empty.
            return value.Trim();
        }

        // Postcode buitenland(Aa-Zz en 0 - 9): formulier moet alle postcodes accepteren zonder spatie ertussen uitgezonderd Nederland!
        // Postcode Nederland(Aa-Zz: NB wij gaan uit dat de ingevoerde letters altijd goed zijn, dit is geen SNS ingevoerd postcode): formulier moet alleen postcodes in dit formaat accepteren 0000AA of 0000 AA. Bij ophalen postcode (invoeren naar plaatsnaam) 0000xx moet dit als 0000 xx worden opgeslagen/medegedeeld / verstuurd (QEX formaat)
        public static string GetFullAddressLine2(string ZipCode, string City, int? Country_id = null)
        {
            string zipCode = ZipCode;

            if (!string.IsNullOrEmpty(zipCode))
            {
                zipCode = zipCode.Trim();
            }

            // The length test and the split use the trimmed zip code. Example: "1234AB " becomes
            // "1234 AB".
            if (!string.IsNullOrEmpty(zipCode) && (Country_id.HasValue && GetCountryCodeEnum(Country_id.Value) == CountryCodeEnum.NL) && zipCode.Length == 6)
            {
                zipCode = zipCode.Substring(0, 4) + ' ' + zipCode.Substring(4, 2);
            }


            // The city is upper-cased with the current culture.
            string city = !string.IsNullOrEmpty(City) ? City.ToUpper() : string.Empty;

            return string.Format("{0} {1}", zipCode, city).Trim();
        }

        public static string CountryCodeToCountryName(string countryCode, bool native = true)
        {
            // "Undefined" is turned into an empty name. Any other invalid code makes RegionInfo
            // throw ArgumentException.
            if (countryCode != "Undefined")
            {
                RegionInfo regionInfo = new RegionInfo(countryCode);

                if (native)
                {
                    return regionInfo.NativeName;
                }

                return regionInfo.EnglishName;
            }
            else
            {
                return "";
            }
        }
    }
}
