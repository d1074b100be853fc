/*
 * Holds a single LegacyDisplaySettings object taken from the JSON "result" field.
 * LegacyDisplaySettings binds snake_case keys to a display's source, an experimental flag, the
 * audio on/off flag, the audio volume as an integer and mirroring.
 */
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
	class LegacyDisplaySettingsResultDTO : ElrorexDTOBase
	{
		[JsonProperty("result")]
		public LegacyDisplaySettings Result { get; set; }
	}

    class LegacyDisplaySettings
    {
        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("experimental")]
        public bool Experimental { get; set; }

        [JsonProperty("audio")]
        public bool Audio { get; set; }

        [JsonProperty("audio_volume")]
        public int AudioVolume { get; set; }

        [JsonProperty("mirrored")]
        public bool IsMirrored { get; set; }
	}
}
