/*
 * Runs the wrapper against a simulated appliance through a WrapperRun and checks what it reports
 * back. Each test sets inputs with Type, then waits on or reads output signals. Some tests change
 * the device's State, or read the commands it received, while holding the State lock, as every
 * test does when it touches the device. The last test checks how long debug messages are split
 * into chunks, and it needs no run for that.
 */
using System.Linq;
using Elrorex.Pearl.CrestronModule;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>The wrapper connects, takes its settings, reports identity and status,
    /// passes debug messages on and sends the system commands.</summary>
    public class WrapperCoreTests
    {
        [Fact]
        public void J1_ConnectsWhenEnabledAndReportsTheLinkGoingDown()
        {
            // A default run is expected to connect with no input at all. ENABLE=0 must then drop
            // the link and report Disabled rather than an error.
            using var w = new WrapperRun();
            w.Expect("CONNECTED", 1);
            w.Expect("CONNECTION_STATUS", "Connected");
            w.Type("ENABLE=0");
            w.Expect("CONNECTED", 0);
            w.Expect("CONNECTION_STATUS", "Disabled");
            w.Type("ENABLE=1");
            w.Expect("CONNECTED", 1);
            // Stopping the simulated device is what turns the status into an error. Only the
            // "Error: " prefix is checked, because the text after it is not fixed by this test.
            w.Device.Stop();
            w.Expect("CONNECTED", 0);
            Assert.StartsWith("Error: ", (string)w.Host.Get("CONNECTION_STATUS"));
        }

        [Fact]
        public void J1_AWrongPasswordIsRefused()
        {
            // A wrong password must show up as the Unauthorized error, and CONNECTED must stay 0.
            using var w = new WrapperRun(password: "wrong");
            w.Expect("CONNECTION_STATUS", "Error: Unauthorized");
            Assert.Equal(0, w.Host.Get("CONNECTED"));
        }

        [Fact]
        public void J2_ChangedSettingsShowOnFeedbackAndAreUsedByTheNextRequests()
        {
            using var w = new WrapperRun(password: "wrong");
            w.Expect("CONNECTION_STATUS", "Error: Unauthorized");
            w.Type("PASSWORD=\"pearl\"");
            w.Expect("PASSWORD_FEEDBACK", "pearl");
            w.Expect("CONNECTED", 1);

            // USE_HTTPS and the toggle must flip the two feedbacks as a pair. The toggle is sent
            // as 1 then 0, so it counts as one press.
            w.Type("USE_HTTPS=1");
            Assert.Equal(1, w.Host.Get("USE_HTTPS_FEEDBACK"));
            Assert.Equal(0, w.Host.Get("USE_HTTP_FEEDBACK"));
            w.Type("USE_HTTP_HTTPS_TOGGLE=1", "USE_HTTP_HTTPS_TOGGLE=0");
            Assert.Equal(1, w.Host.Get("USE_HTTP_FEEDBACK"));

            // A second server on its own port shows that port, username and address changes
            // redirect later requests. Its user starts out different from "operator", so the first
            // request is refused; setting it to "operator" lets the wrapper connect. The finally
            // block stops the server even when an assertion fails.
            var other = new PearlDevice.DeviceServer { Log = null };
            var port = other.Start();
            try
            {
                w.Type("PORT_STRING=\"" + port + "\"");
                w.Expect("PORT_FEEDBACK", port);
                w.Expect("PORT_STRING_FEEDBACK", port.ToString());
                w.Type("USERNAME=\"operator\"", "DEVICE_ADDRESS=\"localhost\"");
                w.Expect("USERNAME_FEEDBACK", "operator");
                w.Expect("DEVICE_ADDRESS_FEEDBACK", "localhost");
                w.Expect("CONNECTION_STATUS", "Error: Unauthorized");
                lock (other.State)
                    other.State.User = "operator";
                w.Expect("CONNECTION_STATUS", "Connected");
                lock (other.State)
                    Assert.Contains(other.Requests, r => r.Contains("/system/ident"));
            }
            finally
            {
                other.Stop();
            }
        }

        [Fact]
        public void J3_J4_IdentityNetworkAndStatusFollowTheAppliance()
        {
            using var w = new WrapperRun();
            w.Expect("DEVICE_NAME", "Lecture Hall A");
            w.Expect("SERIAL_NUMBER", "EPX-2-000123");
            w.Expect("FIRMWARE_FULLSTRING", "4.24.1 r512");
            w.Expect("PRODUCT_NAME", "Elrorex Pearl-2");
            w.Expect("MAC_ADDRESSS", "02:00:5e:12:34:56");
            w.Expect("NETMASK", "255.0.0.0");
            w.Expect("SYSTEM_CPUTEMP_THRESHOLD", "85.0 °C");
            lock (w.Device.State)
            {
                w.Device.State.Ident["name"] = "Renamed";
                w.Device.State.Firmware.Revision = "600";
                w.Device.State.System.Cpuload = 40;
                // The device clock is moved 3600 seconds ahead, so from its starting value the
                // uptime must reach "1d 01:". Only the prefix is compared because the rest keeps
                // ticking.
                w.Device.ClockOffset = 3600;
            }
            w.Expect("DEVICE_NAME", "Renamed");
            w.Expect("FIRMWARE_REVISION", "600");
            w.Expect("SYSTEM_CPULOAD", "40 %");
            WrapperRun.Until(() => ((string)w.Host.Get("SYSTEM_UPTIME")).StartsWith("1d 01:"), () => "uptime did not follow: " + w.Host.Get("SYSTEM_UPTIME"));
        }

        [Fact]
        public void J5_DebugMessagesFollowEnableAndLevel()
        {
            using var w = new WrapperRun();
            w.Expect("CONNECTED", 1);
            // Setting the level alone must produce no debug lines. Lines appear only after
            // ENABLE_DEBUG=1, and the reboot request is what produces one.
            w.Type("DEBUG_LEVEL=4");
            w.Expect("DEBUG_LEVEL_FEEDBACK", 4);
            Assert.DoesNotContain(w.Lines, l => l.StartsWith("DEBUG_MESSAGE"));
            w.Type("ENABLE_DEBUG=1", "REBOOT=1", "REBOOT=0");
            WrapperRun.Until(() => w.Lines.Any(l => l.StartsWith("DEBUG_MESSAGE") && l.Contains("POST /system/control/reboot")), () => "no debug message");
            w.Type("ENABLE_DEBUG=0");
            // The log is cleared after debugging is turned off. Waiting for the shutdown command
            // proves the request was made before the test checks that no debug line came with it.
            w.Clear();
            w.Type("SHUTDOWN=1", "SHUTDOWN=0");
            w.WaitForCommand("shutdown");
            Assert.DoesNotContain(w.Lines, l => l.StartsWith("DEBUG_MESSAGE"));
        }

        [Fact]
        public void J6_RebootFactoryResetAndShutdownReachTheAppliance()
        {
            using var w = new WrapperRun();
            w.Expect("CONNECTED", 1);
            // All three presses go in one call, and the device must record them in exactly this
            // order.
            w.Type("REBOOT=1", "REBOOT=0", "FACTORY_RESET=1", "FACTORY_RESET=0", "SHUTDOWN=1", "SHUTDOWN=0");
            w.WaitForCommand("shutdown");
            lock (w.Device.State)
                Assert.Equal(new[] { "reboot", "factory-reset", "shutdown" }, w.Device.Commands.ToArray());
        }

        [Fact]
        public void DebugMessagesLongerThanOneSerialStringArriveInChunks()
        {
            // Each call returns the next chunk of the 600-character message: 254, then 254, then
            // 92 characters, since 254 + 254 + 92 = 600. After the third call Length is 0.
            var args = new SPlusDebugMessageEventArgs(new string('x', 600));
            Assert.Equal(new[] { 254, 254, 92 }, new[] { args.GetSimplFriendlyString().Length, args.GetSimplFriendlyString().Length, args.GetSimplFriendlyString().Length });
            Assert.Equal(0, args.Length);
        }
    }
}
