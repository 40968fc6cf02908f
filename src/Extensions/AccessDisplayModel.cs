/*
 * Plain data holders for an access display: the accommodation name with its logo and advertisement
 * images as Base64 text, its access points, a display client known by host name and token, and a
 * frontdesk client id.
 */
using System.Collections.Generic;

namespace GaldaRex.Model.Extensions
{
    public class AccessDisplayModel
    {
        public string Accommodation { get; set; }
        public string AccommodationLogoAsBase64 { get; set; }
        public IEnumerable<AccessPointModel> AccessPoints { get; set; }
        public IEnumerable<AdvertisementModel> Advertisements { get; set; }
    }
    public class AccessDisplayClient
    {
        public string HostName { get; set; }
        public string Token { get; set; }

        /// <summary>
        /// Shows the host name followed by the token in parentheses, e.g. HostName "pos1" and Token
        /// "abc" give "pos1 (abc)".
        /// </summary>
        public override string ToString()
        {
            return $"{HostName} ({Token})";
        }
    }
    public class FrontdeskSignalRClient
    {
        public int Id { get; set; }
    }
}
