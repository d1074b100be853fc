/*
 * Holds a legacy subnet description: the network address, the prefix length and the mask as text.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class LegacySubnetInformation
    {
        private string network;
        private int cidrBits;
        private string netmask;

        [JsonProperty("network")]
        public string Network
        {
            get => network;
            set => network = value;
        }

        /// <summary>
        /// Mapped from the JSON key "bits". For example, "bits":24 reads in as CidrBits 24, and a
        /// missing key gives 0.
        /// </summary>
        [JsonProperty("bits")]
        public int CidrBits
        {
            get => cidrBits;
            set => cidrBits = value;
        }

        /// <summary>
        /// Kept as a string next to CidrBits. The class does not derive either value from the
        /// other.
        /// </summary>
        [JsonProperty("mask")]
        public string Netmask
        {
            get => netmask;
            set => netmask = value;
        }
    }
}
