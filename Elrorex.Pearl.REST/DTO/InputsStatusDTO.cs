/*
 * Wraps the JSON "result" array as a list of InputStatusResult entries.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class InputsStatusDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public List<InputStatusResult> Result { get; set; }
    }
}
