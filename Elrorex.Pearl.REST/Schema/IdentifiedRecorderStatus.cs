/*
 * Pairs a recorder's id and name with its RecorderStatus, in the shape of one entry of a JSON
 * response. It is internal, so it is used only inside this library.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    internal class IdentifiedRecorderStatus
    {
        private string id;
        private string name;
        private RecorderStatus status;

        [JsonProperty("id")]
        public string ID
        {
            get => id;
            set => id = value;
        }

        [JsonProperty("name")]
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// Newtonsoft deserializes the nested status object into RecorderStatus. If the key is
        /// missing, this stays null.
        /// </summary>
        [JsonProperty("status")]
        public RecorderStatus Status
        {
            get => status;
            set => status = value;
        }
    }
}
