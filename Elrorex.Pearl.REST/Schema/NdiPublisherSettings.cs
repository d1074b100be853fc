/*
 * Holds an NDI publisher's audio switch and the name and group it is announced under for NDI
 * discovery.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class NdiPublisherSettings
    {
        [JsonProperty("disable_audio")]
        public bool DisableAudio { get; set; }

        [JsonProperty("ndi_name")]
        public string NdiName { get; set; }

        [JsonProperty("ndi_group")]
        public string NdiGroup { get; set; }


    }
}
