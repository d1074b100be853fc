using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// The "common" block every publisher has, whatever its type. Name is null when the key is
    /// absent, and a null Name is written as an explicit JSON null.
    /// </summary>
    public class CommonPublisherSettings
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Whether the publisher takes part in single-touch start and stop.
        /// </summary>
        [JsonProperty("singletouch")]
        public bool SingleTouch { get; set; }
    }
}
