/*
 * Holds RTP/UDP destination, SAP and bandwidth-cap options for a publisher; its SAP and bandwidth
 * keys match those of MpegTsCommonPublisherSettings.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class RtpUdpPublisherSettings
    {
        /// <summary>
        /// Address, AudioPort and VidoePort carry no JsonProperty, so Json.NET matches them by
        /// these C# names.
        /// </summary>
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
        [JsonProperty("limit_bandwidth_rate")]
        public int LimitBandwidthRate { get; set; }

        public int AudioPort { get; set; }
        public int VidoePort { get; set; }
    }

}
