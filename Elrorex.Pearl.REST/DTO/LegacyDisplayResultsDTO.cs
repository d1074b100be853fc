/*
 * Wraps the JSON "result" array as a list of DisplayResult entries, one per display.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class LegacyDisplayResultsDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public List<DisplayResult> Result { get; set; }
    }
}
