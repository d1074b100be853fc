/*
 * Wraps a single RecorderStatus object taken from the JSON "result" field.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class RecorderStatusDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public RecorderStatus Result { get; set; }
	}
}
