/*
 * Collects the settings of every input kind the library models into one JSON object with a key per
 * kind. Each kind is a separate nested object (audio, video, HDMI, SDI, SRT, RTSP, local audio,
 * web graphics, USB, NDI). A response that lacks a key leaves that property null. It is internal,
 * so callers outside the library do not see this container directly.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;

    internal class InputSettings
    {
        private AudioInputSettings audioSettings;
        private VideoInputSettings videoSettings;
        private HdmiInputSettings hdmiSettings;
        private SdiInputSettings sdiSettings;
        private SrtInputSettings srtSettings;
        private RtspInputSettings rtspSettings;
        private LocalAudioSettings localAudioSettings;
        private WebGraphicsSettings webGraphicsSettings;
        private UsbSettings usbSettings;
        private NdiInputSettings ndiSettings;

        /// <summary>
        /// Audio and video sit next to the source-specific blocks as their own keys. The class does
        /// not merge any of these blocks.
        /// </summary>
        [JsonProperty("audio")]
        public AudioInputSettings AudioSettings
        {
            get => audioSettings;
            set => audioSettings = value;
        }

        [JsonProperty("video")]
        public VideoInputSettings VideoSettings
        {
            get => videoSettings;
            set => videoSettings = value;
        }

        /// <summary>
        /// The HDMI block maps to HdmiInputSettings, which carries its own nested audio options
        /// besides the top-level "audio" key.
        /// </summary>
        [JsonProperty("hdmi")]
        public HdmiInputSettings HdmiSettings
        {
            get => hdmiSettings;
            set => hdmiSettings = value;
        }

        [JsonProperty("sdi")]
        public SdiInputSettings SdiSettings
        {
            get => sdiSettings;
            set => sdiSettings = value;
        }

        [JsonProperty("srt")]
        public SrtInputSettings SrtSettings
        {
            get => srtSettings;
            set => srtSettings = value;
        }

        [JsonProperty("rtsp")]
        public RtspInputSettings RtspSettings
        {
            get => rtspSettings;
            set => rtspSettings = value;
        }

        /// <summary>
        /// None of these properties set NullValueHandling, so when this object is written, every
        /// unset block becomes an explicit JSON null instead of being omitted.
        /// </summary>
        [JsonProperty("local_audio")]
        public LocalAudioSettings LocalAudioSettings
        {
            get => localAudioSettings;
            set => localAudioSettings = value;
        }

        [JsonProperty("web_graphics")]
        public WebGraphicsSettings WebGraphicsSettings
        {
            get => webGraphicsSettings;
            set => webGraphicsSettings = value;
        }

        [JsonProperty("usb")]
        public UsbSettings UsbSettings
        {
            get => usbSettings;
            set => usbSettings = value;
        }

        /// <summary>
        /// NDI input settings use a different type from NdiPublisherSettings, even though both sit
        /// under an "ndi" key in their parent objects.
        /// </summary>
        [JsonProperty("ndi")]
        public NdiInputSettings NdiSettings
        {
            get => ndiSettings;
            set => ndiSettings = value;
        }
    }
}
