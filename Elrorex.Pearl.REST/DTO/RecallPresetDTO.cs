using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    /// <summary>
    /// Body holding a "sections" list. Unlike the response wrappers, it has no ElrorexDTOBase.
    /// </summary>
    class RecallPresetDTO
    {
        public RecallPresetDTO()
        {

        }

        [JsonProperty("sections")]
        public List<string> Sections { get; set; }
    }
}
