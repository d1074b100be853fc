/*
 * Reads a "result" array of objects that hold only an "id" and gives back a list of storage IDs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class StorageListDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public List<StorageIdListItem> Result { get; set; }
	}

    public class StorageIdListItem
    {
        [JsonProperty("id")]
        public string ID { get; set; }
    }
}
