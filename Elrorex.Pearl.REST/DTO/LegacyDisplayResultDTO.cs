/*
 * Wraps a single DisplayResult object taken from the JSON "result" field.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class LegacyDisplayResultDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public DisplayResult Result { get; set; }
    
    }

}
