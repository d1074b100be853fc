namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    /// <summary>
    /// There is no access modifier, so this type is internal to the assembly.
    /// </summary>
    class Output
    {
        //
        // Summary:
        //     "this" in C#
        [JsonProperty("id")]
        public string ID { get; set; }

        //
        // Summary:
        //     a human readable label for this channel
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
