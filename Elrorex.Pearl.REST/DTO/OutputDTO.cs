/*
 * Wraps the JSON "result" array as a list of Output entries.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class OutputDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public List<Output> Result { get; set; }
	}
}
