using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// One CMS event. Start and finish are Unix seconds; status and capabilities are the
    /// appliance's lower-case names of EventStatus and ElrorexEventCapabilityName.
    /// </summary>
    public class ElrorexEvent
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("start")]
        public long Start { get; set; }

        [JsonProperty("finish")]
        public long Finish { get; set; }

        [JsonProperty("status")]
        public EventStatus Status { get; set; }

        [JsonProperty("tags")]
        public List<string> Tags { get; set; }

        [JsonProperty("capabilities")]
        public List<string> Capabilities { get; set; }
    }

    /// <summary>
    /// Body of an event creation.
    /// </summary>
    public class ElrorexEventCreate
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("duration")]
        public int DurationMinutes { get; set; }

        [JsonProperty("folder")]
        public string Folder { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    public class CmsInformation
    {
        [JsonProperty("provider")]
        public string Provider { get; set; }
    }
}
