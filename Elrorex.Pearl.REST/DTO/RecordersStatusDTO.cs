using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// Wraps the JSON "result" array as a list of RecorderStatus entries.
    /// </summary>
    class RecordersStatusDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public List<RecorderStatus> Result { get; set; }
    }
}
