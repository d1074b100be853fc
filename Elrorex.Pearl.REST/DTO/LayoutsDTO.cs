/*
 * Wraps the JSON "result" array as a list of LayoutInformation entries.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class LayoutsDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public List<LayoutInformation> Result { get; set; }
    }
}
