/*
 * Covers listing and recalling presets, and the event schedule: what it shows, actions on the
 * current event, creating events, countdown updates and starting events. Count counts, under the
 * State lock, how often the device received an exact request line, so a test can check that one
 * press sends exactly one request. The outcomes of recall and create are read from pulse lines in
 * the output log with WaitForLine.
 */
using System.Linq;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>Presets and the CMS schedule through the wrapper, and the rules they rest on.</summary>
    public class WrapperScheduleTests
    {
        static int Count(WrapperRun w, string request) { lock (w.Device.State) return w.Device.Requests.Count(r => r == request); }

        [Fact]
        public void J15_PresetsAreListedAndRecallAppliesOne()
        {
            using var w = new WrapperRun();
            w.Expect("PRESET_COUNT_FEEDBACK", 3);
            w.Expect("PRESET_NAME", "Seminar", 2);
            w.Expect("PRESET_DESCRIPTION", "Side by side, clock on the overflow room", 2);
            // Recalling preset 2, "Seminar", must set both channels' active layout to 3. It gives
            // no will-reboot pulse.
            w.Type("PRESET_RECALL=2");
            w.WaitForLine("PRESET_RECALL_SUCCESS_PULSE = 1");
            w.Expect("PRESET_RECALL_MESSAGE", "Preset Seminar recalled");
            lock (w.Device.State)
                Assert.Equal(new[] { "3", "3" }, w.Device.State.Channels.Select(c => c.ActiveLayout.Id));
            Assert.DoesNotContain("PRESET_RECALL_WILLREBOOT_PULSE = 1", w.Lines);
        }

        [Fact]
        public void APresetWithANetworkSectionPulsesWillReboot()
        {
            using var w = new WrapperRun();
            w.Expect("PRESET_COUNT_FEEDBACK", 3);
            // Preset 3 must pulse will-reboot, then success, and the DNS feedback must follow the
            // network settings it applied.
            w.Type("PRESET_RECALL=3");
            w.WaitForLine("PRESET_RECALL_WILLREBOOT_PULSE = 1");
            w.WaitForLine("PRESET_RECALL_SUCCESS_PULSE = 1");
            w.Expect("DNS", "127.0.0.1");
        }

        [Fact]
        public void APresetNumberPastTheListPulsesErrorWithAMessage()
        {
            using var w = new WrapperRun();
            w.Expect("PRESET_COUNT_FEEDBACK", 3);
            // There are only three presets, so recalling 4 gives an error pulse and no success
            // pulse.
            w.Type("PRESET_RECALL=4");
            w.WaitForLine("PRESET_RECALL_ERROR_PULSE = 1");
            w.Expect("PRESET_RECALL_MESSAGE", "Preset 4 does not exist");
            Assert.DoesNotContain(w.Lines, l => l.StartsWith("PRESET_RECALL_SUCCESS_PULSE"));
        }

        [Fact]
        public void J16_EventsAreShownAndActionsAndCreationReachTheAppliance()
        {
            using var w = new WrapperRun();
            w.Expect("EVENT_CMS_PROVIDER_FEEDBACK", 3);
            w.Expect("CURRENT_EVENT_TITLE", "Physics 101");
            w.Expect("CURRENT_EVENT_TAGS", "lecture");
            w.Expect("UPCOMING_EVENT_TITLE", "Chemistry 201");
            w.Expect("UPCOMING_EVENT_CANSTART", 1);
            w.Expect("SCHEDULED_EVENT_COUNT_FEEDBACK", 2);
            w.Expect("SCHEDULED_EVENT_TITLE", "Guest talk", 2);
            w.Expect("PAST_EVENT_COUNT_FEEDBACK", 2);
            w.Expect("PAST_EVENT_TITLE", "Biology 110", 2);

            // While the event is paused, CURRENT_EVENT_CANRESUME reads 1. Resuming brings the
            // status feedback back to 2.
            w.Type("PAUSE_CURRRENT_EVENT=1", "PAUSE_CURRRENT_EVENT=0");
            w.Expect("CURRENT_EVENT_STATUS", "Paused");
            w.Expect("CURRENT_EVENT_CANRESUME", 1);
            w.Type("RESUME_CURRENT_EVENT=1", "RESUME_CURRENT_EVENT=0");
            w.Expect("CURRENT_EVENT_STATUS_FEEDBACK", 2);
            long finish;
            // The finish time is read before extending, so the 600-second extension can be checked
            // as an exact difference once the extend command has arrived.
            lock (w.Device.State)
                finish = w.Device.State.Events[0].Finish;
            w.Type("EVENT_EXTEND_DURATION_SECONDS=600", "EXTEND_CURRENT_EVENT=1", "EXTEND_CURRENT_EVENT=0");
            w.WaitForCommand("event 1 extend");
            lock (w.Device.State)
                Assert.Equal(finish + 600, w.Device.State.Events[0].Finish);
            // Ending the event clears the current title and makes "Physics 101" the first past
            // event.
            w.Type("END_CURRENT_EVENT=1", "END_CURRENT_EVENT=0");
            w.Expect("CURRENT_EVENT_TITLE", "");
            w.Expect("PAST_EVENT_TITLE", "Physics 101", 1);

            // Type 2 must create a "live" event. 30 minutes must become 30 × 60 = 1800 seconds
            // between start and finish.
            w.Type("EVENT_CREATE_TITLE=\"Review session\"", "EVENT_CREATE_TYPE=2", "EVENT_CREATE_DURATION_MINUTES=30", "EVENT_CREATE=1", "EVENT_CREATE=0");
            w.WaitForLine("EVENT_CREATE_SUCCESS_PULSE = 1");
            w.Expect("UPCOMING_EVENT_TITLE", "Review session");
            lock (w.Device.State)
            {
                var created = w.Device.State.Events.Single(e => e.Title == "Review session");
                Assert.Equal(("live", 1800L), (created.Type, created.Finish - created.Start));
            }
            // An empty title is refused with an error pulse and the message "title is empty".
            w.Type("EVENT_CREATE_TITLE=\"\"", "EVENT_CREATE=1", "EVENT_CREATE=0");
            w.WaitForLine("EVENT_CREATE_ERROR_PULSE = 1");
            w.Expect("EVENT_CREATE_ERRORMESSAGE", "title is empty");
        }

        [Fact]
        public void AnActionTheEventsCapabilitiesForbidPulsesErrorWithTheAppliancesMessage()
        {
            using var w = new WrapperRun();
            w.Expect("CURRENT_EVENT_CANRESUME", 0);
            w.Expect("CURRENT_EVENT_STATUS", "Running");
            // The running event cannot be resumed. The error message must match the one the
            // appliance gives, and no command may reach the device.
            w.Type("RESUME_CURRENT_EVENT=1", "RESUME_CURRENT_EVENT=0");
            w.WaitForLine("ERROR_PULSE = 1");
            w.Expect("ERROR_MESSAGE", "resume is not allowed for event 1");
            lock (w.Device.State)
                Assert.Empty(w.Device.Commands);
        }

        [Fact]
        public void CountdownTicksUpdateOnlyTheCountdown()
        {
            using var w = new WrapperRun();
            w.Expect("CURRENT_EVENT_TITLE", "Physics 101");
            w.Expect("UPCOMING_EVENT_CANSTART", 1);
            // Lines from setup are cleared first. The test then needs two ticks of each countdown,
            // with no title lines in between.
            w.Clear();
            WrapperRun.Until(() => w.Lines.Count(l => l.StartsWith("CURRENT_EVENT_TIMEUNTILEVENTENDS = \"00:")) >= 2
                && w.Lines.Count(l => l.StartsWith("UPCOMING_EVENT_TIMEUNTILEVENTSTARTS = \"00:")) >= 2, () => "the countdowns did not tick");
            Assert.DoesNotContain(w.Lines, l => l.StartsWith("CURRENT_EVENT_TITLE") || l.StartsWith("UPCOMING_EVENT_TITLE"));
        }

        [Fact]
        public void StartScheduledEventAndStartUpcomingEventStartTheirEventOncePerPush()
        {
            using var w = new WrapperRun();
            w.Expect("SCHEDULED_EVENT_TITLE", "Guest talk", 2);
            // The current event is ended first, so another event can start. Starting scheduled
            // event 2 must request event 3, and starting the upcoming event must request event 2.
            // Each request must be sent exactly once, with no error pulse.
            w.Type("END_CURRENT_EVENT=1", "END_CURRENT_EVENT=0");
            w.Expect("CURRENT_EVENT_TITLE", "");
            w.Type("START_SCHEDULED_EVENT[2]=1", "START_SCHEDULED_EVENT[2]=0");
            w.Expect("CURRENT_EVENT_TITLE", "Guest talk");
            w.Type("END_CURRENT_EVENT=1", "END_CURRENT_EVENT=0");
            w.Expect("CURRENT_EVENT_TITLE", "");
            w.Type("START_UPCOMING_EVENT=1", "START_UPCOMING_EVENT=0");
            w.Expect("CURRENT_EVENT_TITLE", "Chemistry 201");
            Assert.Equal(1, Count(w, "POST /api/v2.0/events/3/control/start"));
            Assert.Equal(1, Count(w, "POST /api/v2.0/events/2/control/start"));
            Assert.DoesNotContain(w.Lines, l => l.StartsWith("ERROR_PULSE"));
        }
    }
}
