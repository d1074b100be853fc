/*
 * Holds an HLS publisher's settings as a flat set of JSON-mapped properties.
 * FlattenedPublisherSettings carries this class under its "hls" key. None of the properties ignore
 * nulls, so every key, including credentials, is written out, as null where unset.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    public class HlsPublisherSettings
    {
        private bool disableAudio;
        private string url;
        private string masterPlaylistUrl;
        private string username;
        private string password;
        private int segmentDuration;
        private int listSize;
        private string userAgent;
        private string httpMethod;
        private string mediaSegmentationTemplate;

        [JsonProperty("disable_audio")]
        public bool DisableAudio
        {
            get => disableAudio;
            set => disableAudio = value;
        }

        [JsonProperty("url")]
        public string Url
        {
            get => url;
            set => url = value;
        }

        /// <summary>
        /// Kept separate from Url and sent under "master_pl_url". The class does not link or check
        /// the two addresses against each other.
        /// </summary>
        [JsonProperty("master_pl_url")]
        public string MasterPlaylistUrl
        {
            get => masterPlaylistUrl;
            set => masterPlaylistUrl = value;
        }

        [JsonProperty("username")]
        public string Username
        {
            get => username;
            set => username = value;
        }

        /// <summary>
        /// Stored and serialized as a plain string, with no masking, under the "password" key.
        /// </summary>
        [JsonProperty("password")]
        public string Password
        {
            get => password;
            set => password = value;
        }

        /// <summary>
        /// When the key is absent on read, this int stays at its default of 0. The class does not
        /// check the value's range.
        /// </summary>
        [JsonProperty("segment_duration")]
        public int SegmentDuration
        {
            get => segmentDuration;
            set => segmentDuration = value;
        }

        /// <summary>
        /// As with SegmentDuration, this is 0 when the key is missing, and no bounds are enforced.
        /// </summary>
        [JsonProperty("list_size")]
        public int ListSize
        {
            get => listSize;
            set => listSize = value;
        }

        [JsonProperty("user_agent")]
        public string UserAgent
        {
            get => userAgent;
            set => userAgent = value;
        }

        /// <summary>
        /// Any string is accepted; the class does not limit it to particular HTTP verbs.
        /// </summary>
        [JsonProperty("http_method")]
        public string HttpMethod
        {
            get => httpMethod;
            set => httpMethod = value;
        }

        /// <summary>
        /// Sent under the abbreviated key "media_seg_tmpl". The template text is passed through as
        /// is.
        /// </summary>
        [JsonProperty("media_seg_tmpl")]
        public string MediaSegmentationTemplate
        {
            get => mediaSegmentationTemplate;
            set => mediaSegmentationTemplate = value;
        }
    }
}
