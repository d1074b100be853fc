/*
 * Keeps a process-wide registry of ElrorexPearl objects keyed by instance id, plus one
 * SPlusLogProvider per id, and every provider created here shares the same console lock object.
 * The static constructor sets up a module-wide logger at Verbose, turns it on, and re-raises its
 * log events through OnSimplLogEvent. Reads and writes of the instance map go through
 * _instanceLock. Creating a logger and changing its level or enable state go through
 * _loggingLevelSwitchLock. OnInstancesChanged fires only when a caller runs
 * InvokeInstancesChanged; registering an instance does not raise it.
 */
using System;
using System.Collections.Generic;
using ClearAlan;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Elrorex.Pearl.REST;
using Serilog;
using Serilog.Events;

namespace Elrorex.Pearl.CrestronModule
{
    internal static class InstanceManager
    {
        /// <summary>
        /// Every SPlusLogProvider built in this class gets this same object, so all of them share
        /// one console lock.
        /// </summary>
        private static readonly object _consoleSyncroot = new object();
        private static readonly object _loggingLevelSwitchLock = new object();
        /// <summary>
        /// Holds one provider per instance id. GetLogger adds entries and nothing here removes
        /// them.
        /// </summary>
        private static readonly Dictionary<string, SPlusLogProvider> _loggers = new Dictionary<string, SPlusLogProvider>();
        private static readonly object _instanceLock = new object();

        private static SPlusLogProvider _log = new SPlusLogProvider(_consoleSyncroot);
        private static Dictionary<string, ElrorexPearl> _instances = new Dictionary<string, ElrorexPearl>();

        /// <summary>
        /// Initializes static members of the <see cref="InstanceManager"/> class.
        /// </summary>
        static InstanceManager()
        {
            // The module-wide logger starts at the most detailed level, set apart from the
            // per-instance loggers.
            _log.SetLevel(LogEventLevel.Verbose);
            _log.SetEnabled(true);

            _log.OnSimplLogEvent += Log_OnSimplLogEvent;

            CrestronEnvironment.EthernetEventHandler += new EthernetEventHandler(CrestronEnvironment_EthernetEventHandler);
            CrestronEnvironment.ProgramStatusEventHandler += new ProgramStatusEventHandler(CrestronEnvironment_ProgramStatusEventHandler);
            CrestronEnvironment.SystemEventHandler += new SystemEventHandler(CrestronEnvironment_SystemEventHandler);
        }

        #region Events

        internal static event EventHandler OnInstancesChanged;
        internal static event EventHandler<StringEventArgs> OnSimplLogEvent;

        #endregion Events

        public static Dictionary<string, ElrorexPearl> Instances { get => _instances; set => _instances = value; }
        public static ILogger Logger => _log.Logger;

        /// <summary>
        /// Returns false and sets instance to null when the id is absent. A null id makes the
        /// dictionary throw, and that exception is not caught here.
        /// </summary>
        public static bool TryGetInstance(string instanceId, out ElrorexPearl instance)
        {
            lock (_instanceLock)
            {
                return Instances.TryGetValue(instanceId, out instance);
            }
        }

        /// <summary>
        /// A repeated id replaces the stored instance instead of failing. The method returns false
        /// only when the dictionary throws, for example on a null id. Callers who need
        /// OnInstancesChanged must call InvokeInstancesChanged themselves.
        /// </summary>
        public static bool AddOrUpdateInstance(string instanceId, ElrorexPearl instance)
        {
            try
            {
                lock (_instanceLock)
                {
                    if (Instances.ContainsKey(instanceId))
                    {
                        Instances[instanceId] = instance;
                    }
                    else
                    {
                        Instances.Add(instanceId, instance);
                    }

                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Repeated calls with the same id return the same provider. The lock stops two first calls
        /// for one id from both reaching Add, which would throw on the duplicate key.
        /// </summary>
        internal static SPlusLogProvider GetLogger(string instanceId)
        {
            lock (_loggingLevelSwitchLock)
            {
                if (_loggers.TryGetValue(instanceId, out SPlusLogProvider log))
                {
                    return log;
                }
                else
                {
                    log = new SPlusLogProvider(_consoleSyncroot);
                    _loggers.Add(instanceId, log);
                    return log;
                }
            }
        }

        /// <summary>
        /// Uses _loggingLevelSwitchLock, the lock GetLogger adds entries to _loggers under.
        /// </summary>
        internal static void SetDebugEnabled(string instanceId, bool enabled)
        {
            lock (_loggingLevelSwitchLock)
            {
                // An id with no provider is ignored without any message, so GetLogger must have
                // run for that id first. The console line prints only when SetEnabled returns
                // true.
                if (_loggers.TryGetValue(instanceId, out SPlusLogProvider log))
                {
                    if (log.SetEnabled(enabled))
                    {
                        CrestronConsole.PrintLine("Changed debug enable for {0} to {1}", instanceId, enabled);
                    }
                }
            }
        }

        internal static void SetLoggingLevel(string id, int newMinimumLevel)
        {
            // Example mappings: 0 is Fatal and 5 is Verbose, so a higher number lets more through.
            // Any other value, such as 7 or -1, falls back to Information.
            LogEventLevel level = newMinimumLevel switch
            {
                0 => LogEventLevel.Fatal,
                1 => LogEventLevel.Error,
                2 => LogEventLevel.Warning,
                3 => LogEventLevel.Information,
                4 => LogEventLevel.Debug,
                5 => LogEventLevel.Verbose,
                _ => LogEventLevel.Information,
            };

            lock (_loggingLevelSwitchLock)
            {
                // This looks up the provider without creating one, so an unknown id leaves every
                // logger unchanged.
                if (_loggers.TryGetValue(id, out SPlusLogProvider log))
                {
                    if (log.SetLevel(level))
                    {
                        CrestronConsole.PrintLine("Changed level for {0} to {1}", id, level);
                    }
                }
            }
        }

        private static void CrestronEnvironment_SystemEventHandler(eSystemEventType systemEventType)
        {
            switch (systemEventType)
            {
                case eSystemEventType.DiskInserted: break;
                case eSystemEventType.DiskRemoved: break;
                case eSystemEventType.Rebooting: break;
                case eSystemEventType.ResumeComplete: break;
                case eSystemEventType.SleepPrep: break;
            }
        }

        private static void CrestronEnvironment_ProgramStatusEventHandler(eProgramStatusEventType programEventType)
        {
            switch (programEventType)
            {
                case eProgramStatusEventType.Paused: break;
                case eProgramStatusEventType.Resumed: break;
                case eProgramStatusEventType.Stopping: break;
            }
        }

        private static void CrestronEnvironment_EthernetEventHandler(EthernetEventArgs ethernetEventArgs)
        {
            switch (ethernetEventArgs.EthernetEventType)
            {
                case eEthernetEventType.LinkDown: break;
                case eEthernetEventType.LinkUp: break;
            }
        }

        private static void Log_OnSimplLogEvent(object sender, StringEventArgs e)
        {
            // Only the module-wide _log is subscribed here, so this event carries that logger's
            // output. It is raised with a null sender.
            OnSimplLogEvent?.Invoke(null, e);
        }

        internal static void InvokeInstancesChanged()
        {
            OnInstancesChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
