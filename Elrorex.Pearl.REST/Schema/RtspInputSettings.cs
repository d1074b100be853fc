/*
 * Gives the RTSP URL, credentials and transport an input pulls its stream from.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class RtspInputSettings
    {
        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// The JSON key transport maps to TransportType, kept as free text.
        /// </summary>
        [JsonProperty("transport")]
        public string TransportType { get; set; }
    }
}
