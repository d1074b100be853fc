/*
 * Wraps the preset-recall result object taken from the JSON "result" field.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    public class PresetRecallResponseDTO : ElrorexDTOBase
    {
        [JsonProperty("result")]
        public ElrorexPresetRecallResponseResult Result { get; set; }

    }
}
