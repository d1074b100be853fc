/*
 * Reports a storage device's state and its free and total space.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Elrorex.Pearl.REST.Schema
{
    public class StorageStatus
    {

        [JsonProperty("state")]
        [JsonConverter(typeof(CamelCaseStringEnumConverter))]
        public StorageState State { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore makes a JSON null for free or total be skipped, so the property
        /// stays 0 instead of the long conversion failing.
        /// </summary>
        [JsonProperty("free", NullValueHandling = NullValueHandling.Ignore)]
        public long FreeSpace { get; set; }

        [JsonProperty("total", NullValueHandling = NullValueHandling.Ignore)]
        public long TotalSpace { get; set; }

    }

}
