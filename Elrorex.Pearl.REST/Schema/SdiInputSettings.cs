/*
 * Holds SDI input scaling, 4K downscale and audio options.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class SdiInputSettings
    {
        [JsonProperty("downscale_4k_to_fullhd")]
        public bool Downscale4kToFullHd { get; set; }
        [JsonProperty("scaling")]
        public string Resolution { get; set; }

        /// <summary>
        /// Has no JsonProperty, so Json.NET uses the name Audio.
        /// </summary>
        public InputAudioInformation Audio { get; set; }
    }
}
