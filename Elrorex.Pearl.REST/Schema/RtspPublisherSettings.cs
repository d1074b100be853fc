/*
 * Holds an RTSP publisher's URL, transport, credentials and audio switch, using the same url,
 * transport, username and password keys as RtspInputSettings.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class RtspPublisherSettings
    {
        [JsonProperty("disable_audio")]
        public bool DisableAudio { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("transport")]
        public string TransportType { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }


    }
}
