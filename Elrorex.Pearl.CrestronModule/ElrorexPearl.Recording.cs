/*
 * Reads the recorders and their states on each poll, and offers start, stop and toggle commands
 * for recorders, channel recorders and channel publishers, plus writing publisher settings.
 * Commands take 1-based numbers and turn them into ids through _recorders, _channels and
 * _publishers as the last poll left them. After a successful command, Record and Started write the
 * expected state into _recorderStates or the publishers, so a toggle sent before the next poll
 * sees it. PollSoon then fetches the real state. SetStreamSettings merges the caller's settings
 * with those stored on the appliance before writing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Elrorex.Pearl.REST;
using Elrorex.Pearl.REST.DTO;
using Elrorex.Pearl.REST.Schema;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Recorders, recording, publishers (streams) and their settings. A recorder whose id is a
    /// channel's id records that channel.
    /// </summary>
    public partial class ElrorexPearl
    {
        /// <summary>
        /// These caps limit how many recorders get per-item feedback and how many publishers of a
        /// channel are listed.
        /// </summary>
        private const int MaxRecorders = 8, MaxStreams = 5;
        /// <summary>
        /// Recorders in appliance order from the last successful poll. RecorderId maps 1-based
        /// numbers onto this list.
        /// </summary>
        private List<Recorder> _recorders = new List<Recorder>();
        /// <summary>
        /// The last known state for each recorder id, written both by polls and by Record. It is a
        /// concurrent dictionary, so a command on the caller's thread and a poll on a pool thread
        /// can write it without a lock.
        /// </summary>
        private readonly ConcurrentDictionary<string, RecorderState> _recorderStates = new ConcurrentDictionary<string, RecorderState>();

        /// <summary>
        /// File name prefix given to a recorder before each start; empty leaves the appliance's own.
        /// </summary>
        public string RecordingPrefix { get; set; } = string.Empty;

        private void PollRecording()
        {
            var recorders = Request<RecorderDTO>("GET", "/recorders", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            var statuses = Get<List<IdentifiedRecorderStatus>>("/recorders/status");
            // Both the recorder list and the status list must arrive, or the recorder feedback and
            // _recorders stay as they were.
            if (recorders == null || statuses == null)
                return;
            _recorders = recorders;
            SendCount("recorders", recorders.Count, OnRecordersCountChanged);
            for (var r = 1; r <= Math.Min(recorders.Count, MaxRecorders); r++)
            {
                var recorder = recorders[r - 1];
                // A recorder with no matching status gets a default RecorderStatus, so its state
                // is the enum default and its duration is 0.
                var status = statuses.FirstOrDefault(s => s.ID == recorder.ID)?.Status ?? new RecorderStatus();
                // Overwrites any state that Record assumed with what the appliance now reports.
                _recorderStates[recorder.ID] = status.State;
                // RecorderIsChannel is 1 when some channel in _channels has the same id. Because
                // PollChannels runs in PollMedia, it depends on that channel list.
                SendArgs("recorder:" + r, new SPlusRecorderChangedEventArgs
                {
                    RecorderNumber = (ushort)r,
                    RecorderName = recorder.Name,
                    State = KeyOf(Keys.RecorderStateKeyValueMap, (int)status.State),
                    StateFeedback = (ushort)status.State,
                    IsMultiSource = (ushort)(recorder.IsMultiSource ? 1 : 0),
                    IsRecording = (ushort)(status.State == RecorderState.Started ? 1 : 0),
                    Duration = Duration(status.Duration),
                    RecorderIsChannel = (ushort)(_channels.Any(c => c.ID == recorder.ID) ? 1 : 0),
                }, OnRecorderStateChanged);
            }
        }

        /// <summary>
        /// Starts (true), stops (false) or, with null, toggles the recorder with the given id: a
        /// starting or started recorder stops, any other starts. A sent command is taken as the
        /// recorder's state until the next poll, so a quick second toggle undoes the first.
        /// </summary>
        private void Record(string recorderId, bool? start)
        {
            if (recorderId == null)
                return;
            // For an id no poll has stored, TryGetValue leaves state at default(RecorderState).
            _recorderStates.TryGetValue(recorderId, out RecorderState state);
            // When start is given it wins. For a toggle, for example, a recorder in state Starting
            // gives doStart false, so a stop is sent.
            var doStart = start ?? (state != RecorderState.Started && state != RecorderState.Starting);
            // The prefix is written before every start. If writing it fails, the start command is
            // not sent.
            if (doStart && !string.IsNullOrEmpty(RecordingPrefix) &&
                !Command("PUT", "/recorders/" + recorderId + "/settings", new { filename_prefix = RecordingPrefix }))
                return;
            if (!Command("POST", "/recorders/" + recorderId + "/control/" + (doStart ? "start" : "stop")))
                return;
            // This assumed state lasts until the next poll overwrites it.
            _recorderStates[recorderId] = doStart ? RecorderState.Started : RecorderState.Stopped;
            PollSoon();
        }

        private string RecorderId(int recorder)
        {
            // Any number outside 1 to _recorders.Count reports an error and returns null, and
            // Record then does nothing.
            if (recorder >= 1 && recorder <= _recorders.Count)
                return _recorders[recorder - 1].ID;
            ReportError("No recorder " + recorder);
            return null;
        }

        private string ChannelRecorderId(int channel)
        {
            // A channel has a recorder only when its id is also a recorder's id, and that shared
            // id is what is returned.
            if (channel >= 1 && channel <= _channels.Count && _recorders.Any(r => r.ID == _channels[channel - 1].ID))
                return _channels[channel - 1].ID;
            ReportError("Channel " + channel + " has no recorder");
            return null;
        }

        public void StartRecordingOnRecorder(int recorder) => Record(RecorderId(recorder), true);

        public void StopRecordingOnRecorder(int recorder) => Record(RecorderId(recorder), false);

        public void ToggleRecordingOnRecorder(int recorder) => Record(RecorderId(recorder), null);

        public void StartRecordingOnChannel(int channel) => Record(ChannelRecorderId(channel), true);

        public void StopRecordingOnChannel(int channel) => Record(ChannelRecorderId(channel), false);

        public void ToggleRecordingOnChannel(int channel) => Record(ChannelRecorderId(channel), null);

        internal static PublisherTypes PublisherType(string type)
        {
            // Maps the appliance type names to PublisherTypes. A name not listed here, including
            // null, gives Unknown.
            switch (type)
            {
                case "rtsp": return PublisherTypes.RTSP;
                case "rtmp": return PublisherTypes.RTMP;
                case "rtp_udp": return PublisherTypes.RTP_UDP_Push;
                case "mpegts_udp": return PublisherTypes.MPEG_TS_UDP;
                case "mpegts_rtp": return PublisherTypes.MPEG_TS_RTP;
                default: return PublisherTypes.Unknown;
            }
        }

        private static SPlusChannelPublisherInformation PublisherInformation(List<Publisher> publishers)
        {
            // AllStreamsActive needs at least one publisher, and it checks every publisher, not
            // only the first MaxStreams. The per-stream lists below hold at most MaxStreams
            // entries.
            var info = new SPlusChannelPublisherInformation
            {
                PublisherCount = (ushort)publishers.Count,
                AllStreamsActive = (ushort)(publishers.Count > 0 && publishers.All(p => p.Status?.Started == true) ? 1 : 0),
            };
            foreach (var publisher in publishers.Take(MaxStreams))
            {
                // A publisher without a status is reported with default PublisherStatus values.
                var status = publisher.Status ?? new PublisherStatus();
                var type = PublisherType(publisher.Type);
                info.StreamNames.Add(publisher.Name ?? string.Empty);
                info.StreamingType.Add(type.ToString());
                info.StreamingTypeFeedback.Add((ushort)type);
                info.StreamingState.Add(status.State.ToString());
                info.StreamingStateFeedback.Add((ushort)status.State);
                info.StreamsActive.Add((ushort)(status.Started ? 1 : 0));
                info.StreamDuration.Add(Duration(status.Duration));
            }
            return info;
        }

        private string ChannelId(int channel)
        {
            // Maps a 1-based channel number to its id, or reports an error and returns null.
            if (channel >= 1 && channel <= _channels.Count)
                return _channels[channel - 1].ID;
            ReportError("No channel " + channel);
            return null;
        }

        private Publisher ChannelPublisher(int channel, int stream)
        {
            // Stream numbers are positions in the publisher list stored by the last poll of that
            // channel.
            if (_publishers.TryGetValue(channel, out List<Publisher> publishers) && stream >= 1 && stream <= publishers.Count)
                return publishers[stream - 1];
            ReportError(string.Format("Channel {0} has no stream {1}", channel, stream));
            return null;
        }

        private void AllStreams(int channel, bool? start)
        {
            var id = ChannelId(channel);
            if (id == null)
                return;
            // A channel that was never polled has no entry, and it gets an empty list.
            _publishers.TryGetValue(channel, out List<Publisher> publishers);
            publishers = publishers ?? new List<Publisher>();
            // A toggle stops only when at least one publisher exists and all of them are started.
            // With an empty list, or with one publisher not started, it starts.
            var doStart = start ?? !(publishers.Count > 0 && publishers.All(p => p.Status?.Started == true));
            // One request starts or stops every publisher of the channel. On success, all
            // publishers in the stored list are marked with the new state.
            if (Command("POST", "/channels/" + id + "/publishers/control/" + (doStart ? "start" : "stop")))
                Started(publishers, doStart);
        }

        /// <summary>
        /// Takes a sent start or stop as the publishers' state until the next poll (as Record does).
        /// </summary>
        private void Started(IEnumerable<Publisher> publishers, bool started)
        {
            foreach (var publisher in publishers)
                (publisher.Status = publisher.Status ?? new PublisherStatus()).Started = started;
            PollSoon();
        }

        private void Stream(int channel, int stream, bool? start)
        {
            var publisher = ChannelPublisher(channel, stream);
            if (publisher == null)
                return;
            // A toggle starts unless the publisher is known to be started; a missing status counts
            // as not started.
            var doStart = start ?? publisher.Status?.Started != true;
            if (Command("POST", "/channels/" + _channels[channel - 1].ID + "/publishers/" + publisher.ID + "/control/" + (doStart ? "start" : "stop")))
                Started(new[] { publisher }, doStart);
        }

        public void StartAllStreamsOnChannel(int channel) => AllStreams(channel, true);

        public void StopAllStreamsOnChannel(int channel) => AllStreams(channel, false);

        public void ToggleAllStreamsOnChannel(int channel) => AllStreams(channel, null);

        public void StartStreamOnChannel(int channel, int stream) => Stream(channel, stream, true);

        public void StopStreamOnChannel(int channel, int stream) => Stream(channel, stream, false);

        public void ToggleStreamOnChannel(int channel, int stream) => Stream(channel, stream, null);

        /// <summary>
        /// Adds a publisher of the appliance type name ("rtsp", "rtmp", ...) to channel.
        /// </summary>
        public void AddStream(int channel, string type)
        {
            var id = ChannelId(channel);
            // The type text is sent as the caller gave it, and ChannelId reports a bad channel
            // number.
            if (id != null && Command("POST", "/channels/" + id + "/publishers", new { type }))
                PollSoon();
        }

        /// <summary>
        /// Writes the settings of stream (1-based) of channel; settings.Type is filled in here, and
        /// the fields the wrapper has no input for keep the values the appliance has stored.
        /// </summary>
        public void SetStreamSettings(int channel, int stream, FlattenedPublisherSettings settings)
        {
            var publisher = ChannelPublisher(channel, stream);
            if (publisher == null)
                return;
            var path = "/channels/" + _channels[channel - 1].ID + "/publishers/" + publisher.ID + "/settings";
            // The type is always taken from the stored publisher, whatever the caller put in
            // settings.Type.
            settings.Type = publisher.Type;
            // If reading the stored settings fails, stored is null and KeepStored leaves the
            // caller's settings as they are.
            KeepStored(settings, Get<FlattenedPublisherSettings>(path));
            if (Command("PUT", path, settings))
                PollSoon();
        }

        private static void KeepStored(FlattenedPublisherSettings s, FlattenedPublisherSettings stored)
        {
            // Copies the appliance's name only when the caller left it null. The sections below
            // copy their fields from stored whenever both sides have that section, even over
            // values the caller set.
            if (s.CommonSettings != null && s.CommonSettings.Name == null)
                s.CommonSettings.Name = stored?.CommonSettings?.Name;
            if (stored?.RtspSettings != null && s.RtspSettings != null)
                s.RtspSettings.DisableAudio = stored.RtspSettings.DisableAudio;
            if (stored?.RtmpSettings != null && s.RtmpSettings != null)
            {
                s.RtmpSettings.DisableAudio = stored.RtmpSettings.DisableAudio;
                s.RtmpSettings.AutoCreated = stored.RtmpSettings.AutoCreated;
            }
            if (stored?.RtpUdpSettings != null && s.RtpUdpSettings != null)
            {
                // The RTP/UDP section keeps the stored SAP announcement fields and bandwidth
                // limit.
                var (to, from) = (s.RtpUdpSettings, stored.RtpUdpSettings);
                (to.UseSap, to.SapIp, to.SapChannel, to.SapPlayGroup) = (from.UseSap, from.SapIp, from.SapChannel, from.SapPlayGroup);
                (to.LimitBandwidth, to.LimitBandwidthRate) = (from.LimitBandwidth, from.LimitBandwidthRate);
            }
            // Both MPEG-TS sections keep only their stored bandwidth limit, and a section missing
            // on either side is skipped.
            foreach (var (to, from) in new[] { (s.MpegTsRtpSettings, stored?.MpegTsRtpSettings), (s.MpegTsUdpSettings, stored?.MpegTsUdpSettings) })
                if (to != null && from != null)
                    (to.LimitBandwidth, to.LimitBandwidthRate) = (from.LimitBandwidth, from.LimitBandwidthRate);
        }

        /// <summary>
        /// Raised from SendArgs and SendCount during PollRecording.
        /// </summary>
        public event EventHandler<SPlusRecorderChangedEventArgs> OnRecorderStateChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnRecordersCountChanged;
    }
}
