using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using PearlDevice;
using SimplHost;
using Xunit;

namespace ElrorexPearl.Tests
{
    /// <summary>
    /// The Pearl wrapper started in the host against an in-process appliance stand-in, as the README
    /// start does it: parameters set, FunctionMain run, then typed lines.
    /// </summary>
    sealed class WrapperRun : IDisposable
    {
        static int _instances;
        readonly List<string> _lines = new List<string>();
        public readonly DeviceServer Device = new DeviceServer { Log = null };
        public readonly ModuleHost Host;
        public readonly string Instance = "W" + Interlocked.Increment(ref _instances);

        public WrapperRun(string password = "pearl", bool enable = true, bool https = false)
        {
            var port = Device.Start();
            Host = new ModuleHost("ELROREX_PEARL_WRAPPER_V1_0_0", Instance);
            Host.OutputChanged += (name, index, value) => { lock (_lines) _lines.Add(ModuleHost.Format(name, index, value)); };
            Host.SetParameter("ADDRESS_PARAM", "127.0.0.1");
            Host.SetParameter("PORT_PARAM", port.ToString());
            Host.SetParameter("USERNAME_PARAM", "admin");
            Host.SetParameter("PASSWORD_PARAM", password);
            Host.SetParameter("USEHTTPS_PARAM", https ? "1" : "0");
            Host.Start();
            if (enable)
                Type("ENABLE=1");
        }

        public void Type(params string[] lines) { foreach (var line in lines) Host.Execute(line); }

        public string[] Lines { get { lock (_lines) return _lines.ToArray(); } }

        public void Clear() { lock (_lines) _lines.Clear(); }

        /// <summary>Waits (bounded) until the signal holds the value.</summary>
        public void Expect(string name, object value, int index = 0) =>
            Until(() => Equals(Host.Get(name, index), value), () => ModuleHost.Format(name, index, value) + " did not come; it is " + Host.Get(name, index));

        /// <summary>Waits (bounded) until the host has printed the line.</summary>
        public void WaitForLine(string line) => Until(() => Lines.Contains(line), () => line + " did not come");

        /// <summary>Waits (bounded) until the appliance stand-in has logged the command.</summary>
        public void WaitForCommand(string command) => Until(() => { lock (Device.State) return Device.Commands.Contains(command); }, () => command + " did not reach the appliance");

        public static void Until(Func<bool> condition, Func<string> what, int ms = 8000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < ms, what());
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Type("ENABLE=0");
            Device.Stop();
        }
    }
}
