using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Audio meter of an input or channel, each side in percent from 0 to 100.
    /// </summary>
    public class AudioLevels
    {
        [JsonProperty("left")]
        public int Left { get; set; }

        [JsonProperty("right")]
        public int Right { get; set; }
    }
}
