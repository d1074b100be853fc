// Stand-in for the control processor's SIMPL# runtime (Crestron.SimplSharp, Crestron.SimplSharpPro):
// locks, events, timers, console, environment and the Ethernet helper, as this repo's code calls them.
// The LAN address the processor reports is a setting: CRESTRON_LAN_ADDRESS (default 127.0.0.1).
using System;
using System.Threading;
using Crestron.SimplSharpPro;

namespace Crestron.SimplSharp
{
    internal static class Settings
    {
        internal static string LanAddress =>
            Environment.GetEnvironmentVariable("CRESTRON_LAN_ADDRESS") is string a && a.Length > 0 ? a : "127.0.0.1";
    }

    public class CCriticalSection
    {
        readonly object _lock = new object();
        public void Enter() => Monitor.Enter(_lock);
        public void Leave() => Monitor.Exit(_lock);
    }

    public class CMutex
    {
        readonly object _lock = new object();
        public bool WaitForMutex() { Monitor.Enter(_lock); return true; }
        public bool WaitForMutex(int timeoutMs) => Monitor.TryEnter(_lock, timeoutMs);
        public void ReleaseMutex() => Monitor.Exit(_lock);
        public void Close() { }
    }

    /// <summary>An auto-reset event, initially not set.</summary>
    public class CEvent
    {
        readonly AutoResetEvent _event = new AutoResetEvent(false);
        public bool Set() => _event.Set();
        public bool Reset() => _event.Reset();
        public bool Wait(int timeoutMs) => _event.WaitOne(timeoutMs);
        public void Close() => _event.Dispose();
    }

    public delegate void CTimerCallbackFunction(object userSpecific);

    /// <summary>Calls back after dueTime ms, then every repeatPeriod ms (none when it is 0 or negative).</summary>
    public class CTimer : IDisposable
    {
        readonly Timer _timer;

        public CTimer(CTimerCallbackFunction callback, object userSpecific, long dueTime, long repeatPeriod)
        {
            _timer = new Timer(_ =>
            {
                try { callback(userSpecific); }
                catch (Exception e) { CrestronConsole.PrintLine("CTimer callback failed: {0}", e); }
            }, null, dueTime, repeatPeriod > 0 ? repeatPeriod : Timeout.Infinite);
        }

        public void Stop() => _timer.Change(Timeout.Infinite, Timeout.Infinite);
        public void Dispose() => _timer.Dispose();
    }

    public static class CrestronConsole
    {
        public static void PrintLine(string format, params object[] args) =>
            Console.WriteLine(args.Length == 0 ? format : string.Format(format, args));
    }

    public enum eSystemEventType { DiskInserted, DiskRemoved, Rebooting, ResumeComplete, SleepPrep }
    public enum eProgramStatusEventType { Paused, Resumed, Stopping }
    public enum eEthernetEventType { LinkDown, LinkUp }

    public class EthernetEventArgs : EventArgs
    {
        public EthernetEventArgs(eEthernetEventType type) { EthernetEventType = type; }
        public eEthernetEventType EthernetEventType { get; }
    }

    public delegate void EthernetEventHandler(EthernetEventArgs ethernetEventArgs);
    public delegate void ProgramStatusEventHandler(eProgramStatusEventType programEventType);
    public delegate void SystemEventHandler(eSystemEventType systemEventType);

    public static class CrestronEnvironment
    {
#pragma warning disable CS0067 // no link or system events happen on this machine
        public static event EthernetEventHandler EthernetEventHandler;
        public static event SystemEventHandler SystemEventHandler;
#pragma warning restore CS0067
        public static event ProgramStatusEventHandler ProgramStatusEventHandler;

        static CrestronEnvironment()
        {
            // The program stops when the process ends.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => ProgramStatusEventHandler?.Invoke(eProgramStatusEventType.Stopping);
        }

        public static void Sleep(int milliseconds) => Thread.Sleep(milliseconds);
    }

    public static class CrestronEthernetHelper
    {
        public enum ETHERNET_PARAMETER_TO_GET { GET_CURRENT_IP_ADDRESS }

        /// <summary>This processor has one adapter, the LAN (id 0); asking for any other throws.</summary>
        public static short GetAdapterdIdForSpecifiedAdapterType(EthernetAdapterType type) =>
            type == EthernetAdapterType.EthernetLANAdapter ? (short)0 : throw new ArgumentException("no " + type + " on this processor");

        /// <summary>
        /// Ignores which parameter is asked for and gives the CRESTRON_LAN_ADDRESS setting for
        /// adapter 0, whereas the real helper returns the value of the requested parameter, read
        /// from the processor's adapter.
        /// </summary>
        public static string GetEthernetParameter(ETHERNET_PARAMETER_TO_GET parameter, short adapterId) =>
            adapterId == 0 ? Settings.LanAddress : throw new ArgumentException("no adapter " + adapterId);
    }

    public static class InitialParametersClass
    {
        /// <summary>
        /// Fixed at 1 in this stub; on a real processor this reports how many Ethernet interfaces
        /// it has.
        /// </summary>
        public static int NumberOfEthernetInterfaces => 1;
        public static bool ResolveHostName { get; set; }
    }
}

namespace Crestron.SimplSharpPro
{
    public enum EthernetAdapterType { EthernetLANAdapter, EthernetCSAdapter, EthernetUSBDevAdapter }
}

namespace Crestron.SimplSharpPro.DeviceSupport
{
    /// <summary>Nothing from this namespace is called; the type only makes the namespace the wrapper names exist.</summary>
    internal static class NamespaceMarker { }
}
