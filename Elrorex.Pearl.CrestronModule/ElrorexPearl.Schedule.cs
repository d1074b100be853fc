/*
 * Polls the presets, the CMS provider, and the current, upcoming, past and scheduled events, and
 * offers commands that act on them. PollSchedule keeps _presets, _current, _upcoming and
 * _scheduled from the latest successful reads. RecallPreset, the event actions and
 * StartScheduledEvent find their targets there, so numbers refer to the lists as last sent to S+.
 * EventChangedArgs builds the event feedback, and for the current and upcoming events SendEvent
 * tells a countdown-only change apart from other changes. Commands report failure through events
 * or ReportError, and call PollSoon after success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrorex.Pearl.REST;
using Elrorex.Pearl.REST.DTO;
using Elrorex.Pearl.REST.Schema;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Presets and the CMS schedule: the current, upcoming, past and scheduled events and the
    /// actions on them. The S+ lists hold 10 presets and 10 events of each list.
    /// </summary>
    public partial class ElrorexPearl
    {
        /// <summary>
        /// Caps on the number of presets, and of entries in each event list, that get per-item
        /// feedback.
        /// </summary>
        private const int MaxPresets = 10, MaxEvents = 10;
        private List<Preset> _presets = new List<Preset>();
        private List<ElrorexEvent> _scheduled = new List<ElrorexEvent>();
        /// <summary>
        /// The current and upcoming events from the last successful reads, or null when the
        /// appliance reported none.
        /// </summary>
        private ElrorexEvent _current, _upcoming;

        private void PollSchedule()
        {
            var presets = Request<PresetsDTO>("GET", "/presets", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            // If the presets request fails, _presets and the preset outputs stay as they were.
            if (presets != null)
            {
                _presets = presets;
                SendCount("presets", presets.Count, OnPresetsCountChanged);
                // Presets are numbered by their position in the appliance's list, and every one
                // sent has PresetNameIsChanged set to 1.
                for (var p = 1; p <= Math.Min(presets.Count, MaxPresets); p++)
                    SendArgs("preset:" + p, new SPlusPresetChangedEventArgs
                    {
                        PresetNumber = (ushort)p,
                        PresetNameIsChanged = 1,
                        PresetName = presets[p - 1].Name,
                        PresetDescription = presets[p - 1].Description ?? string.Empty,
                    }, OnPresetStateChanged);
            }

            var cms = Get<CmsInformation>("/events/cms");
            if (cms != null)
            {
                // The provider name is parsed without regard to case. An unknown or null name
                // leaves the enum default, and that number is what gets sent.
                Enum.TryParse(cms.Provider, true, out ElrorexCmsProvider provider);
                SendCount("cms", (int)provider, OnCmsProviderChanged);
            }
            // The current event counts down to its finish, and the upcoming event counts down to
            // its start.
            SendEvent("current", ref _current, e => e.Finish, OnCurrentEventStatusChanged);
            SendEvent("upcoming", ref _upcoming, e => e.Start, OnUpComingEventStatusChanged);
            SendEventList("past", Get<List<ElrorexEvent>>("/events/past"), OnPastEventsCountChanged);
            // A failed read of the scheduled list returns null, so the previous list stays in
            // place for StartScheduledEvent. Past events are sent but not kept.
            _scheduled = SendEventList("scheduled", Get<List<ElrorexEvent>>("/events/scheduled"), OnScheduledEventsCountChanged) ?? _scheduled;
        }

        private List<ElrorexEvent> SendEventList(string key, List<ElrorexEvent> events, EventHandler<SPlusUnsignedAnalogEventArgs> countHandler)
        {
            if (events == null)
                return null;
            SendCount(key, events.Count, countHandler);
            for (var i = 1; i <= Math.Min(events.Count, MaxEvents); i++)
            {
                // A countdownTo of 0 leaves TimeUntilEvent empty for every list entry.
                var args = EventChangedArgs(events[i - 1], 0);
                args.EventNumber = (ushort)i;
                SendArgs(key + ":" + i, args, OnEventStatusChanged);
            }
            return events;
        }

        internal static SPlusElrorexEventChangedEventArgs EventChangedArgs(ElrorexEvent e, long countdownTo)
        {
            // A null event gives empty texts and zero flags, which clears the S+ fields.
            if (e == null)
                return new SPlusElrorexEventChangedEventArgs { EventTitle = "", EventStartTime = "", EventEndTime = "", Status = "", Tags = "", TimeUntilEvent = "" };
            var capabilities = e.Capabilities ?? new List<string>();
            // Capabilities are matched by the lower-case enum name, so Extend matches "extend".
            Func<ElrorexEventCapabilityName, ushort> can = c => (ushort)(capabilities.Contains(c.ToString().ToLowerInvariant()) ? 1 : 0);
            // The seconds left are clamped at 0 once the target time has passed. For example, 3725
            // seconds left formats as "01:02:05".
            var left = Math.Max(0, countdownTo - DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            return new SPlusElrorexEventChangedEventArgs
            {
                EventTitle = e.Title ?? string.Empty,
                EventStartTime = Time(e.Start),
                EventEndTime = Time(e.Finish),
                Status = e.Status.ToString(),
                StatusFeedback = (ushort)e.Status,
                Tags = string.Join(", ", e.Tags ?? new List<string>()),
                TimeUntilEvent = countdownTo == 0 ? string.Empty : string.Format("{0:00}:{1:00}:{2:00}", left / 3600, left / 60 % 60, left % 60),
                CanStart = can(ElrorexEventCapabilityName.Start),
                CanStop = can(ElrorexEventCapabilityName.Stop),
                CanPause = can(ElrorexEventCapabilityName.Pause),
                CanResume = can(ElrorexEventCapabilityName.Resume),
                CanExtend = can(ElrorexEventCapabilityName.Extend),
            };
        }

        /// <summary>
        /// Converts Unix seconds to the controller's local time zone and formats the result to the
        /// minute.
        /// </summary>
        private static string Time(long unixSeconds) => DateTimeOffset.FromUnixTimeSeconds(unixSeconds).ToLocalTime().ToString("yyyy-MM-dd HH:mm");

        /// <summary>
        /// Reads /events/&lt;key&gt; into e and sends the whole event when anything but the countdown
        /// changed, else only the countdown (OnlyTimeUntilEventHasChanged = 1) when that moved. A
        /// failed request leaves e and the outputs as they were (no event is a null result).
        /// </summary>
        private void SendEvent(string key, ref ElrorexEvent e, Func<ElrorexEvent, long> countdownTo, EventHandler<SPlusElrorexEventChangedEventArgs> handler)
        {
            var dto = Request<ElrorexResultDTO<ElrorexEvent>>("GET", "/events/" + key, null, ElrorexPearlApiQueueItemPriorityLevel.Default);
            // Only a failed request returns early. A reply with no event sets e to null and sends
            // the cleared fields.
            if (dto == null)
                return;
            e = dto.Result;
            var args = EventChangedArgs(e, e == null ? 0 : countdownTo(e));
            // The countdown is blanked while the arguments are serialized, so a ticking countdown
            // alone does not count as a whole change. It is put back before sending.
            var time = args.TimeUntilEvent;
            args.TimeUntilEvent = string.Empty;
            var whole = Changed(key, Newtonsoft.Json.JsonConvert.SerializeObject(args));
            args.TimeUntilEvent = time;
            // The time key is checked first, so its stored text is updated even when whole is
            // already true.
            if (Changed(key + ":time", time) || whole)
            {
                args.OnlyTimeUntilEventHasChanged = (ushort)(whole ? 0 : 1);
                handler?.Invoke(Sender, args);
            }
        }

        private void EventAction(ElrorexEvent e, string action, string missing, object body = null)
        {
            // With no target event, the message passed in as missing is reported and no request is
            // made.
            if (e == null)
                ReportError(missing);
            else if (Command("POST", "/events/" + e.ID + "/control/" + action, body))
                PollSoon();
        }

        public void StartUpcomingEvent() => EventAction(_upcoming, "start", "No upcoming event");

        /// <summary>
        /// The number indexes _scheduled as last polled, and an out-of-range number reports the
        /// error text.
        /// </summary>
        public void StartScheduledEvent(int number) => EventAction(number >= 1 && number <= _scheduled.Count ? _scheduled[number - 1] : null, "start", "No scheduled event " + number);

        public void ResumeCurrentEvent() => EventAction(_current, "resume", "No current event");

        public void EndCurrentEvent() => EventAction(_current, "stop", "No current event");

        public void PauseCurrentEvent() => EventAction(_current, "pause", "No current event");

        /// <summary>
        /// The number of seconds is sent as duration in the request body.
        /// </summary>
        public void ExtendCurrentEvent(int seconds) => EventAction(_current, "extend", "No current event", new { duration = seconds });

        /// <summary>
        /// Creates an event of ElrorexEventType type lasting durationMinutes, or, when that is 0, the
        /// minutes written in duration ("90" or "1:30").
        /// </summary>
        public void CreateEvent(int type, string title, string folder, string username, string password, string duration, int durationMinutes)
        {
            // The text is used only when durationMinutes is 0 or less. For example, "1:30" gives
            // 1*60+30 = 90 and "90" gives 90; if the hours part cannot be parsed it counts as 0,
            // so "x:30" gives 30.
            if (durationMinutes <= 0 && !string.IsNullOrEmpty(duration))
            {
                var parts = duration.Split(':');
                int.TryParse(parts[0], out durationMinutes);
                if (parts.Length > 1 && int.TryParse(parts[1], out int minutes))
                    durationMinutes = durationMinutes * 60 + minutes;
            }
            string error;
            // The type number is checked against ElrorexEventType before any request is made.
            if (!Enum.IsDefined(typeof(ElrorexEventType), type))
                error = "Unknown event type " + type;
            else
            {
                // VodLive is sent as "vod+live"; every other type is sent as its lower-case enum
                // name.
                var body = new ElrorexEventCreate
                {
                    Title = title, Folder = folder, Username = username, Password = password, DurationMinutes = durationMinutes,
                    Type = (ElrorexEventType)type == ElrorexEventType.VodLive ? "vod+live" : ((ElrorexEventType)type).ToString().ToLowerInvariant(),
                };
                var created = Request<ElrorexResultDTO<ElrorexEvent>>("POST", "/events", body, ElrorexPearlApiQueueItemPriorityLevel.User);
                // When the request fails, LastError becomes the message sent to S+.
                error = created == null ? LastError : null;
            }
            // OnEventCreated fires on every call that gets this far, on success or failure, and
            // before any poll.
            OnEventCreated?.Invoke(Sender, new SPlusElrorexEventResultEventArgs { Success = (ushort)(error == null ? 1 : 0), ErrorMessage = error ?? string.Empty });
            if (error == null)
                PollSoon();
        }

        /// <summary>
        /// Applies preset number (1-based, in the appliance's order) with all of its sections.
        /// </summary>
        public void RecallPreset(int number)
        {
            // A preset is picked by its position in the last polled list. It is then applied by
            // name, escaped for the URL path, with all of its sections.
            if (number < 1 || number > _presets.Count)
            {
                PresetRecalled(false, "Preset " + number + " does not exist");
                return;
            }
            var preset = _presets[number - 1];
            var reply = Request<PresetRecallResponseDTO>("POST", "/presets/" + Uri.EscapeDataString(preset.Name) + "/apply",
                new RecallPresetDTO { Sections = preset.Sections }, ElrorexPearlApiQueueItemPriorityLevel.User);
            if (reply == null)
            {
                PresetRecalled(false, LastError);
                return;
            }
            // The success message is sent first. If the reply asks for a reboot,
            // OnPresetRecallWillReboot is also raised.
            PresetRecalled(true, "Preset " + preset.Name + " recalled");
            if (reply.Result?.RebootRequired == true)
                OnPresetRecallWillReboot?.Invoke(Sender, EventArgs.Empty);
            PollSoon();
        }

        private void PresetRecalled(bool success, string message)
        {
            // The message is raised before the 0/1 result, so S+ already has the text when the
            // result arrives.
            OnPresetRecallMessage?.Invoke(Sender, new SPlusStringEventArgs(message));
            OnPresetRecalled?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(success ? 1 : 0));
        }

        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnEventStatusChanged;
        public event EventHandler<SPlusPresetChangedEventArgs> OnPresetStateChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPresetsCountChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPastEventsCountChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnScheduledEventsCountChanged;
        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnCurrentEventStatusChanged;
        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnUpComingEventStatusChanged;
        public event EventHandler<SPlusElrorexEventResultEventArgs> OnEventCreated;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnCmsProviderChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPresetRecalled;
        public event EventHandler<SPlusStringEventArgs> OnPresetRecallMessage;
        public event EventHandler OnPresetRecallWillReboot;
    }
}
