/*
 * Covers recorders, recording start, stop and toggle, streams per publisher and per channel, and
 * adding and configuring a stream. Press sends 1 then 0 to a signal, which is one button press.
 * TakeCommands reads and empties the device's command list under the State lock, so each check
 * sees only the commands since the previous call. PublisherSettings returns a deep copy of a
 * publisher's settings, so they can be compared after the lock is released. Channel and publisher
 * numbers are 1-based in signals and become 0-based list indexes here.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>Recorders and recording, streaming, and stream management.</summary>
    public class WrapperRecordingTests
    {
        static void Press(WrapperRun w, string signal) => w.Type(signal + "=1", signal + "=0");

        /// <summary>The commands the appliance took since the last call.</summary>
        static string[] TakeCommands(WrapperRun w)
        {
            lock (w.Device.State)
            {
                var commands = w.Device.Commands.ToArray();
                // Because the list is emptied here, a call made before an action throws away
                // everything that came earlier.
                w.Device.Commands.Clear();
                return commands;
            }
        }

        static JObject PublisherSettings(WrapperRun w, int channel, int publisher)
        {
            lock (w.Device.State)
                return (JObject)w.Device.State.Channels[channel - 1].Publishers[publisher - 1].Settings.DeepClone();
        }

        [Fact]
        public void J12_RecordersAreReportedAndRecordUnderThePrefix()
        {
            using var w = new WrapperRun();
            w.Expect("RECORDER_COUNT_FEEDBACK", 3);
            w.Expect("RECORDER_NAME", "Multitrack", 3);
            w.Expect("RECORDER_IS_MULTISOURCE", 1, 3);
            w.Expect("RECORDER_STATE", "Stopped", 1);
            // The prefix is set before recording starts. Starting recorder 1 must mark channel 1
            // as recording, with recorder state feedback 2.
            w.Type("RECORDING_PREFIX=\"talk\"");
            Press(w, "START_RECORDING_ON_RECORDER[1]");
            w.Expect("RECORDER_IS_RECORDING", 1, 1);
            w.Expect("RECORDER_STATE_FEEDBACK", 2, 1);
            w.Expect("CHANNEL_IS_RECORDING_FEEDBACK", 1, 1);
            w.Expect("CHANNEL_RECORDER_STATE", "Started", 1);
            // Moving the clock 3600 seconds ahead must make the channel's duration read "01:00:".
            lock (w.Device.State)
                w.Device.ClockOffset = 3600;
            WrapperRun.Until(() => ((string)w.Host.Get("CHANNEL_RECORDER_DURATION", 1)).StartsWith("01:00:"), () => "duration: " + w.Host.Get("CHANNEL_RECORDER_DURATION", 1));
            // Stopping through the channel must reset the recorder's duration to "00:00:00". It
            // must also leave exactly one file, named from the prefix: talk_1.mp4.
            Press(w, "STOP_RECORDING_ON_CHANNEL[1]");
            w.Expect("CHANNEL_IS_RECORDING_FEEDBACK", 0, 1);
            w.Expect("RECORDER_DURATION", "00:00:00", 1);
            lock (w.Device.State)
                Assert.Equal(new[] { "talk_1.mp4" }, w.Device.State.Recorders[0].Files);
        }

        [Fact]
        public void RecordingTogglesFromEachStateAndUnknownRecordersAreErrors()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_RECORDER_STATE", "Stopped", 2);
            // Commands sent while connecting are thrown away, so only the toggles are compared.
            TakeCommands(w);
            // A toggle on channel 2 and a toggle on recorder 2 act on the same recorder. Four
            // toggles therefore alternate start, stop, start, stop.
            Press(w, "TOGGLE_RECORDING_ON_CHANNEL[2]");
            w.Expect("CHANNEL_IS_RECORDING_FEEDBACK", 1, 2);
            Press(w, "TOGGLE_RECORDING_ON_RECORDER[2]");
            w.Expect("CHANNEL_IS_RECORDING_FEEDBACK", 0, 2);
            Press(w, "TOGGLE_RECORDING_ON_RECORDER[2]");
            Press(w, "TOGGLE_RECORDING_ON_RECORDER[2]");
            Assert.Equal(new[] { "recorder 2 start", "recorder 2 stop", "recorder 2 start", "recorder 2 stop" }, TakeCommands(w));

            // A recorder that is still starting counts as recording, so a toggle sends stop.
            lock (w.Device.State)
                w.Device.State.Recorders[1].State = "starting";
            w.Expect("RECORDER_STATE", "Starting", 2);
            Press(w, "TOGGLE_RECORDING_ON_RECORDER[2]");
            Assert.Equal(new[] { "recorder 2 stop" }, TakeCommands(w));

            // A disabled recorder and a channel with no recorder both give errors and send no
            // command.
            lock (w.Device.State)
                w.Device.State.Recorders[1].State = "disabled";
            w.Expect("RECORDER_STATE", "Disabled", 2);
            Press(w, "TOGGLE_RECORDING_ON_RECORDER[2]");
            w.Expect("ERROR_MESSAGE", "recorder 2 is disabled");
            Press(w, "START_RECORDING_ON_CHANNEL[3]");
            w.Expect("ERROR_MESSAGE", "Channel 3 has no recorder");
            Assert.Empty(TakeCommands(w));
        }

        [Fact]
        public void J13_StreamsStartAndStopPerStreamAndPerChannel()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_PUBLISHER_COUNT", 2, 1);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGNAME", "Hall RTSP", 2);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGTYPE", "RTSP", 2);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGTYPE_FEEDBACK", 6, 6);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE", "Stopped", 6);
            // Stream indexes 1 and 2 are channel 1's two publishers. Starting only stream 2 leaves
            // the channel's all-streams flag at 0.
            Press(w, "START_STREAM_ON_CHANNEL[2]");
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE", "Started", 2);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE_FEEDBACK", 3, 2);
            Assert.Equal(0, w.Host.Get("CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK", 1));
            // Moving the clock 120 seconds ahead must make stream 2's duration read "00:02:".
            lock (w.Device.State)
                w.Device.ClockOffset = 120;
            WrapperRun.Until(() => ((string)w.Host.Get("CHANNEL_STREAM_DURATION", 2)).StartsWith("00:02:"), () => "duration: " + w.Host.Get("CHANNEL_STREAM_DURATION", 2));
            Press(w, "START_ALL_STREAMS_ON_CHANNEL[1]");
            w.Expect("CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK", 1, 1);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE", "Started", 1);
            // Stopping stream 1 clears the all-active flag. Stopping all streams then also stops
            // stream 2, so no publisher on channel 1 is left started.
            Press(w, "STOP_STREAM_ON_CHANNEL[1]");
            w.Expect("CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK", 0, 1);
            Press(w, "STOP_ALL_STREAMS_ON_CHANNEL[1]");
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE", "Stopped", 2);
            lock (w.Device.State)
                Assert.DoesNotContain(w.Device.State.Channels[0].Publishers, p => p.Started);

            // Index 0, what an unset analog input gives, reads as the default, as past the end does.
            Assert.Equal("Publisher not setup", new Elrorex.Pearl.CrestronModule.SPlusChannelPublisherInformation().GetStreamingState(0));
        }

        [Fact]
        public void StreamTogglesFollowTheStateAndAStreamPastThePublishersIsAnError()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_PUBLISHER_COUNT", 2, 1);
            Press(w, "START_STREAM_ON_CHANNEL[1]");
            w.Expect("CHANNEL_PUBLISHER_STREAMINGSTATE", "Started", 1);
            TakeCommands(w);
            // Stream 1 is already running, so the first toggle-all starts both publishers, and the
            // second stops both. Toggling stream 2 twice then gives start and stop, in the order
            // asserted below.
            Press(w, "TOGGLE_ALL_STREAMS_ON_CHANNEL[1]");
            w.Expect("CHANNEL_ALL_STREAMS_ACTIVE_FEEDBACK", 1, 1);
            Press(w, "TOGGLE_ALL_STREAMS_ON_CHANNEL[1]");
            Press(w, "TOGGLE_STREAM_ON_CHANNEL[2]");
            Press(w, "TOGGLE_STREAM_ON_CHANNEL[2]");
            Assert.Equal(new[] { "publisher 1 1 start", "publisher 1 2 start", "publisher 1 1 stop", "publisher 1 2 stop", "publisher 1 2 start", "publisher 1 2 stop" }, TakeCommands(w));

            // Channel 1 has only two publishers, so stream 3 gives an error and sends no command.
            // The pulse line is awaited before the message is read.
            Press(w, "TOGGLE_STREAM_ON_CHANNEL[3]");
            w.WaitForLine("ERROR_PULSE = 1");
            w.Expect("ERROR_MESSAGE", "Channel 1 has no stream 3");
            Assert.Empty(TakeCommands(w));
        }

        [Fact]
        public void J14_AnAddedStreamTakesSettingsThatReadBack()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_PUBLISHER_COUNT", 1, 2);
            // Channel 2 starts with one publisher. Adding an RTMP stream makes two, and the new
            // one is reported as stream 7 named "RTMP 1".
            w.Type("STREAM_MANAGEMENT_SELECT_CHANNEL=2");
            Press(w, "ADD_RTMP_STREAM");
            w.Expect("CHANNEL_PUBLISHER_COUNT", 2, 2);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGNAME", "RTMP 1", 7);
            w.Expect("CHANNEL_PUBLISHER_STREAMINGTYPE", "RTMP", 7);
            lock (w.Device.State)
                w.Device.State.Channels[1].Publishers[1].Settings["rtmp"]["disable_audio"] = true;
            w.Type("STREAM_MANAGEMENT_SELECT_STREAM=2", "RTMP_URL=\"rtmp://127.0.0.1/live\"", "RTMP_STREAMNAME=\"overflow\"",
                "RTMP_USERNAME=\"user\"", "RTMP_PASSWORD=\"secret\"", "RTMP_SINGLETOUCH=1");
            Press(w, "SET_SETTINGS_RTMP_STREAM");
            w.WaitForCommand("publisher 2 2 settings");
            var settings = PublisherSettings(w, 2, 2);
            Assert.Equal(JObject.Parse("{'url':'rtmp://127.0.0.1/live','stream':'overflow','username':'user','password':'secret','disable_audio':true,'auto_created':false}"), settings["rtmp"], JToken.EqualityComparer);
            Assert.Equal(JObject.Parse("{'name':'RTMP 1','singletouch':true}"), settings["common"], JToken.EqualityComparer);
        }

        [Fact]
        public void SettingsOfAnotherTypeThanTheStreamAreRefused()
        {
            using var w = new WrapperRun();
            w.Expect("CHANNEL_PUBLISHER_COUNT", 1, 2);
            // The settings are copied before the presses, so the test can check they were left
            // unchanged. The first press has no stream selected and gives the "cannot be 0" error.
            // After stream 1 is selected, the press is refused because that publisher is
            // mpegts_udp, not rtsp.
            var before = PublisherSettings(w, 2, 1);
            w.Type("STREAM_MANAGEMENT_SELECT_CHANNEL=2", "RTSP_URL=\"rtsp://127.0.0.1/x\"");
            Press(w, "SET_SETTINGS_RTSP_STREAM");
            w.Expect("STREAMMANAGEMENT_ERRORMESSAGE", "Error: Selected Channel or Stream cannot be 0");
            w.Type("STREAM_MANAGEMENT_SELECT_STREAM=1");
            Press(w, "SET_SETTINGS_RTSP_STREAM");
            w.Expect("ERROR_MESSAGE", "rtsp settings do not apply to a mpegts_udp publisher");
            Assert.Equal(before, PublisherSettings(w, 2, 1), JToken.EqualityComparer);
        }
    }
}
