using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// Envelope every reply carries: "status" is "ok" or "error", and "message" explains an error.
    /// </summary>
    public class ElrorexDTOBase
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// True only for the exact status "ok"; a missing status counts as not ok.
        /// </summary>
        [JsonIgnore]
        public bool IsOk => Status == "ok";
    }
}
