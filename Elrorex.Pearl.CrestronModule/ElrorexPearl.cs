/*
 * Holds one appliance's connection settings in an API client and, once enabled, polls it every
 * second: first its identity, then the other poll sections in a fixed order, turning each value
 * into an event. Every event passes through a change filter keyed by a short name, so repeated
 * polls with equal data raise nothing. Losing the link empties that filter, so the next successful
 * poll reports everything again. Commands take the same request path as the poll but run at user
 * priority and report failures on the error output. The instance id must be set first, because it
 * chooses the logger and the image route.
 */
using System;
using System.Collections.Generic;
using ClearAlan;
using Crestron.SimplSharp;
using Crestron.SimplSharp.WebScripting;
using Elrorex.Pearl.REST;
using Elrorex.Pearl.REST.DTO;
using Elrorex.Pearl.REST.Schema;
using Serilog;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// One appliance: its connection settings, a poll on a timer that turns the appliance's state
    /// into change events, the commands, and the CWS handler that serves its preview images. Events
    /// are raised with Sender as their sender and only when a value differs from the last one sent.
    /// </summary>
    public partial class ElrorexPearl
    {
        /// <summary>
        /// Prefix put in front of every request path, so "/system/ident" is requested as
        /// "/api/v2.0/system/ident".
        /// </summary>
        private const string Api = "/api/v2.0";
        /// <summary>
        /// Period of the poll timer in milliseconds; if a poll is still running when the next tick
        /// comes, that tick returns at once.
        /// </summary>
        private const int PollIntervalMs = 1000;
        private readonly ElrorexPearlApiClient _client = new ElrorexPearlApiClient();
        /// <summary>
        /// Last text sent for each event key; the poll thread and command threads both reach it, so
        /// every access locks on the dictionary itself.
        /// </summary>
        private readonly Dictionary<string, string> _sent = new Dictionary<string, string>();
        /// <summary>
        /// Held for the whole of a poll and taken with TryEnter, so overlapping timer ticks are
        /// skipped rather than queued.
        /// </summary>
        private readonly object _pollLock = new object();
        private readonly ElrorexCwsHandler _cws;
        private readonly HttpCwsServer _cwsServer;
        private SPlusLogProvider _logProvider;
        private string _instanceId;
        private CTimer _pollTimer;
        private bool _enabled;
        private bool _connected;

        public ElrorexPearl()
        {
            // The default port is set on the client directly, so no OnPortChanged is raised for
            // it.
            _client.Port = 80;
            // The image handler reads from the same client, so later address and credential
            // changes reach it too.
            _cws = new ElrorexCwsHandler(InstanceManager.Logger) { Device = _client, Enabled = true };
            _cwsServer = new HttpCwsServer("/cws");
        }

        /// <summary>
        /// Setting the id gives the instance its own logger, registers it in InstanceManager and
        /// puts its preview images on the CWS server under /cws/elrorex/&lt;id&gt;.
        /// </summary>
        public string InstanceId
        {
            get => _instanceId;
            set
            {
                // The id can be set only once: a second value, null or an empty string is ignored,
                // so the route and the registration happen a single time.
                if (_instanceId != null || string.IsNullOrEmpty(value))
                    return;
                _instanceId = value;
                _logProvider = InstanceManager.GetLogger(value);
                // Log lines of this instance are forwarded to S+ as debug messages, with Sender as
                // their sender.
                _logProvider.OnSimplLogEvent += (s, e) => OnNewDebugMessage?.Invoke(Sender, new SPlusDebugMessageEventArgs(e.Data));
                _cws.Log = Log;
                _cws.InstanceId = value;
                // The route is added before Register, so the server serves it from the start.
                _cwsServer.AddRoute("elrorex/" + value, _cws);
                _cwsServer.Register();
                InstanceManager.AddOrUpdateInstance(value, this);
                InstanceManager.InvokeInstancesChanged();
            }
        }

        /// <summary>
        /// Falls back to the shared logger until an instance id has been set.
        /// </summary>
        public ILogger Log => _logProvider?.Logger ?? InstanceManager.Logger;

        /// <summary>
        /// Sender of every event; the S+ facade sets itself here.
        /// </summary>
        public object Sender { get; set; }


        public string Address { get => _client.Address; set => _client.Address = value; }

        public int Port
        {
            get => _client.Port;
            set
            {
                // An equal value returns early, so setting the same port again raises no event.
                if (_client.Port == value)
                    return;
                _client.Port = value;
                OnPortChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(value));
            }
        }

        public bool UseHttps { get => _client.UseHttps; set => _client.UseHttps = value; }

        public string Username { get => _client.Username; set => _client.Username = value; }

        public string Password { get => _client.Password; set => _client.Password = value; }

        public bool Connected => _connected;

        /// <summary>
        /// Starts at 3 and changes only through SetDebugLevel.
        /// </summary>
        public int DebugLevel { get; private set; } = 3;

        public bool DebugEnabled => _logProvider?.Enabled == true;

        public void SetDebugLevel(int level)
        {
            DebugLevel = level;
            InstanceManager.SetLoggingLevel(InstanceId, level);
            // Raised on every call, even when the level has not changed, because there is no
            // change check here.
            OnDebugLevelChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(level));
        }

        public void SetDebugEnabled(bool enabled) => InstanceManager.SetDebugEnabled(InstanceId, enabled);

        /// <summary>
        /// Enabling starts the poll at once; disabling stops it and reports the link as down.
        /// </summary>
        public bool Enabled
        {
            get => _enabled;
            set
            {
                // Writing the same value again does nothing, so at most one timer exists at a
                // time.
                if (_enabled == value)
                    return;
                _enabled = value;
                if (value)
                {
                    Log.Information("Enabled, connecting to {Address}:{Port}", Address, Port);
                    // A due time of 0 runs the first poll at once; after that it repeats every
                    // PollIntervalMs.
                    _pollTimer = new CTimer(Poll, null, 0, PollIntervalMs);
                }
                else
                {
                    // Stopping the timer does not end a poll that is already running; Poll checks
                    // _enabled again after its first request to cut that poll short.
                    _pollTimer?.Stop();
                    _pollTimer?.Dispose();
                    _pollTimer = null;
                    // Reports the link as down and clears the cached values, so a later enable
                    // reports them all again.
                    SetConnected(false, "Disabled");
                }
            }
        }

        /// <summary>
        /// Sends one request; a failure is logged and reported through OnEventErrorState when
        /// reportError is set. Returns the DTO, or null.
        /// </summary>
        internal T Request<T>(string method, string path, object body, ElrorexPearlApiQueueItemPriorityLevel priority, bool reportError = false) where T : ElrorexDTOBase
        {
            // A null DTO means the request failed; the client fills error with the reason.
            var dto = _client.Send<T>(method, Api + path, body, priority, out string error);
            if (dto == null)
            {
                Log.Warning("{Method:l} {Path:l} failed: {Error:l}", method, path, error);
                // Set only on failure, so after a success it still holds the previous message.
                LastError = error;
                if (reportError)
                    ReportError(error);
            }
            return dto;
        }

        /// <summary>
        /// The error of the last failed request made on this thread, so a poll on another thread
        /// never replaces the one a command reads.
        /// </summary>
        internal string LastError { get => _lastError; private set => _lastError = value; }

        /// <summary>
        /// One copy per thread: the poll timer thread and a command thread each see only their own
        /// last error.
        /// </summary>
        [ThreadStatic]
        private static string _lastError;

        /// <summary>
        /// Unwraps the result envelope; a failed request gives default, which is null for class
        /// types, so callers test for null.
        /// </summary>
        internal T Get<T>(string path) => Request<ElrorexResultDTO<T>>("GET", path, null, ElrorexPearlApiQueueItemPriorityLevel.Default) is ElrorexResultDTO<T> dto ? dto.Result : default;

        /// <summary>
        /// A user command at the highest user priority; a failure pulses the module's error output.
        /// </summary>
        internal bool Command(string method, string path, object body = null)
        {
            Log.Information("{Method:l} {Path:l}", method, path);
            // Any non-null DTO counts as success; the content of the reply is not read.
            return Request<ElrorexResultDTO<object>>(method, path, body, ElrorexPearlApiQueueItemPriorityLevel.User, true) != null;
        }

        internal void ReportError(string message)
        {
            // Success is always 0 here, and a null message becomes empty text.
            OnEventErrorState?.Invoke(Sender, new SPlusElrorexEventResultEventArgs { Success = 0, ErrorMessage = message ?? string.Empty });
        }

        public void Reboot() => Command("POST", "/system/control/reboot");

        public void FactoryReset() => Command("POST", "/system/control/factory-reset");

        public void Shutdown() => Command("POST", "/system/control/shutdown");

        private void SetConnected(bool connected, string status)
        {
            // Only a change of the flag raises OnConnectedStateChanged; the flag is stored as the
            // text "True" or "False".
            if (Changed("connected", connected.ToString()))
            {
                _connected = connected;
                if (!connected)
                    ClearSent();
                OnConnectedStateChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(connected ? 1 : 0));
            }
            // Status is sent after the flag and has its own change filter, so the same error text
            // seen on two polls in a row is raised once.
            SendString("status", status, OnConnectionStatusChanged);
        }

        private void ClearSent()
        {
            // Keys are copied to a list because removing from a dictionary while enumerating it
            // throws; the connected flag and the status keep their entries so their filters go on
            // working.
            lock (_sent)
                foreach (var key in new List<string>(_sent.Keys))
                    if (key != "connected" && key != "status")
                        _sent.Remove(key);
        }

        /// <summary>
        /// Raises the event when the value under key differs from the last one sent.
        /// </summary>
        private bool Changed(string key, string value)
        {
            lock (_sent)
            {
                // A key never seen before always counts as changed, so the first poll raises every
                // event.
                if (_sent.TryGetValue(key, out string last) && last == value)
                    return false;
                // The new value is stored under the lock before the event is raised, so two
                // threads sending the same new value raise it only once.
                _sent[key] = value;
                return true;
            }
        }

        private void SendString(string key, string value, EventHandler<SPlusStringEventArgs> handler)
        {
            // Null is sent as empty text, so null and "" count as the same value.
            value = value ?? string.Empty;
            if (Changed(key, value))
                handler?.Invoke(Sender, new SPlusStringEventArgs(value));
        }

        private void SendCount(string key, int value, EventHandler<SPlusUnsignedAnalogEventArgs> handler)
        {
            if (Changed(key, value.ToString()))
                handler?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(value));
        }

        /// <summary>
        /// Raises the event when any public property of args differs from the last report under key.
        /// </summary>
        private void SendArgs<T>(string key, T args, EventHandler<T> handler) where T : EventArgs
        {
            // The args are compared as their JSON text, so a change in any serialized property
            // raises the event and an equal object does not.
            if (Changed(key, Newtonsoft.Json.JsonConvert.SerializeObject(args)))
                handler?.Invoke(Sender, args);
        }

        private void Poll(object unused)
        {
            // If an earlier poll still holds the lock, this tick returns without waiting.
            if (!System.Threading.Monitor.TryEnter(_pollLock))
                return;
            try
            {
                // Checked before and after the first request, because Enabled can turn false while
                // that request is waiting.
                if (!_enabled)
                    return;
                var ident = Request<ElrorexResultDTO<SystemIdentity>>("GET", "/system/ident", null, ElrorexPearlApiQueueItemPriorityLevel.Default);
                if (!_enabled)
                    return;
                if (ident == null)
                {
                    // For example, a failed identity request with the error "timeout" sets the
                    // status to "Error: timeout" and reports the link as down.
                    SetConnected(false, "Error: " + LastError);
                    return;
                }
                // Only a successful identity request marks the link as up; the later sections run
                // with the link up even if their own requests fail.
                SetConnected(true, "Connected");
                // The sections run in order on the poll thread; an exception stops the poll at
                // that section, and the next tick starts again from the identity request.
                PollSystem(ident.Result);
                PollMedia();
                PollRecording();
                PollSchedule();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the timer keeps running.
                Log.Error(ex, "Poll failed");
            }
            finally
            {
                // Exit runs only after a successful TryEnter, because the early return comes
                // before the try.
                System.Threading.Monitor.Exit(_pollLock);
            }
        }

        private void PollSystem(SystemIdentity ident)
        {
            SendString("name", ident.Name, OnDeviceNameChanged);
            SendString("description", ident.Description, OnUserProvidedDescriptionChanged);
            SendString("location", ident.Location, OnUserProvidedLocationChanged);
            SendString("serial", ident.SerialNumber, OnSerialNumberChanged);
            SendString("productId", ident.ProductId, OnProductIdChanged);
            SendString("productName", ident.ProductName, OnProductNameChanged);

            // Each group is skipped when its request fails, which leaves the last sent values in
            // place.
            var firmware = Get<FirmwareInformation>("/system/firmware");
            if (firmware != null)
            {
                SendString("fwVersion", firmware.Version, OnFirmwareVersionChanged);
                SendString("fwRevision", firmware.Revision, OnFirmwareRevisionChanged);
                SendString("fwFull", firmware.FullString, OnFirmwareFullStringChanged);
            }

            var network = Get<LegacyNetworkInferfaceStatus>("/system/network");
            if (network != null)
            {
                SendString("ip", network.IpAddress, OnIpAddressChanged);
                // A missing subnet sends empty text.
                SendString("netmask", network.Subnet?.Netmask, OnNetmaskChanged);
                SendString("gateway", network.Gateway, OnGatewayChanged);
                SendString("dns", network.DNS, OnDNSChanged);
                SendString("mac", network.MacAddress, OnMacAddressChanged);
            }

            var status = Get<SystemStatus>("/system/status");
            if (status != null)
            {
                var uptime = TimeSpan.FromSeconds(status.UptimeSeconds);
                // For example, 93784 seconds is 1 day, 2 h, 3 min and 4 s and gives "1d 02:03:04";
                // hh shows only the hours within the day.
                SendString("uptime", string.Format("{0}d {1:hh\\:mm\\:ss}", (int)uptime.TotalDays, uptime), OnSystemUptimeChanged);
                // The load value is shown as it stands, with " %" after it.
                SendString("cpuload", status.CpuLoad + " %", OnCpuLoadChanged);
                // Formatted with one decimal place, so 45.27 gives "45.3 °C"; the decimal
                // separator follows the current culture.
                SendString("cputemp", status.CpuTemperature.ToString("0.0") + " °C", OnCpuTempChanged);
                SendString("cputempThreshold", status.CpuTemperatureThreshold.ToString("0.0") + " °C", OnCpuTempThresholdChanged);
            }
        }

        /// <summary>
        /// The preview URL published to S+: the CWS route of this instance on the processor.
        /// </summary>
        internal string CwsUrl(string route)
        {
            // A port of 0 or 80 is left out of the URL.
            var port = HttpCwsServer.Port;
            return string.Format("http://{0}{1}/cws/elrorex/{2}/{3}", new EthernetInformationHelper().GetLANAddress(),
                port == 80 || port == 0 ? string.Empty : ":" + port, Uri.EscapeDataString(InstanceId), route);
        }

        /// <summary>
        /// Carries 1 when the link is up and 0 when it is down.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnConnectedStateChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPortChanged;
        public event EventHandler<SPlusDebugMessageEventArgs> OnNewDebugMessage;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnDebugLevelChanged;
        public event EventHandler<SPlusStringEventArgs> OnDeviceNameChanged;
        public event EventHandler<SPlusStringEventArgs> OnUserProvidedDescriptionChanged;
        public event EventHandler<SPlusStringEventArgs> OnUserProvidedLocationChanged;
        public event EventHandler<SPlusStringEventArgs> OnSerialNumberChanged;
        public event EventHandler<SPlusStringEventArgs> OnFirmwareVersionChanged;
        public event EventHandler<SPlusStringEventArgs> OnFirmwareRevisionChanged;
        public event EventHandler<SPlusStringEventArgs> OnFirmwareFullStringChanged;
        public event EventHandler<SPlusStringEventArgs> OnProductIdChanged;
        public event EventHandler<SPlusStringEventArgs> OnProductNameChanged;
        public event EventHandler<SPlusStringEventArgs> OnIpAddressChanged;
        public event EventHandler<SPlusStringEventArgs> OnNetmaskChanged;
        public event EventHandler<SPlusStringEventArgs> OnGatewayChanged;
        public event EventHandler<SPlusStringEventArgs> OnDNSChanged;
        public event EventHandler<SPlusStringEventArgs> OnMacAddressChanged;
        /// <summary>
        /// Carries "Connected", "Disabled", or "Error: " followed by the failure text.
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnConnectionStatusChanged;
        public event EventHandler<SPlusStringEventArgs> OnSystemUptimeChanged;
        public event EventHandler<SPlusStringEventArgs> OnCpuLoadChanged;
        public event EventHandler<SPlusStringEventArgs> OnCpuTempChanged;
        public event EventHandler<SPlusStringEventArgs> OnCpuTempThresholdChanged;
        /// <summary>
        /// Raised by failed commands and by ReportError, always with Success 0.
        /// </summary>
        public event EventHandler<SPlusElrorexEventResultEventArgs> OnEventErrorState;
    }
}
