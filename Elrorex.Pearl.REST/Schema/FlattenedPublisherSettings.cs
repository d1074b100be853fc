/*
 * Holds one publisher's settings as a single JSON object, for reading from and writing to the
 * device's REST schema. The object has a type string, a common block, and an optional block for
 * each protocol. Protocol blocks left null are dropped from the JSON when it is written, so only
 * the blocks that were set go over the wire. Equality and hashing both cover all ten properties in
 * the same order, so two instances built from the same JSON compare equal as long as the nested
 * settings types compare by value.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class FlattenedPublisherSettings : IEquatable<FlattenedPublisherSettings>
    {
        // - for all:      common
        // + for HLS:      hls
        // + for MPEG-TS:  mpegts_udp, mpegts_rtp
        // + for NDI:      ndi
        // + for RTMP:     rtmp
        // + for RTP/UDP:  rtp_udp
        // + for RTSP:     rtsp
        // + for SRT:      srt

        private string type;
        /// <summary>
        /// Shared by every publisher type. Unlike the protocol blocks, its property has no
        /// NullValueHandling, so a null value is written as an explicit JSON null.
        /// </summary>
        private CommonPublisherSettings commonSettings;
        private RtspPublisherSettings rtspSettings;
        private RtmpPublisherSettings rtmpSettings;
        private RtpUdpPublisherSettings rtpUdpSettings;
        /// <summary>
        /// Both MPEG-TS slots use the same settings type; only the JSON key ("mpegts_udp" or
        /// "mpegts_rtp") tells the two transports apart.
        /// </summary>
        private MpegTsCommonPublisherSettings mpegTsUdpSettings;
        private MpegTsCommonPublisherSettings mpegTsRtpSettings;
        private NdiPublisherSettings ndiSettings;
        private HlsPublisherSettings hlsSettings;
        private SrtPublisherSettings srtSettings;

        /// <summary>
        /// Type is written even when null, because it has no NullValueHandling. The class does not
        /// check it against which protocol blocks are filled.
        /// </summary>
        [JsonProperty("type")]
        public string Type
        {
            get => type;
            set => type = value;
        }

        [JsonProperty("common")]
        public CommonPublisherSettings CommonSettings
        {
            get => commonSettings;
            set => commonSettings = value;
        }

        /// <summary>
        /// With NullValueHandling.Ignore, a null block is left out of the output entirely instead
        /// of being written as null. When reading, a missing key leaves the property null. The
        /// remaining protocol properties follow the same rule.
        /// </summary>
        [JsonProperty("rtsp", NullValueHandling = NullValueHandling.Ignore)]
        public RtspPublisherSettings RtspSettings
        {
            get => rtspSettings;
            set => rtspSettings = value;
        }

        [JsonProperty("rtmp", NullValueHandling = NullValueHandling.Ignore)]
        public RtmpPublisherSettings RtmpSettings
        {
            get => rtmpSettings;
            set => rtmpSettings = value;
        }

        [JsonProperty("rtp_udp", NullValueHandling = NullValueHandling.Ignore)]
        public RtpUdpPublisherSettings RtpUdpSettings
        {
            get => rtpUdpSettings;
            set => rtpUdpSettings = value;
        }

        [JsonProperty("mpegts_udp", NullValueHandling = NullValueHandling.Ignore)]
        public MpegTsCommonPublisherSettings MpegTsUdpSettings
        {
            get => mpegTsUdpSettings;
            set => mpegTsUdpSettings = value;
        }

        [JsonProperty("mpegts_rtp", NullValueHandling = NullValueHandling.Ignore)]
        public MpegTsCommonPublisherSettings MpegTsRtpSettings
        {
            get => mpegTsRtpSettings;
            set => mpegTsRtpSettings = value;
        }

        [JsonProperty("ndi", NullValueHandling = NullValueHandling.Ignore)]
        public NdiPublisherSettings NdiSettings
        {
            get => ndiSettings;
            set => ndiSettings = value;
        }

        [JsonProperty("hls", NullValueHandling = NullValueHandling.Ignore)]
        public HlsPublisherSettings HlsSettings
        {
            get => hlsSettings;
            set => hlsSettings = value;
        }

        [JsonProperty("srt", NullValueHandling = NullValueHandling.Ignore)]
        public SrtPublisherSettings SrtSettings
        {
            get => srtSettings;
            set => srtSettings = value;
        }

        /// <summary>
        /// The `as` cast yields null for a null argument or for any other type, and the typed
        /// Equals then returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as FlattenedPublisherSettings);
        }

        /// <summary>
        /// ReferenceEquals checks for null without going through the overloaded == operator. The
        /// type strings compare ordinally, and two nulls count as equal. Each nested block goes
        /// through EqualityComparer.Default: two nulls are equal, a single null is unequal, and
        /// otherwise the block type's own Equals decides. Because &amp;&amp; short-circuits,
        /// comparison stops at the first property that differs.
        /// </summary>
        public bool Equals(FlattenedPublisherSettings other)
        {
            return !ReferenceEquals(other, null) &&
                   Type == other.Type &&
                   EqualityComparer<CommonPublisherSettings>.Default.Equals(CommonSettings, other.CommonSettings) &&
                   EqualityComparer<RtspPublisherSettings>.Default.Equals(RtspSettings, other.RtspSettings) &&
                   EqualityComparer<RtmpPublisherSettings>.Default.Equals(RtmpSettings, other.RtmpSettings) &&
                   EqualityComparer<RtpUdpPublisherSettings>.Default.Equals(RtpUdpSettings, other.RtpUdpSettings) &&
                   EqualityComparer<MpegTsCommonPublisherSettings>.Default.Equals(MpegTsUdpSettings, other.MpegTsUdpSettings) &&
                   EqualityComparer<MpegTsCommonPublisherSettings>.Default.Equals(MpegTsRtpSettings, other.MpegTsRtpSettings) &&
                   EqualityComparer<NdiPublisherSettings>.Default.Equals(NdiSettings, other.NdiSettings) &&
                   EqualityComparer<HlsPublisherSettings>.Default.Equals(HlsSettings, other.HlsSettings) &&
                   EqualityComparer<SrtPublisherSettings>.Default.Equals(SrtSettings, other.SrtSettings);
        }

        /// <summary>
        /// Folds in the same ten properties that Equals compares, in a fixed order, so instances
        /// that are equal get equal hashes as long as each nested type's hash agrees with its
        /// Equals. A null member contributes 0. All properties are settable, so an instance must
        /// not be changed while it is a dictionary key or a set member, or lookups will miss it.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 1679275027;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Type);
            hashCode = hashCode * -1521134295 + EqualityComparer<CommonPublisherSettings>.Default.GetHashCode(CommonSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<RtspPublisherSettings>.Default.GetHashCode(RtspSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<RtmpPublisherSettings>.Default.GetHashCode(RtmpSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<RtpUdpPublisherSettings>.Default.GetHashCode(RtpUdpSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<MpegTsCommonPublisherSettings>.Default.GetHashCode(MpegTsUdpSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<MpegTsCommonPublisherSettings>.Default.GetHashCode(MpegTsRtpSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<NdiPublisherSettings>.Default.GetHashCode(NdiSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<HlsPublisherSettings>.Default.GetHashCode(HlsSettings);
            hashCode = hashCode * -1521134295 + EqualityComparer<SrtPublisherSettings>.Default.GetHashCode(SrtSettings);
            return hashCode;
        }

        /// <summary>
        /// EqualityComparer.Default handles nulls first: two nulls give true, and a single null
        /// gives false. Only when both sides are non-null does it call the typed Equals.
        /// </summary>
        public static bool operator ==(FlattenedPublisherSettings left, FlattenedPublisherSettings right)
        {
            return EqualityComparer<FlattenedPublisherSettings>.Default.Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(FlattenedPublisherSettings left, FlattenedPublisherSettings right)
        {
            return !(left == right);
        }
    }
}
