/*
 * Wraps the JSON "result" array as a list of Recorder entries.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class RecorderDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public List<Recorder> Result { get; set; }
	}
}
