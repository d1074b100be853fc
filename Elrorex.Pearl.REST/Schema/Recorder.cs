using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// This type is internal. If the multisource key is missing, IsMultiSource stays false.
    /// </summary>
    class Recorder
    {
        //
        // Summary:
        //     "this" in C#
        [JsonProperty("id")]
        public string ID { get; set; }

        //
        // Summary:
        //     a human readable label for this recorder
        [JsonProperty("name")]
        public string Name { get; set; }

        //
        // Summary:
        //     Is this recorder a multisource recorder?
        [JsonProperty("multisource")]
        public bool IsMultiSource { get; set; }
    }
}
