/*
 * Holds no-signal handling, full colour range forcing and hardware decoding switches for a video
 * input.
 */
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.Schema
{
    public class VideoInputSettings
    {
        /// <summary>
        /// nosignal is a nested object; it stays null when the key is absent.
        /// </summary>
        [JsonProperty("nosignal")]
        public NoSignalInformation NoSignalInformation { get; set; }
        [JsonProperty("force_full_color_range")]
        public bool ForceFullColourRange {get; set;}
		[JsonProperty("hwaccel_decoding")]
        public bool HardwareAcceleratedDecodingEnabled{get; set;}
    }
}
