/*
 * Plain data holders for the appliance's JSON, mapped by Newtonsoft.Json through the JsonProperty
 * names. SystemIdentity carries name, description, location, serial and product fields, and
 * FirmwareInformation carries version, revision and the full version text.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// The appliance's identity: user-given name, description and location, and what it is.
    /// </summary>
    public class SystemIdentity
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        /// <summary>
        /// Bound to the JSON key serial, not to the property name SerialNumber.
        /// </summary>
        [JsonProperty("serial")]
        public string SerialNumber { get; set; }

        [JsonProperty("product_id")]
        public string ProductId { get; set; }

        [JsonProperty("product_name")]
        public string ProductName { get; set; }
    }

    public class FirmwareInformation
    {
        [JsonProperty("version")]
        public string Version { get; set; }

        [JsonProperty("revision")]
        public string Revision { get; set; }

        [JsonProperty("full")]
        public string FullString { get; set; }
    }
}
