/*
 * Carries web graphics source settings that Newtonsoft.Json binds to the url, resolution and fps
 * JSON keys.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class WebGraphicsSettings 
    {
        [JsonProperty("url")]
        public string Url { get; set; }
        [JsonProperty("resolution")]
        public string Resolution { get; set; }
        [JsonProperty("fps")]
        public int FPS { get; set; }

    }
}
