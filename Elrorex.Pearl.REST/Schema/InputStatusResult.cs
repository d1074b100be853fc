namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    /// <summary>
    /// One input entry: id and name together with its status.
    /// </summary>
    internal class InputStatusResult
    {
        private string id;
        private string name;
        private InputStatusContainer status;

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
        /// Gets or sets the input status container. This contains the internal repesentation of the status.
        /// </summary>
        [JsonProperty("status")]
        public InputStatusContainer Status
        {
            get => status;
            set => status = value;
        }
    }
}
