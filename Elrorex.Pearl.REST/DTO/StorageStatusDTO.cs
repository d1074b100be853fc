/*
 * Wraps a single StorageStatus object taken from the JSON "result" field.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class StorageStatusDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public StorageStatus Result { get; set; }
	}
}
