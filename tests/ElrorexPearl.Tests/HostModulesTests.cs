/*
 * Exercises two modules, the layout selection module and one named PRIVAVIK, by typing input lines
 * such as "SELECT_INPUT[3]=1" into a ModuleHost. The results are checked either against the output
 * lines the host reports through OutputChanged or against current output values read back with
 * Host.Get. Running wraps one started host and records the output lines in order under a lock,
 * because the handler and the test thread both touch the list. Tests that compare exact sequences
 * use Take to reset between steps. Tests whose outputs arrive later, after a pulse or a debounce,
 * poll with Expect or WaitForLine, which fail after 5 seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using SimplHost;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>The layout selection and input sorter modules driven through the host as typed lines.</summary>
    public class HostModulesTests
    {
        /// <summary>A started module and the output lines it printed, as the host prints them.</summary>
        sealed class Running
        {
            readonly List<string> _lines = new List<string>();
            public readonly ModuleHost Host;

            public Running(string module)
            {
                Host = new ModuleHost(module);
                // The handler is attached before Start, so lines the module prints while starting
                // are caught too, such as INPUT_SELECTED[1] = 1 in the first test.
                Host.OutputChanged += (name, index, value) => { lock (_lines) _lines.Add(ModuleHost.Format(name, index, value)); };
                Host.Start();
            }

            public void Type(params string[] lines) { foreach (var line in lines) Host.Execute(line); }
            public string[] Lines { get { lock (_lines) return _lines.ToArray(); } }
            /// <summary>
            /// Take empties the list, so the next assertion sees only lines printed after this
            /// call.
            /// </summary>
            public string[] Take() { lock (_lines) { var all = _lines.ToArray(); _lines.Clear(); return all; } }
            /// <summary>The values one signal was given, in order.</summary>
            public string[] Of(string signal) => Lines.Where(l => l.StartsWith(signal + " = ")).Select(l => l.Substring(signal.Length + 3)).ToArray();

            /// <summary>Waits (bounded) until the signal holds the value.</summary>
            public void Expect(string name, int index, object value) =>
                Until(() => Equals(Host.Get(name, index), value), ModuleHost.Format(name, index, value));

            /// <summary>Waits (bounded) until the host has printed the line.</summary>
            public void WaitForLine(string line) => Until(() => Lines.Contains(line), line);

            static void Until(Func<bool> condition, string what)
            {
                var clock = Stopwatch.StartNew();
                while (!condition())
                {
                    // The check runs before each sleep, so a value that never arrives fails after
                    // about 5 seconds with a message naming what was awaited.
                    Assert.True(clock.ElapsedMilliseconds < 5000, what + " did not come");
                    Thread.Sleep(5);
                }
            }
        }

        const string LayoutSelection = "ELROREX_PEARL_CHANNEL_LAYOUT_SELECTION";

        [Fact]
        public void LayoutSelection_SelectsSwitchesAndFollowsTheReportedInput()
        {
            var m = new Running(LayoutSelection);
            // Straight after start, the module reports input 1 as the selected one.
            Assert.Equal(new[] { "INPUT_SELECTED[1] = 1" }, m.Take());

            m.Type("SELECT_INPUT[3]=1", "SELECT_INPUT[3]=0");
            // A press and release of input 3 gives exactly two changes: input 1 is deselected,
            // then input 3 is selected.
            Assert.Equal(new[] { "INPUT_SELECTED[1] = 0", "INPUT_SELECTED[3] = 1" }, m.Take());

            // No input reported yet: the switch only pulses the selected input's output.
            m.Type("SWITCH_TO_SELECTED=1", "SWITCH_TO_SELECTED=0");
            // The second half of the pulse comes later, so the test waits for it before Take can
            // see both lines.
            m.WaitForLine("SWITCH_TO_INPUT[3] = 0");
            Assert.Equal(new[] { "SWITCH_TO_INPUT[3] = 1", "SWITCH_TO_INPUT[3] = 0" }, m.Take());

            // A report of input 5 followed by a switch moves the selection to 5 and switches to it.
            m.Type("INPUT_ACTIVE[5]=1", "INPUT_ACTIVE[5]=0", "SWITCH_TO_SELECTED=1");
            m.WaitForLine("SWITCH_TO_INPUT[5] = 0");
            Assert.Equal(new[] { "1", "0" }, m.Of("SWITCH_TO_INPUT[5]"));
            Assert.Equal(new[] { "0" }, m.Of("INPUT_SELECTED[3]"));
            Assert.Equal(new[] { "1" }, m.Of("INPUT_SELECTED[5]"));
            // Take at the previous step emptied the list, so these four lines are all there is:
            // the two halves of the pulse to input 5 plus the two selection changes. Typing
            // INPUT_ACTIVE itself prints nothing.
            Assert.Equal(4, m.Lines.Length);
        }

        [Fact]
        public void LayoutSelection_PushOfTheSelectedInputChangesNothing()
        {
            var m = new Running(LayoutSelection);
            m.Take();
            m.Type("SELECT_INPUT[1]=1", "SELECT_INPUT[1]=0");
            // Pushing input 1 again while it is already selected prints no line, and the value
            // read back shows input 1 is still selected.
            Assert.Empty(m.Lines);
            Assert.Equal(1, m.Host.Get("INPUT_SELECTED", 1));
        }

        /// <summary>Sets every input of source input n.</summary>
        static void Report(Running m, int n, int typeFeedback, bool video, bool audio, string name, string type)
        {
            // String values are typed in quotes and numbers and flags bare, as the host reads
            // them.
            m.Type($"INPUT_TYPE_FEEDBACK[{n}]={typeFeedback}", $"INPUT_IS_VIDEO[{n}]={(video ? 1 : 0)}", $"INPUT_IS_AUDIO[{n}]={(audio ? 1 : 0)}",
                $"INPUT_NAME[{n}]=\"{name}\"", $"INPUT_TYPE[{n}]=\"{type}\"");
        }

        [Fact]
        public void Privavik_SortsInputsIntoListsAfterTheDebounceAndResorts()
        {
            var m = new Running("PRIVAVIK");
            Report(m, 1, 1, true, true, "HDMI 1", "embedded");
            m.Type("INPUT_HAS_SIGNAL[1]=1", "INPUT_RESOLUTION[1]=\"1920x1080\"", "INPUT_PREVIEW_URL[1]=\"http://127.0.0.1/cws/elrorex/S1/input/1\"",
                "INPUT_AUDIOLEVEL_LEFT[1]=40", "INPUT_AUDIOLEVEL_RIGHT[1]=42");
            Report(m, 2, 2, false, true, "USB mic", "usb");
            Report(m, 3, 4, true, false, "Camera", "rtsp");
            foreach (var (name, value) in new (string, object)[] {
                ("VIDEO_INPUT_COUNT_FEEDBACK", 1), ("AUDIO_INPUT_COUNT_FEEDBACK", 1), ("NETWORK_INPUT_COUNT_FEEDBACK", 1),
                ("VIDEO_INPUT_NAME", "HDMI 1"), ("VIDEO_INPUT_TYPE", "embedded"), ("VIDEO_INPUT_RESOLUTION", "1920x1080"),
                ("VIDEO_INPUT_PREVIEW_URL", "http://127.0.0.1/cws/elrorex/S1/input/1"), ("VIDEO_INPUT_HAS_SIGNAL", 1), ("VIDEO_INPUT_IS_AUDIO", 1),
                ("VIDEO_INPUT_AUDIOLEVEL_LEFT", 40), ("VIDEO_INPUT_AUDIOLEVEL_RIGHT", 42), ("VIDEO_INPUT_AVAILABLE", 1),
                ("AUDIO_INPUT_NAME", "USB mic"), ("AUDIO_INPUT_TYPE", "usb"), ("AUDIO_INPUT_AVAILABLE", 1),
                ("NETWORK_INPUT_NAME", "Camera"), ("NETWORK_INPUT_TYPE", "rtsp"), ("NETWORK_INPUT_AVAILABLE", 1) })
                m.Expect(name, name.EndsWith("COUNT_FEEDBACK") ? 0 : 1, value);
            // Only input 1 is a video input so far, so slot 2 of the video list is empty.
            m.Expect("VIDEO_INPUT_AVAILABLE", 2, 0);

            // The mic turns out to carry video: it moves behind input 1 in the video list and the audio list empties.
            m.Type("INPUT_IS_VIDEO[2]=1");
            m.Expect("VIDEO_INPUT_COUNT_FEEDBACK", 0, 2);
            m.Expect("AUDIO_INPUT_COUNT_FEEDBACK", 0, 0);
            m.Expect("VIDEO_INPUT_NAME", 2, "USB mic");
            m.Expect("VIDEO_INPUT_AVAILABLE", 2, 1);
            // A slot that has emptied shows an empty name and availability 0.
            m.Expect("AUDIO_INPUT_NAME", 1, "");
            m.Expect("AUDIO_INPUT_AVAILABLE", 1, 0);
        }

        [Fact]
        public void Privavik_AFullListLeavesOutLaterInputsOfItsKind()
        {
            var m = new Running("PRIVAVIK");
            for (var n = 1; n <= 11; n++)
                Report(m, n, 1, true, false, "HDMI " + n, "embedded");
            for (var n = 12; n <= 22; n++)
                Report(m, n, 4, false, false, "Cam " + n, "rtsp");
            Report(m, 23, 2, false, true, "USB mic", "usb");
            // HDMI 1 to 10 fill the ten video slots and Cam 12 to 21 the ten network slots. HDMI
            // 11 and Cam 22 find no slot, so their names never appear in any printed line.
            m.Expect("VIDEO_INPUT_COUNT_FEEDBACK", 0, 10);
            m.Expect("NETWORK_INPUT_COUNT_FEEDBACK", 0, 10);
            m.Expect("AUDIO_INPUT_NAME", 1, "USB mic");
            Assert.DoesNotContain(m.Lines, l => l.Contains("HDMI 11") || l.Contains("Cam 22"));

            // The cameras turn out to be audio: the audio list fills in turn and the network list empties.
            for (var n = 12; n <= 22; n++)
                m.Type($"INPUT_TYPE_FEEDBACK[{n}]=2");
            m.Expect("AUDIO_INPUT_COUNT_FEEDBACK", 0, 10);
            m.Expect("NETWORK_INPUT_COUNT_FEEDBACK", 0, 0);
            // Slot 10 holding Cam 21 means the list is filled in source input order: Cam 12 to Cam
            // 21 take slots 1 to 10, and the mic (input 23) and Cam 22 are left out.
            m.Expect("AUDIO_INPUT_NAME", 10, "Cam 21");
        }

        [Fact]
        public void Privavik_TypeZeroInputTakesNoSlot()
        {
            var m = new Running("PRIVAVIK");
            Report(m, 1, 0, true, false, "Dropped", "embedded");
            Report(m, 2, 1, true, false, "HDMI 2", "embedded");
            // Input 1 has type feedback 0, so it is skipped and HDMI 2 takes video slot 1.
            m.Expect("VIDEO_INPUT_COUNT_FEEDBACK", 0, 1);
            m.Expect("VIDEO_INPUT_NAME", 1, "HDMI 2");
            Assert.DoesNotContain(m.Lines, l => l.Contains("Dropped"));
        }

        [Fact]
        public void Privavik_PreviewEnableFollowsTheListSlot()
        {
            var m = new Running("PRIVAVIK");
            Report(m, 1, 3, false, false, "NDI", "ndi");
            Report(m, 2, 1, true, false, "HDMI 2", "embedded");
            m.Type("VIDEO_INPUT_PREVIEW_ENABLE[1]=1");
            // Video slot 1 holds source input 2, so the enable reaches INPUT_PREVIEW_ENABLED[2].
            m.Expect("INPUT_PREVIEW_ENABLED", 2, 1);
            m.Type("NETWORK_INPUT_PREVIEW_ENABLE[1]=1");
            // The NDI source, input 1, holds network slot 1, so enabling that slot reaches its
            // preview output.
            m.Expect("INPUT_PREVIEW_ENABLED", 1, 1);
        }
    }
}
