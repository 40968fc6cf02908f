using Newtonsoft.Json;

namespace GaldaRex.Model.SignalR.Models
{
    /// <summary>
    /// Represents advertisment data to be shown on the Video Module.
    /// </summary>
    public class AdvertisementViewModel
    {
        /// <summary>
        /// Advertisement image
        /// </summary>
        [JsonProperty("image")]
        public string Image { get; set; }
    }
}
