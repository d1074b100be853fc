using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// This type is internal. Its status holds separate video and audio objects, and either one
    /// stays null if the key is absent.
    /// </summary>
    internal class SourceStatusResult
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        //
        // Summary:
        //     a human readable label for this Source
        [JsonProperty("name")]
        public string Name { get; set; }

        //
        // Summary:
        //     The Status of the Signal Inputed INto the Source
        [JsonProperty("status")]
        public SourceStatusContainer Status { get; set; }
    }
}
