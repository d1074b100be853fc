/*
 * Models an input's live status as a video part and an audio part. The video part holds a state
 * and a resolution, and the audio part holds a state and its levels. InputStatusResult wraps the
 * container with the input's id and name.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class InputStatusContainer
    {
        private InputResultVideo video;
        private InputResultAudio audio;

        [JsonProperty("video")]
        public InputResultVideo Video
        {
            get => video;
            set => video = value;
        }

        [JsonProperty("audio")]
        public InputResultAudio Audio
        {
            get => audio;
            set => audio = value;
        }
    }

    /// <summary>
    /// The state and resolution come back as raw strings. The class does not parse or validate
    /// them.
    /// </summary>
    public class InputResultVideo
    {
        private string state;
        private string resolution;

        [JsonProperty("state")]
        public string State
        {
            get => state;
            set => state = value;
        }

        [JsonProperty("resolution")]
        public string Resolution
        {
            get => resolution;
            set => resolution = value;
        }
    }

    /// <summary>
    /// The audio state is a free-form string. The meter values are deserialized into the nested
    /// AudioLevels object, which stays null if the "levels" key is absent.
    /// </summary>
    public class InputResultAudio
    {
        private string state;
        private AudioLevels levels;

        [JsonProperty("state")]
        public string State
        {
            get => state;
            set => state = value;
        }

        [JsonProperty("levels")]
        public AudioLevels Levels
        {
            get => levels;
            set => levels = value;
        }
    }
}
