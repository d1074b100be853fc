using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// One entry of the channel list.
    /// </summary>
    public class ChannelItem
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
