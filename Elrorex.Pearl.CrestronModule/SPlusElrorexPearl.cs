/*
 * Converts between S+ values and the appliance object: any nonzero ushort counts as true, booleans
 * are read back as 1 or 0, and string getters never return null. Stream settings are built here
 * from flat parameter lists, with only the block for the chosen protocol filled. The wrapper
 * stores no events of its own, and each add or remove goes straight to the inner object. Handlers
 * therefore run on the poll timer thread or on a command thread, yet still receive this wrapper as
 * sender. SymbolInstance is set once, which gives the inner object its logger and image route.
 */
using System;
using Elrorex.Pearl.REST.Schema;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// The device object of the S+ wrapper: flags and numbers as ushort, settings as strings, and
    /// the events of its ElrorexPearl raised with this object as sender. Setting SymbolInstance
    /// registers the appliance in InstanceManager under that name.
    /// </summary>
    public class SPlusElrorexPearl
    {
        public const ushort EventStatusScheduled = 1;
        public const ushort EventStatusFinished = 4;
        /// <summary>
        /// Created with the wrapper and never replaced, so all properties and events act on one
        /// appliance for the wrapper's whole life.
        /// </summary>
        private readonly ElrorexPearl _pearl = new ElrorexPearl();

        public SPlusElrorexPearl()
        {
            // Runs before any handler can be added, so every event raised from then on carries
            // this wrapper as sender.
            _pearl.Sender = this;
        }

        /// <summary>
        /// Only the first non-empty value takes effect, and later values are ignored.
        /// </summary>
        public string SymbolInstance { get => _pearl.InstanceId; set => _pearl.InstanceId = value; }

        /// <summary>
        /// Any nonzero value enables: going to enabled starts polling at once, and going to 0 stops
        /// it and reports the link as down.
        /// </summary>
        public ushort Enable { get => Flag(_pearl.Enabled); set => _pearl.Enabled = value != 0; }

        public ushort UseHttps { get => Flag(_pearl.UseHttps); set => _pearl.UseHttps = value != 0; }

        /// <summary>
        /// Null is read back as empty text.
        /// </summary>
        public string Address { get => _pearl.Address ?? string.Empty; set => _pearl.Address = value; }

        /// <summary>
        /// The int port is narrowed to ushort on read; a set raises OnPortChanged only when the
        /// value differs.
        /// </summary>
        public ushort Port { get => (ushort)_pearl.Port; set => _pearl.Port = value; }

        /// <summary>
        /// The port as text; text that is no port number leaves the port as it is.
        /// </summary>
        public string PortString
        {
            get => Port.ToString();
            set
            {
                // "8080" sets the port, while "http", "" or "70000" fail to parse as a ushort and
                // change nothing.
                if (ushort.TryParse(value, out ushort port))
                    Port = port;
            }
        }

        public string Username { get => _pearl.Username ?? string.Empty; set => _pearl.Username = value; }

        public string Password { get => _pearl.Password ?? string.Empty; set => _pearl.Password = value; }

        /// <summary>
        /// A set raises OnDebugLevelChanged every time, and a read returns the stored level cast to
        /// ushort.
        /// </summary>
        public ushort DebugLevel { get => (ushort)_pearl.DebugLevel; set => _pearl.SetDebugLevel(value); }

        /// <summary>
        /// Reads 1 only when the instance has a log provider that reports enabled, so it reads 0
        /// before SymbolInstance is set.
        /// </summary>
        public ushort EnableDebug { get => Flag(_pearl.DebugEnabled); set => _pearl.SetDebugEnabled(value != 0); }

        /// <summary>
        /// Null is stored as empty text.
        /// </summary>
        public string RecordingPrefix { get => _pearl.RecordingPrefix; set => _pearl.RecordingPrefix = value ?? string.Empty; }

        /// <summary>
        /// Maps true to 1 and false to 0 for the S+ side.
        /// </summary>
        private static ushort Flag(bool value) => (ushort)(value ? 1 : 0);

        /// <summary>
        /// Sends POST to /api/v2.0/system/control/reboot at user priority; a failed request raises
        /// OnEventErrorState with the error text.
        /// </summary>
        public void Reboot() => _pearl.Reboot();

        /// <summary>
        /// Takes the same path as Reboot but to the factory-reset endpoint, with the same error
        /// report.
        /// </summary>
        public void FactoryReset() => _pearl.FactoryReset();

        /// <summary>
        /// Takes the same path as Reboot for the shutdown endpoint; S+ gets no return value, only
        /// the error event on failure.
        /// </summary>
        public void Shutdown() => _pearl.Shutdown();

        public void EjectExternalDisk() => _pearl.EjectExternalDisk();

        public void StartUpcomingEvent() => _pearl.StartUpcomingEvent();

        public void StartScheduledEvent(int number) => _pearl.StartScheduledEvent(number);

        public void ResumeCurrentEvent() => _pearl.ResumeCurrentEvent();

        public void EndCurrentEvent() => _pearl.EndCurrentEvent();

        public void PauseCurrentEvent() => _pearl.PauseCurrentEvent();

        /// <summary>
        /// The ushort parameter limits the seconds to 0 through 65535.
        /// </summary>
        public void ExtendCurrentEvent(ushort seconds) => _pearl.ExtendCurrentEvent(seconds);

        /// <summary>
        /// All values pass through unchanged, so the duration text and the minute count both reach
        /// the inner object as given.
        /// </summary>
        public void CreateEvent(ushort type, string title, string folder, string username, string password, string duration, ushort durationMinutes)
            => _pearl.CreateEvent(type, title, folder, username, password, duration, durationMinutes);

        public void RecallPreset(ushort preset) => _pearl.RecallPreset(preset);

        public void SelectLayoutOnChannel(int channel, ushort layout) => _pearl.SelectLayoutOnChannel(channel, layout);

        public void StartRecordingOnRecorder(int recorder) => _pearl.StartRecordingOnRecorder(recorder);

        public void StopRecordingOnRecorder(int recorder) => _pearl.StopRecordingOnRecorder(recorder);

        public void ToggleRecordingOnRecorder(int recorder) => _pearl.ToggleRecordingOnRecorder(recorder);

        public void StartRecordingOnChannel(int channel) => _pearl.StartRecordingOnChannel(channel);

        public void StopRecordingOnChannel(int channel) => _pearl.StopRecordingOnChannel(channel);

        public void ToggleRecordingOnChannel(int channel) => _pearl.ToggleRecordingOnChannel(channel);

        public void StartAllStreamsOnChannel(int channel) => _pearl.StartAllStreamsOnChannel(channel);

        public void StopAllStreamsOnChannel(int channel) => _pearl.StopAllStreamsOnChannel(channel);

        public void ToggleAllStreamsOnChannel(int channel) => _pearl.ToggleAllStreamsOnChannel(channel);

        public void StartStreamOnChannel(int channel, int stream) => _pearl.StartStreamOnChannel(channel, stream);

        public void StopStreamOnChannel(int channel, int stream) => _pearl.StopStreamOnChannel(channel, stream);

        public void ToggleStreamOnChannel(int channel, int stream) => _pearl.ToggleStreamOnChannel(channel, stream);

        /// <summary>
        /// A nonzero enabled value turns the preview on and 0 turns it off; the three methods below
        /// follow the same rule.
        /// </summary>
        public void EnablePreviewImageForInput(int input, ushort enabled) => _pearl.EnablePreviewImageForInput(input, enabled != 0);

        public void EnablePreviewImageForOutput(int output, ushort enabled) => _pearl.EnablePreviewImageForOutput(output, enabled != 0);

        public void EnablePreviewImageForChannel(int channel, ushort enabled) => _pearl.EnablePreviewImageForChannel(channel, enabled != 0);

        public void EnablePreviewImageForChannelLayout(int channel, int layout, ushort enabled) => _pearl.EnablePreviewImageForChannelLayout(channel, layout, enabled != 0);

        /// <summary>
        /// The Add*Stream methods differ only in the protocol string they pass: "rtsp", "rtmp",
        /// "rtp_udp", "mpegts_rtp" or "mpegts_udp".
        /// </summary>
        public void AddRTSPStream(int channel) => _pearl.AddStream(channel, "rtsp");

        public void AddRTMPStream(int channel) => _pearl.AddStream(channel, "rtmp");

        public void AddRTPUDPStream(int channel) => _pearl.AddStream(channel, "rtp_udp");

        public void AddMPEGRTPStream(int channel) => _pearl.AddStream(channel, "mpegts_rtp");

        public void AddMPEGUDPStream(int channel) => _pearl.AddStream(channel, "mpegts_udp");

        /// <summary>
        /// Transport 0 is TCP, any other value UDP.
        /// </summary>
        public void SettingsRTSPStream(int channel, ushort stream, ushort singleTouch, string url, ushort transport, string username, string password)
            => _pearl.SetStreamSettings(channel, stream, new FlattenedPublisherSettings
            {
                CommonSettings = new CommonPublisherSettings { SingleTouch = singleTouch != 0 },
                RtspSettings = new RtspPublisherSettings { Url = url, TransportType = transport == 0 ? "tcp" : "udp", Username = username, Password = password },
            });

        /// <summary>
        /// Only the RTMP block and the common block are filled; singleTouch follows the nonzero
        /// rule, and the URL, stream name and credentials pass through as given.
        /// </summary>
        public void SettingsRTMPStream(int channel, ushort stream, ushort singleTouch, string url, string streamName, string username, string password)
            => _pearl.SetStreamSettings(channel, stream, new FlattenedPublisherSettings
            {
                CommonSettings = new CommonPublisherSettings { SingleTouch = singleTouch != 0 },
                RtmpSettings = new RtmpPublisherSettings { Url = url, StreamName = streamName, Username = username, Password = password },
            });

        /// <summary>
        /// The common settings keep their defaults because no singleTouch is taken here; the two
        /// ports are plain ints and are not range checked.
        /// </summary>
        public void SettingsRTPUDPStream(int channel, ushort stream, string address, int videoPort, int audioPort)
            => _pearl.SetStreamSettings(channel, stream, new FlattenedPublisherSettings
            {
                CommonSettings = new CommonPublisherSettings(),
                RtpUdpSettings = new RtpUdpPublisherSettings { Address = address, VidoePort = videoPort, AudioPort = audioPort },
            });

        /// <summary>
        /// The block built by MpegTs goes into the RTP slot; the UDP method below builds the same
        /// block for its own slot.
        /// </summary>
        public void SettingsMPEGRTPStream(int channel, ushort stream, string address, ushort port, ushort useSap, string sapIp, string sapChannel, string sapPlayGroup)
            => _pearl.SetStreamSettings(channel, stream, new FlattenedPublisherSettings
            {
                CommonSettings = new CommonPublisherSettings(),
                MpegTsRtpSettings = MpegTs(address, port, useSap, sapIp, sapChannel, sapPlayGroup),
            });

        /// <summary>
        /// Takes the same parameters as the RTP variant; only the slot of
        /// FlattenedPublisherSettings differs.
        /// </summary>
        public void SettingsMPEGUDPStream(int channel, ushort stream, string address, ushort port, ushort useSap, string sapIp, string sapChannel, string sapPlayGroup)
            => _pearl.SetStreamSettings(channel, stream, new FlattenedPublisherSettings
            {
                CommonSettings = new CommonPublisherSettings(),
                MpegTsUdpSettings = MpegTs(address, port, useSap, sapIp, sapChannel, sapPlayGroup),
            });

        private static MpegTsCommonPublisherSettings MpegTs(string address, ushort port, ushort useSap, string sapIp, string sapChannel, string sapPlayGroup)
        {
            // A channel that does not parse leaves 0, so "" or "abc" give 0 and "12" gives 12.
            int.TryParse(sapChannel, out int channel);
            // useSap follows the nonzero rule, and the address, port and SAP texts pass through as
            // given.
            return new MpegTsCommonPublisherSettings { Address = address, Port = port, UseSap = useSap != 0, SapIp = sapIp, SapChannel = channel, SapPlayGroup = sapPlayGroup };
        }

        /// <summary>
        /// None of the events below has storage of its own: add and remove reach the same event of
        /// the inner object, and the handler runs on whichever thread raises it there.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnExternalDiskConnectedChanged { add => _pearl.OnExternalDiskConnectedChanged += value; remove => _pearl.OnExternalDiskConnectedChanged -= value; }
        public event EventHandler<SPlusDiskChangedEventArgs> OnInternalDiskStateChanged { add => _pearl.OnInternalDiskStateChanged += value; remove => _pearl.OnInternalDiskStateChanged -= value; }
        public event EventHandler<SPlusDiskChangedEventArgs> OnExternalDiskStateChanged { add => _pearl.OnExternalDiskStateChanged += value; remove => _pearl.OnExternalDiskStateChanged -= value; }
        public event EventHandler<SPlusInputChangedEventArgs> OnInputStateChanged { add => _pearl.OnInputStateChanged += value; remove => _pearl.OnInputStateChanged -= value; }
        public event EventHandler<SPlusOutputChangedEventArgs> OnOutputStateChanged { add => _pearl.OnOutputStateChanged += value; remove => _pearl.OnOutputStateChanged -= value; }
        public event EventHandler<SPlusChannelChangedEventArgs> OnChannelStateChanged { add => _pearl.OnChannelStateChanged += value; remove => _pearl.OnChannelStateChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnInputsCountChanged { add => _pearl.OnInputsCountChanged += value; remove => _pearl.OnInputsCountChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnOutputsCountChanged { add => _pearl.OnOutputsCountChanged += value; remove => _pearl.OnOutputsCountChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnChannelsCountChanged { add => _pearl.OnChannelsCountChanged += value; remove => _pearl.OnChannelsCountChanged -= value; }
        public event EventHandler<SPlusAudioLevelChangedEventArgs> OnInputAudioLevelChanged { add => _pearl.OnInputAudioLevelChanged += value; remove => _pearl.OnInputAudioLevelChanged -= value; }
        public event EventHandler<SPlusAudioLevelChangedEventArgs> OnChannelAudioLevelChanged { add => _pearl.OnChannelAudioLevelChanged += value; remove => _pearl.OnChannelAudioLevelChanged -= value; }
        public event EventHandler<SPlusRecorderChangedEventArgs> OnRecorderStateChanged { add => _pearl.OnRecorderStateChanged += value; remove => _pearl.OnRecorderStateChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnRecordersCountChanged { add => _pearl.OnRecordersCountChanged += value; remove => _pearl.OnRecordersCountChanged -= value; }
        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnEventStatusChanged { add => _pearl.OnEventStatusChanged += value; remove => _pearl.OnEventStatusChanged -= value; }
        public event EventHandler<SPlusPresetChangedEventArgs> OnPresetStateChanged { add => _pearl.OnPresetStateChanged += value; remove => _pearl.OnPresetStateChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPresetsCountChanged { add => _pearl.OnPresetsCountChanged += value; remove => _pearl.OnPresetsCountChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPastEventsCountChanged { add => _pearl.OnPastEventsCountChanged += value; remove => _pearl.OnPastEventsCountChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnScheduledEventsCountChanged { add => _pearl.OnScheduledEventsCountChanged += value; remove => _pearl.OnScheduledEventsCountChanged -= value; }
        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnCurrentEventStatusChanged { add => _pearl.OnCurrentEventStatusChanged += value; remove => _pearl.OnCurrentEventStatusChanged -= value; }
        public event EventHandler<SPlusElrorexEventChangedEventArgs> OnUpComingEventStatusChanged { add => _pearl.OnUpComingEventStatusChanged += value; remove => _pearl.OnUpComingEventStatusChanged -= value; }
        public event EventHandler<SPlusElrorexEventResultEventArgs> OnEventCreated { add => _pearl.OnEventCreated += value; remove => _pearl.OnEventCreated -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnCmsProviderChanged { add => _pearl.OnCmsProviderChanged += value; remove => _pearl.OnCmsProviderChanged -= value; }
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPresetRecalled { add => _pearl.OnPresetRecalled += value; remove => _pearl.OnPresetRecalled -= value; }
        public event EventHandler<SPlusStringEventArgs> OnPresetRecallMessage { add => _pearl.OnPresetRecallMessage += value; remove => _pearl.OnPresetRecallMessage -= value; }
        /// <summary>
        /// The only event here with plain EventArgs, so it carries no value.
        /// </summary>
        public event EventHandler OnPresetRecallWillReboot { add => _pearl.OnPresetRecallWillReboot += value; remove => _pearl.OnPresetRecallWillReboot -= value; }
        /// <summary>
        /// Carries 1 when the identity request succeeds and 0 when it fails or polling is disabled,
        /// and is raised only when that state changes.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnConnectedStateChanged { add => _pearl.OnConnectedStateChanged += value; remove => _pearl.OnConnectedStateChanged -= value; }
        /// <summary>
        /// Raised only when a new port differs from the old one; the default port 80 set at
        /// construction raises nothing.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnPortChanged { add => _pearl.OnPortChanged += value; remove => _pearl.OnPortChanged -= value; }
        /// <summary>
        /// Every log line of this instance arrives here once SymbolInstance has been set.
        /// </summary>
        public event EventHandler<SPlusDebugMessageEventArgs> OnNewDebugMessage { add => _pearl.OnNewDebugMessage += value; remove => _pearl.OnNewDebugMessage -= value; }
        /// <summary>
        /// Raised on every debug level set, even when the level is unchanged.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnDebugLevelChanged { add => _pearl.OnDebugLevelChanged += value; remove => _pearl.OnDebugLevelChanged -= value; }
        /// <summary>
        /// The string events from here to OnMacAddressChanged come from the poll and fire only when
        /// their text changes; after a disconnect they all fire again on the next successful poll.
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnDeviceNameChanged { add => _pearl.OnDeviceNameChanged += value; remove => _pearl.OnDeviceNameChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnUserProvidedDescriptionChanged { add => _pearl.OnUserProvidedDescriptionChanged += value; remove => _pearl.OnUserProvidedDescriptionChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnUserProvidedLocationChanged { add => _pearl.OnUserProvidedLocationChanged += value; remove => _pearl.OnUserProvidedLocationChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnSerialNumberChanged { add => _pearl.OnSerialNumberChanged += value; remove => _pearl.OnSerialNumberChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnFirmwareVersionChanged { add => _pearl.OnFirmwareVersionChanged += value; remove => _pearl.OnFirmwareVersionChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnFirmwareRevisionChanged { add => _pearl.OnFirmwareRevisionChanged += value; remove => _pearl.OnFirmwareRevisionChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnFirmwareFullStringChanged { add => _pearl.OnFirmwareFullStringChanged += value; remove => _pearl.OnFirmwareFullStringChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnProductIdChanged { add => _pearl.OnProductIdChanged += value; remove => _pearl.OnProductIdChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnProductNameChanged { add => _pearl.OnProductNameChanged += value; remove => _pearl.OnProductNameChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnIpAddressChanged { add => _pearl.OnIpAddressChanged += value; remove => _pearl.OnIpAddressChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnNetmaskChanged { add => _pearl.OnNetmaskChanged += value; remove => _pearl.OnNetmaskChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnGatewayChanged { add => _pearl.OnGatewayChanged += value; remove => _pearl.OnGatewayChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnDNSChanged { add => _pearl.OnDNSChanged += value; remove => _pearl.OnDNSChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnMacAddressChanged { add => _pearl.OnMacAddressChanged += value; remove => _pearl.OnMacAddressChanged -= value; }
        /// <summary>
        /// Carries "Connected", "Disabled", or "Error: " plus the request error, each raised only
        /// when the text changes.
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnConnectionStatusChanged { add => _pearl.OnConnectionStatusChanged += value; remove => _pearl.OnConnectionStatusChanged -= value; }
        /// <summary>
        /// Days followed by a clock time, for example "1d 02:03:04".
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnSystemUptimeChanged { add => _pearl.OnSystemUptimeChanged += value; remove => _pearl.OnSystemUptimeChanged -= value; }
        /// <summary>
        /// The load value followed by " %".
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnCpuLoadChanged { add => _pearl.OnCpuLoadChanged += value; remove => _pearl.OnCpuLoadChanged -= value; }
        /// <summary>
        /// One decimal place and " °C", for example "45.3 °C"; the threshold event below uses the
        /// same format.
        /// </summary>
        public event EventHandler<SPlusStringEventArgs> OnCpuTempChanged { add => _pearl.OnCpuTempChanged += value; remove => _pearl.OnCpuTempChanged -= value; }
        public event EventHandler<SPlusStringEventArgs> OnCpuTempThresholdChanged { add => _pearl.OnCpuTempThresholdChanged += value; remove => _pearl.OnCpuTempThresholdChanged -= value; }
        /// <summary>
        /// Raised with Success 0 for failed commands, and its message is never null.
        /// </summary>
        public event EventHandler<SPlusElrorexEventResultEventArgs> OnEventErrorState { add => _pearl.OnEventErrorState += value; remove => _pearl.OnEventErrorState -= value; }
    }
}
