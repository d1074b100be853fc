/*
 * Holds the HDMI input options sent to or read from the device: deinterlacing, 4K-to-Full-HD
 * downscaling, a scaling string, and a nested audio block.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class HdmiInputSettings
    {
        private bool deinterlacing;
        private bool downscale4kToFullHd;
        private string scaling;
        private InputAudioInformation audio;

        [JsonProperty("deinterlacing")]
        public bool Deinterlacing
        {
            get => deinterlacing;
            set => deinterlacing = value;
        }

        [JsonProperty("downscale_4k_to_fullhd")]
        public bool Downscale4kToFullHd
        {
            get => downscale4kToFullHd;
            set => downscale4kToFullHd = value;
        }

        /// <summary>
        /// The C# name is Resolution, but the JSON key is "scaling", so code and payload use
        /// different names for the same value.
        /// </summary>
        [JsonProperty("scaling")]
        public string Resolution
        {
            get => scaling;
            set => scaling = value;
        }

        /// <summary>
        /// Without a JsonProperty, Newtonsoft writes this under the key "Audio" and matches
        /// incoming keys case-insensitively when reading.
        /// </summary>
        public InputAudioInformation Audio
        {
            get => audio;
            set => audio = value;
        }
    }
}
