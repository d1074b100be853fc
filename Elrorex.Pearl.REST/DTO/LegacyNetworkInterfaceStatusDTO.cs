/*
 * Wraps a single LegacyNetworkInferfaceStatus object taken from the JSON "result" field.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;
namespace Elrorex.Pearl.REST.DTO
{
	class LegacyNetworkInterfaceStatusDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public LegacyNetworkInferfaceStatus Result { get; set; }
	}
}
