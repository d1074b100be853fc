using System;
using ClearAlan;
using Crestron.SimplSharp;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// One Serilog logger with its own level and enabled switch. Each message it lets through is
    /// printed to the console under the shared lock and raised as OnSimplLogEvent.
    /// </summary>
    internal class SPlusLogProvider : ILogEventSink
    {
        private readonly object _consoleSyncroot;
        private readonly LoggingLevelSwitch _levelSwitch = new LoggingLevelSwitch(LogEventLevel.Information);
        private bool _enabled;

        public SPlusLogProvider(object consoleSyncroot)
        {
            _consoleSyncroot = consoleSyncroot;
            Logger = new LoggerConfiguration().MinimumLevel.ControlledBy(_levelSwitch).WriteTo.Sink(this).CreateLogger();
        }

        public event EventHandler<StringEventArgs> OnSimplLogEvent;

        public ILogger Logger { get; }

        public LogEventLevel Level => _levelSwitch.MinimumLevel;

        public bool Enabled => _enabled;

        /// <summary>
        /// Returns true only when the level actually changed.
        /// </summary>
        public bool SetLevel(LogEventLevel level)
        {
            if (_levelSwitch.MinimumLevel == level)
                return false;
            _levelSwitch.MinimumLevel = level;
            return true;
        }

        /// <summary>
        /// Returns true only when the enabled state actually changed.
        /// </summary>
        public bool SetEnabled(bool enabled)
        {
            if (_enabled == enabled)
                return false;
            _enabled = enabled;
            return true;
        }

        public void Emit(LogEvent logEvent)
        {
            if (!_enabled)
                return;
            var message = string.Format("[{0:HH:mm:ss} {1}] {2}", logEvent.Timestamp, logEvent.Level, logEvent.RenderMessage());
            if (logEvent.Exception != null)
                message += " " + logEvent.Exception.Message;
            lock (_consoleSyncroot)
            {
                CrestronConsole.PrintLine(message);
            }
            OnSimplLogEvent?.Invoke(this, new StringEventArgs(message));
        }
    }
}
