using Common.Web.ZipCodeApi;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using GaldaRex.Model.Resources;

namespace GaldaRex.Model.Extensions
{
    /// <summary>
    /// Zipcode helper to convert a zip code and house number to the corresponding street and city name
    /// </summary>
    public static class ZipCodeHelper
    {
        private static readonly ZipCodeApiClient ApiClient = new ZipCodeApiClient();

        /// <summary>
        /// Get the street and city names of the given address using the local database
        /// </summary>
        /// <param name="db">database to read from</param>
        /// <param name="zipCode">zip code</param>
        /// <param name="houseNumber">house number</param>
        /// <returns></returns>
        public static POSTALCODENLRANGE GetPostalCodeNlRange(GaldaRexEntities db, string zipCode, int houseNumber)
        {
            POSTALCODENLRANGE[] postalCodes = null;

            // Accepts four digits, an optional single whitespace, then two upper-case letters,
            // e.g. "1506EB" or "1506 EB"; lower-case letters do not match and raise
            // InvalidZipCode.
            var regex = new Regex(@"^(\d{4})\s?([A-Z]{2})$");
            var match = regex.Match(zipCode);
            if (match.Success && match.Groups.Count == 3)
            {
                string districtCode = match.Groups[1].ToString(); // 1506
                string letterCombination = match.Groups[2].ToString(); // EB

                // Odd numbers give 0 and even numbers give 1, e.g. 7 gives (7+1)%2 = 0 and 8 gives
                // 1, so only the range on the matching side of the street is considered.
                int rangeType = (houseNumber + 1) % 2; // Switch of 'range type' based on whether the house number is odd (0) or even (1)

                postalCodes = db.POSTALCODENLRANGE.Include("POSTALCODENLCITY").Include("POSTALCODENLSTREET")
                    .Where(p => p.DistrictCode == districtCode && p.LetterCombination == letterCombination && p.FirstHouseNumber <= houseNumber && p.LastHouseNumber >= houseNumber && p.RangeType== rangeType).ToArray();
            }
            else
            {
                throw new ArgumentException(GaldaRexResource.Resource("InvalidZipCode"));
            }

            // Zero rows or more than one overlapping row both end in the
            // UnknownZipCodeHouseNumberCombination exception.
            if (postalCodes.Length == 1)
            {
                return postalCodes.First();
            }

            throw new ArgumentException(GaldaRexResource.Resource("UnknownZipCodeHouseNumberCombination"));
        }

        /// <summary>
        /// Get the street and city names of the given address using the zip code API
        /// </summary>
        /// <param name="zipCode">zip code</param>
        /// <param name="houseNumber">house number</param>
        /// <returns></returns>
        public static StreetAndCity GetPostalCodeNlRangeEx(string zipCode, int houseNumber)
        {
            // Any exception from the API, including the ArgumentException thrown below for an
            // empty result, lands in the catch and triggers the database lookup.
            try // First try the API
            {
                var result = ApiClient.CheckZipCode(zipCode, houseNumber.ToString());
                if (result.Count == 0)
                {
                    throw new ArgumentException(GaldaRexResource.Resource("UnknownZipCodeHouseNumberCombination"));
                }

                var address = result.First();
                return new StreetAndCity(address.StreetNames.First(), address.City);
            }
            catch (Exception) // If that fails, fall back to SQL
            {
                // Exceptions thrown by the database lookup are not caught here and reach the
                // caller.
                using (var db = new GaldaRexEntities())
                {
                    POSTALCODENLRANGE postalCode = GetPostalCodeNlRange(db, zipCode, houseNumber);
                    return new StreetAndCity(
                        postalCode.POSTALCODENLSTREET.Name,
                        postalCode.POSTALCODENLCITY.Name);
                }
            }
        }
    }
}
