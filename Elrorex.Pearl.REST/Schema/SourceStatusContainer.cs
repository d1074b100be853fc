/*
 * Used as the Status of SourceStatusResult to hold a source's video and audio signal state and its
 * video resolution.
 */
using Newtonsoft.Json;


namespace Elrorex.Pearl.REST.Schema
{
    public class SourceStatusContainer
    {
        [JsonProperty("video")]
        public SourceResultVideo Video { get; set; }
        [JsonProperty("audio")]
        public SourceResultAudio Audio { get; set; }
    }

    public class SourceResultVideo
    {
        /// <summary>
        /// States are plain strings, so any value the API sends passes through unchecked; an absent
        /// video or audio object leaves that property null.
        /// </summary>
        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("resolution")]
        public string Resolution { get; set; }
    }

    public class SourceResultAudio
    {
        [JsonProperty("state")]
        public string State { get; set; }
    }
}
