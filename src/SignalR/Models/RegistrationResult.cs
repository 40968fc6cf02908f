using Newtonsoft.Json;
using System.Collections.Generic;

namespace GaldaRex.Model.SignalR.Models
{
    /// <summary>
    /// Represents registration data to be sent from GaldaRex to display with an acknowledgement of a
    /// succesfully processed registration request.
    /// </summary>
    public class RegistrationResult : AccessDisplayHubRequest
    {
        /// <summary>
        /// The description that should be shown on the display signalling a registration without any video
        /// being shown on the screen.
        /// </summary>
        [JsonProperty("accommodationDescription")]
        public string AccommodationDescription { get; set; }
        /// <summary>
        /// The logo that should be shown on the display signalling a registration without any video
        /// being shown on the screen.
        /// </summary>
        [JsonProperty("accommodationLogo")]
        public string AccommodationLogo { get; set; }
        /// <summary>
        /// Pool of access points related to the incoming registration request.
        /// </summary>
        [JsonProperty("accessPoints")]
        public IEnumerable<AccessPointViewModel> AccessPoints { get; set; }
        /// <summary>
        /// Pool of advertisements related to the incoming registration request.
        /// </summary>
        [JsonProperty("advertisements")]
        public IEnumerable<AdvertisementViewModel> Advertisements { get; set; }
    }
}
