/*
 * Wraps the JSON "result" array as a list of SourceStatusResult entries.
 */
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class LegacySourcesStatusResultDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public List<SourceStatusResult> Result { get; set; }
	}
}
