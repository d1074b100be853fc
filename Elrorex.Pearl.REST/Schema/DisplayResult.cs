using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Status of one output. Type stays the raw text ("HDMI"), to be looked up in
    /// OutputTypeKeyValueMap; Source is the id of the channel shown.
    /// </summary>
    public class DisplayResult
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("source_name")]
        public string SourceName { get; set; }

        [JsonProperty("signal")]
        public bool HasSignal { get; set; }

        [JsonProperty("resolution")]
        public string Resolution { get; set; }

        [JsonProperty("rate")]
        public int Rate { get; set; }

        [JsonProperty("audio")]
        public bool IsAudio { get; set; }

        [JsonProperty("video")]
        public bool IsVideo { get; set; }
    }
}
