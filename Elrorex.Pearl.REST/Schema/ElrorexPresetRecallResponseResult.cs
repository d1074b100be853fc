using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Outcome of a preset recall: the sections applied, and whether the appliance must reboot
    /// (a "network" or "system" section was among them).
    /// </summary>
    public class ElrorexPresetRecallResponseResult
    {
        [JsonProperty("reboot")]
        public bool RebootRequired { get; set; }

        [JsonProperty("applied")]
        public List<string> AppliedSections { get; set; }
    }
}
