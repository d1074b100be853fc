/*
 * Holds an RTMP publisher's target URL and stream name, login credentials, audio switch and an
 * auto-created flag, each bound to a snake_case JSON key.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class RtmpPublisherSettings
    {
        // rtmp settings
        [JsonProperty("disable_audio")]
        public bool DisableAudio { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// The JSON key stream maps to StreamName.
        /// </summary>
        [JsonProperty("stream")]
        public string StreamName { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("auto_created")]
        public bool AutoCreated { get; set; }
    }
}
