// Part of the stand-in for the outside postcode web service client (see ZipCodeApiClient.cs).
using System.Collections.Generic;

namespace Common.Web.ZipCodeApi.Model
{
    public class ZipCodeAddress
    {
        public IEnumerable<string> StreetNames { get; set; }
        public string City { get; set; }
    }
}
