/*
 * Result has no JsonProperty attribute, so Newtonsoft binds it by property name, matched
 * case-insensitively. Preset maps one preset's name, description, section names and read-only
 * flag.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class PresetsDTO : ElrorexDTOBase
    {
        public List<Preset> Result { get; set; }

    }

	public class Preset
	{
	    [JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }


		[JsonProperty("sections")]
		public List<string> Sections { get; set; }

		[JsonProperty("readonly")]
		public bool ReadOnly { get; set; }
	}
}
