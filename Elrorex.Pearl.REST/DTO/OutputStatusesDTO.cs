/*
 * Wraps the JSON "result" array as a list of DisplayResult statuses.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class OutputStatusesDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public List<DisplayResult> Result { get; set; }
	}
}
