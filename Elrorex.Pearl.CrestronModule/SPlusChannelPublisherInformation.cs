/*
 * Holds a channel's publisher data as separate lists, each read by the same 1-based publisher
 * index, next to a publisher count and a single all-streams flag. Each getter checks only its own
 * list's Count and never PublisherCount. For example, if PublisherCount is 3 but StreamNames holds
 * 2 entries, GetStreamName(3) returns empty. Lists of different lengths are not reconciled, so
 * whoever fills this object must keep them aligned.
 */
using System.Collections.Generic;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Per-publisher lists read by 1-based index; each getter returns a fixed default for index 0
    /// and past the end of its list.
    /// </summary>
    public class SPlusChannelPublisherInformation
    {
        /// <summary>
        /// Gets or sets the number of publishers
        /// </summary>
        public ushort PublisherCount { get; set; }

        /// <summary>
        /// A single value set by the caller; it is not derived from StreamsActive.
        /// </summary>
        public ushort AllStreamsActive { get; set; }

        internal List<string> StreamingType { get => _streamingType; set => _streamingType = value; }

        internal List<ushort> StreamsActive { get => _streamsActive; set => _streamsActive = value; }

        internal List<ushort> StreamingTypeFeedback { get => _streamingTypeFeedback; set => _streamingTypeFeedback = value; }

        internal List<ushort> StreamingStateFeedback { get => _streamingStateFeedback; set => _streamingStateFeedback = value; }

        internal List<string> StreamNames { get => _streamNames; set => _streamNames = value; }

        internal List<string> StreamDuration { get => _streamDuration; set => _streamDuration = value; }
        /// <summary>
        /// Public, unlike the other lists, so code outside the assembly can replace or edit it.
        /// </summary>
        public List<string> StreamingState { get => _streamingState; set => _streamingState = value; }

        /// <summary>
        /// Indexes count from 1, as in the control language; index 0 returns the default too.
        /// </summary>
        public string GetStreamingState(ushort index) => index > 0 && index - 1 < StreamingState.Count ? StreamingState[index - 1] : "Publisher not setup";

        /// <summary>
        /// Uses the same fallback text as GetStreamingState, so a missing publisher reads the same
        /// through both getters.
        /// </summary>
        public string GetStreamingType(ushort index) => index > 0 && index - 1 < StreamingType.Count ? StreamingType[index - 1] : "Publisher not setup";

        public string GetStreamName(ushort index) => index > 0 && index - 1 < StreamNames.Count ? StreamNames[index - 1] : string.Empty;

        /// <summary>
        /// A missing entry reads as a zero duration in hours:minutes:seconds form.
        /// </summary>
        public string GetStreamDuration(ushort index) => index > 0 && index - 1 < StreamDuration.Count ? StreamDuration[index - 1] : "00:00:00";

        /// <summary>
        /// The ushort getters fall back to 0, so index 0 or an index past Count cannot be told
        /// apart from a stored 0.
        /// </summary>
        public ushort GetStreamsActive(ushort index) => index > 0 && index - 1 < StreamsActive.Count ? StreamsActive[index - 1] : (ushort)0;

        public ushort GetStreamingTypeFeedback(ushort index) => index > 0 && index - 1 < StreamingTypeFeedback.Count ? StreamingTypeFeedback[index - 1] : (ushort)0;

        public ushort GetStreamingStateFeedback(ushort index) => index > 0 && index - 1 < StreamingStateFeedback.Count ? StreamingStateFeedback[index - 1] : (ushort)0;

        private List<string> _streamingType = new List<string>();
        private List<ushort> _streamsActive = new List<ushort>();
        private List<ushort> _streamingTypeFeedback = new List<ushort>();
        private List<ushort> _streamingStateFeedback = new List<ushort>();
        private List<string> _streamNames = new List<string>();
        private List<string> _streamDuration = new List<string>();
        private List<string> _streamingState = new List<string>();
    }
}
