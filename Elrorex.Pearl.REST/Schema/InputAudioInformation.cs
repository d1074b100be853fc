/*
 * Holds an input's audio mute flag and a delay value. HdmiInputSettings nests it under its audio
 * property.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class InputAudioInformation
    {
        private bool muted;
        private int delay;

        /// <summary>
        /// Without a JsonProperty, this maps to the key "Muted", which Newtonsoft matches
        /// case-insensitively when reading.
        /// </summary>
        public bool Muted
        {
            get => muted;
            set => muted = value;
        }

        [JsonProperty("delay")]
        public int Delay
        {
            get => delay;
            set => delay = value;
        }
    }
}
