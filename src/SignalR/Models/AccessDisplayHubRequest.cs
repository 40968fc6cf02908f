using Newtonsoft.Json;

namespace GaldaRex.Model.SignalR.Models
{
    using System;

    /// <summary>
    /// Base payload every display reply carries; success is given by Result, while ErrorDescription
    /// and Exception stay optional and may be null.
    /// </summary>
    public class AccessDisplayHubRequest
    {
        /// <summary>
        /// Specifies if a request was processed successfully on a display or not.
        /// </summary>
        [JsonProperty("result")]
        public bool Result { get; set; }
        /// <summary>
        /// Optional description as to why a request was not processed successfully.
        /// </summary>
        [JsonProperty("errorDescription")]
        public string ErrorDescription { get; set; }
        /// <summary>
        /// Optional exception that occurred in processing the request.
        /// </summary>
        [JsonProperty("exception")]
        public string Exception { get; set; }
    }
}
