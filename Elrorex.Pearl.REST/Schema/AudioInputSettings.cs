using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Audio section of an input's settings. A missing key leaves its default.
    /// </summary>
    public class AudioInputSettings
    {
        [JsonProperty("gain")]
        public int Gain { get; set; }

        [JsonProperty("mute")]
        public bool Mute { get; set; }

        [JsonProperty("delay")]
        public int Delay { get; set; }
    }
}
