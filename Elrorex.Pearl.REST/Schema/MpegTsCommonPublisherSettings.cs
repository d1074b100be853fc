/*
 * Carries the destination address and port, SAP announcement options and bandwidth cap shared by
 * MPEG-TS publishers, each bound to a snake_case JSON key.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class MpegTsCommonPublisherSettings
    {
        // rtp settings
        [JsonProperty("port")]
        public int Port { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("sap")]
        public bool UseSap { get; set; }

        [JsonProperty("sap_ip")]
        public string SapIp { get; set; }

        [JsonProperty("sap_channel")]
        public int SapChannel { get; set; }

        [JsonProperty("sap_play_group")]
        public string SapPlayGroup { get; set; }

        [JsonProperty("limit_bandwidth")]
        public bool LimitBandwidth { get; set; }

        /// <summary>
        /// The rate is a key of its own, apart from the limit_bandwidth flag; nothing here ties the
        /// two, so a rate can be set while limiting is off.
        /// </summary>
        [JsonProperty("limit_bandwidth_rate")]
        public int LimitBandwidthRate { get; set; }

    }
}
