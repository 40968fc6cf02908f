using Newtonsoft.Json;

namespace GaldaRex.Model.SignalR.Models
{
    /// <summary>
    /// Represents a gate or display included in a registration acknowledgement.
    /// </summary>
    public class AccessPointViewModel
    {
        /// <summary>
        /// The description of the gate or display for which an acknowledgement is sent.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }
        /// <summary>
        /// The id of the gate or display for which an acknowledgement is sent.
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; }
        /// <summary>
        /// If GaldaRex considers the display a 'left' or 'right' display.
        /// Useful when knowing the order of processing for double-wide displays.
        /// </summary>
        [JsonProperty("position")]
        public string Position { get; set; }
    }
}
