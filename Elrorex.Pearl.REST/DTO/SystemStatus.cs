/*
 * Wraps a single SystemStatus object taken from "result". The date stays a raw string, uptime is
 * in whole seconds, and CPU load is an integer with its own high-load flag. The CPU temperature
 * and its threshold are doubles.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class SystemStatusDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public SystemStatus Result { get; set; }
    }

    public class SystemStatus
    {
        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("uptime")]
        public int UptimeSeconds { get; set; }

        [JsonProperty("cpuload")]
        public int CpuLoad { get; set; }

        [JsonProperty("cpuload_high")]
        public bool CpuLoadIsHigh { get; set; }

        [JsonProperty("cputemp")]
        public double CpuTemperature { get; set; }

        [JsonProperty("cputemp_threshold")]
        public double CpuTemperatureThreshold { get; set; }
    }
}
