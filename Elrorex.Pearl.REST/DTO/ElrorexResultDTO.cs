using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// Response wrapper for replies that have no DTO of their own, with the value under "result".
    /// </summary>
    internal class ElrorexResultDTO<T> : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public T Result { get; set; }
    }
}
