// Stand-in for the client of the outside Dutch postcode web service, which can't be had here.
// It answers from the small postcode table postcodes.csv beside it (street ranges per postcode:
// first and last house number, odd (0) or even (1) side), computing each answer from the table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Common.Web.ZipCodeApi.Model;

namespace Common.Web.ZipCodeApi
{
    public class ZipCodeApiClient
    {
        private static readonly Lazy<string[][]> Ranges = new Lazy<string[][]>(LoadRanges);

        public List<ZipCodeAddress> CheckZipCode(string zipCode, string houseNumber)
        {
            var match = Regex.Match(zipCode ?? "", @"^\s*(\d{4})\s?([A-Za-z]{2})\s*$");
            int number;
            if (!match.Success || !int.TryParse(houseNumber, out number))
            {
                throw new ArgumentException("Malformed postcode or house number");
            }

            string district = match.Groups[1].Value, letters = match.Groups[2].Value.ToUpperInvariant();
            return Ranges.Value
                .Where(r => r[0] == district && r[1] == letters
                    && int.Parse(r[2]) <= number && number <= int.Parse(r[3])
                    && int.Parse(r[4]) == (number + 1) % 2)
                .GroupBy(r => r[6])
                .Select(g => new ZipCodeAddress { City = g.Key, StreetNames = g.Select(r => r[5]).Distinct().ToList() })
                .ToList();
        }

        private static string[][] LoadRanges()
        {
            using (var stream = typeof(ZipCodeApiClient).Assembly.GetManifestResourceStream("Stubs.ZipCodeApi.postcodes.csv"))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Skip(1).Select(line => line.Split(';')).ToArray();
            }
        }
    }
}
