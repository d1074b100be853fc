/*
 * Reports a recorder's state, error text, duration and active and total values as read from the
 * API.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class RecorderStatus
    {
        [JsonProperty("state")]
        public RecorderState State { get; set; }

        /// <summary>
        /// The JSON key description lands in ErrorDescription.
        /// </summary>
        [JsonProperty("description")]
        public string ErrorDescription { get; set; }

        [JsonProperty("duration")]
        public int Duration { get; set; }

        [JsonProperty("active")]
        public string Active { get; set; }

        [JsonProperty("total")]
        public string Total { get; set; }
    }
}
