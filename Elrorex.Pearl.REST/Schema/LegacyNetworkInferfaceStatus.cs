/*
 * Holds one network interface's status in the legacy response shape. Addresses, gateway, DNS and
 * scope are plain strings, and the subnet is a nested object. Values are stored exactly as
 * received; nothing is parsed or validated.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class LegacyNetworkInferfaceStatus
    {
        private bool active;
        /// <summary>
        /// A single string, not a list, so any number of servers has to fit in whatever format the
        /// response uses.
        /// </summary>
        private string dns;
        private LegacySubnetInformation subnet;
        private string scope;
        private string gateway;
        private string macAddress;
        private string ipAddress;

        [JsonProperty("active")]
        public bool Active
        {
            get => active;
            set => active = value;
        }

        [JsonProperty("dns")]
        public string DNS
        {
            get => dns;
            set => dns = value;
        }

        /// <summary>
        /// Deserialized into LegacySubnetInformation, which splits the subnet into network, prefix
        /// bits and mask. It is null if the key is absent.
        /// </summary>
        [JsonProperty("subnet")]
        public LegacySubnetInformation Subnet
        {
            get => subnet;
            set => subnet = value;
        }

        [JsonProperty("scope")]
        public string Scope
        {
            get => scope;
            set => scope = value;
        }

        [JsonProperty("gateway")]
        public string Gateway
        {
            get => gateway;
            set => gateway = value;
        }

        /// <summary>
        /// Kept as text; no MAC address format is enforced.
        /// </summary>
        [JsonProperty("mac_address")]
        public string MacAddress
        {
            get => macAddress;
            set => macAddress = value;
        }

        /// <summary>
        /// Kept as text, separate from the subnet's network address, and not cross-checked against
        /// it.
        /// </summary>
        [JsonProperty("ip_address")]
        public string IpAddress
        {
            get => ipAddress;
            set => ipAddress = value;
        }
    }
}
