/*
 * Polls the appliance's REST API for storage, inputs, channels (with their layouts and publishers)
 * and outputs, and turns each reply into S+ event arguments. It also offers commands that act on
 * what the last poll found. PollMedia runs the reads in a fixed order. Per-item feedback goes
 * through SendArgs and SendCount under text keys such as "input:3", and preview paths go to the
 * CWS handler through UpdatePreviewUrl. Commands look up ids in _channels, _layouts and
 * _externalStorageId as the latest poll left them, and after a successful command they call
 * PollSoon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrorex.Pearl.REST;
using Elrorex.Pearl.REST.DTO;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.CrestronModule
{
    /// <summary>
    /// Storage, inputs, outputs, channels with their layouts and publishers, and preview images.
    /// The S+ arrays hold 25 inputs, 5 outputs, 8 channels, 10 layouts and 5 publishers a channel.
    /// </summary>
    public partial class ElrorexPearl
    {
        /// <summary>
        /// These caps limit how many items get per-item feedback each poll. The counts the
        /// appliance reports are still sent in full, so a count can be larger than the number of
        /// entries that get their own feedback.
        /// </summary>
        private const int MaxInputs = 25, MaxOutputs = 5, MaxChannels = 8, MaxLayouts = 10;
        /// <summary>
        /// Holds the id of the most recent non-internal storage that PollStorage saw, and
        /// EjectExternalDisk posts to it. PollStorage overwrites this field but never sets it back
        /// to null.
        /// </summary>
        private string _externalStorageId;
        /// <summary>
        /// Channels in appliance order from the last successful PollChannels. A channel's list
        /// position plus 1 is the channel number that S+ and the command methods use. PollOutputs
        /// and PollRecording also read this list to turn ids into numbers.
        /// </summary>
        private List<ChannelItem> _channels = new List<ChannelItem>();
        /// <summary>
        /// Layouts keyed by 1-based channel number, as of the last poll. SelectLayoutOnChannel
        /// picks from these, so its layout numbers match the ones sent to S+.
        /// </summary>
        private readonly Dictionary<int, List<LayoutInformation>> _layouts = new Dictionary<int, List<LayoutInformation>>();
        /// <summary>
        /// Publishers keyed by 1-based channel number. The stream commands read them, and Started
        /// changes their status until the next PollChannels puts in new lists.
        /// </summary>
        private readonly Dictionary<int, List<Publisher>> _publishers = new Dictionary<int, List<Publisher>>();

        /// <summary>
        /// Channels are read before outputs so that SourceChannelNumber in PollOutputs is looked up
        /// in this poll's channel list.
        /// </summary>
        private void PollMedia()
        {
            PollStorage();
            PollInputs();
            PollChannels();
            PollOutputs();
        }

        private void PollStorage()
        {
            var list = Request<StorageListDTO>("GET", "/storages", null, ElrorexPearlApiQueueItemPriorityLevel.Default);
            // If the storage list request fails, the whole storage update is skipped, including
            // externalConnected, so S+ keeps its last values.
            if (list?.Result == null)
                return;
            var externalConnected = false;
            foreach (var storage in list.Result)
            {
                var status = Request<StorageStatusDTO>("GET", "/storages/" + storage.ID + "/status", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
                // A storage whose status request fails is skipped. If that storage is the external
                // disk, externalConnected stays false for this poll.
                if (status == null)
                    continue;
                var args = DiskArgs(status);
                // Only the id "internal" feeds the internal disk outputs. Every other id counts as
                // the external disk, so when several other storages are listed, the last one fills
                // both the outputs and _externalStorageId.
                if (storage.ID == "internal")
                    SendArgs("disk:internal", args, OnInternalDiskStateChanged);
                else
                {
                    _externalStorageId = storage.ID;
                    // A listed storage whose state is None counts as not connected.
                    externalConnected = status.State != StorageState.None;
                    SendArgs("disk:external", args, OnExternalDiskStateChanged);
                }
            }
            // This is sent after the loop so that it covers every storage in this poll.
            SendCount("externalConnected", externalConnected ? 1 : 0, OnExternalDiskConnectedChanged);
        }

        internal static SPlusDiskChangedEventArgs DiskArgs(StorageStatus status)
        {
            // Used space is clamped at 0 in case the reported free space is larger than the total.
            var used = Math.Max(0, status.TotalSpace - status.FreeSpace);
            // Rounded to the nearest whole percent, and 0 when the total is 0 so nothing is
            // divided by zero. For example, a total of 500e9 bytes with 125e9 free gives used
            // 375e9, so used is 75 % and free is 25 %. The free percent is 100 minus this value,
            // so the two always add up to 100 when the total is positive.
            var usedPercent = status.TotalSpace > 0 ? (ushort)Math.Round(100.0 * used / status.TotalSpace) : (ushort)0;
            return new SPlusDiskChangedEventArgs
            {
                FreeDiskSpace = Size(status.FreeSpace),
                UsedDiskSpace = Size(used),
                TotalDiskSpace = Size(status.TotalSpace),
                UsedDiskSpacePercent = usedPercent,
                FreeDiskSpacePercent = status.TotalSpace > 0 ? (ushort)(100 - usedPercent) : (ushort)0,
                UsedDiskSpacePercentString = usedPercent + " %",
                DiskStateString = KeyOf(Keys.StorageStateKeyValueMap, (int)status.State),
                DiskState = (ushort)status.State,
            };
        }

        /// <summary>
        /// Shows decimal gigabytes (1e9 bytes) with one decimal place. For example, 1234567890
        /// bytes gives "1.2 GB" in a culture that uses a point as the decimal separator.
        /// </summary>
        private static string Size(long bytes) => (bytes / 1e9).ToString("0.0") + " GB";

        /// <summary>
        /// The text of a REST key map whose number is value, or an empty string.
        /// </summary>
        internal static string KeyOf(Dictionary<string, int> map, int value) => map.FirstOrDefault(kvp => kvp.Value == value).Key ?? string.Empty;

        /// <summary>
        /// Clamps a percent to 0..100 and scales it onto the 16-bit analog range with integer
        /// division. For example, 50 gives 50*65535/100 = 32767, 100 gives 65535, and -5 gives 0.
        /// </summary>
        internal static ushort Level(int percent) => (ushort)(Math.Max(0, Math.Min(100, percent)) * 65535 / 100);

        /// <summary>
        /// Formats seconds as hh:mm:ss. Hours do not wrap at 24, so 90061 seconds gives "25:01:01".
        /// </summary>
        private static string Duration(long seconds) => string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);

        public void EjectExternalDisk()
        {
            // Before any storage poll has found an external disk, this reports an error instead of
            // sending the eject.
            if (_externalStorageId == null)
                ReportError("No external disk");
            else if (Command("POST", "/storages/" + _externalStorageId + "/control/eject"))
                PollSoon();
        }

        private void PollInputs()
        {
            var inputs = Get<List<Input>>("/inputs");
            var statuses = Request<InputsStatusDTO>("GET", "/inputs/status", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            // Both the input list and the status list must arrive; if either request fails,
            // nothing about inputs is sent this poll.
            if (inputs == null || statuses == null)
                return;
            // The CWS handler is resized and the count event raised only when Changed returns true
            // for the count text under "inputs".
            if (Changed("inputs", inputs.Count.ToString()))
            {
                _cws.SetInputCount(inputs.Count);
                OnInputsCountChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(inputs.Count));
            }
            // Input numbers are 1-based positions in the appliance list, capped at MaxInputs.
            for (var i = 1; i <= Math.Min(inputs.Count, MaxInputs); i++)
            {
                var input = inputs[i - 1];
                // Status is matched by id, not by position. An input with no status gets an empty
                // resolution and HasSignal 0.
                var status = statuses.FirstOrDefault(s => s.ID == input.ID)?.Status;
                // The lambda captures the loop variable i, and a for loop has only one such
                // variable. The lambda still gets the right number because UpdatePreviewUrl calls
                // it before the loop moves on.
                UpdatePreviewUrl("input:" + i, "/inputs/" + input.ID + "/preview", url => _cws.UpdateInputPreviewUrl(i, url));
                // The type text comes from the numeric value of input.Type, and TypeFeedback below
                // maps that text back to its number.
                var typeKey = KeyOf(Keys.InputTypeKeyValueMap, (int)input.Type);
                // HasSignal is 1 when either the video state or the audio state is "ok".
                // PreviewUrl points at the CWS handler's path for this input number, not at the
                // appliance.
                SendArgs("input:" + i, new SPlusInputChangedEventArgs
                {
                    InputNumber = (ushort)i,
                    InputName = input.Name,
                    PreviewUrl = CwsUrl("input/" + i),
                    IsAudio = (ushort)(input.IsAudio ? 1 : 0),
                    IsVideo = (ushort)(input.IsVideo ? 1 : 0),
                    Resolution = status?.Video?.Resolution ?? string.Empty,
                    Type = typeKey,
                    TypeFeedback = (ushort)Keys.InputTypeKeyValueMap[typeKey],
                    HasSignal = (ushort)(status?.Video?.State == "ok" || status?.Audio?.State == "ok" ? 1 : 0),
                }, OnInputStateChanged);
                // Levels are sent only when the status carries them, so if they stop arriving, S+
                // keeps the last values it received.
                var levels = status?.Audio?.Levels;
                if (levels != null)
                    SendArgs("inputLevel:" + i, new SPlusAudioLevelChangedEventArgs { Index = (ushort)i, LeftChannel = Level(levels.Left), RightChannel = Level(levels.Right) }, OnInputAudioLevelChanged);
            }
        }

        /// <summary>
        /// Hands the appliance's preview path to the CWS handler once, when it is new or changed.
        /// </summary>
        private void UpdatePreviewUrl(string key, string path, Action<string> update)
        {
            // The "preview:" prefix keeps these keys apart from other keys given to Changed, such
            // as "channel:1". The URL passed on is Api followed by the appliance path.
            if (Changed("preview:" + key, path))
                update(Api + path);
        }

        private void PollOutputs()
        {
            var outputs = Request<OutputDTO>("GET", "/outputs", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            var statuses = Request<OutputStatusesDTO>("GET", "/outputs/status", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            // As with inputs, both requests must succeed or nothing about outputs is sent.
            if (outputs == null || statuses == null)
                return;
            if (Changed("outputs", outputs.Count.ToString()))
            {
                _cws.SetOutputCount(outputs.Count);
                OnOutputsCountChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(outputs.Count));
            }
            for (var i = 1; i <= Math.Min(outputs.Count, MaxOutputs); i++)
            {
                var output = outputs[i - 1];
                // An output with no matching status gets an empty DisplayResult, so its flags read
                // 0 and its type falls back to "None" below.
                var status = statuses.FirstOrDefault(s => s.ID == output.ID) ?? new DisplayResult();
                UpdatePreviewUrl("output:" + i, "/outputs/" + output.ID + "/preview", url => _cws.UpdateOutputPreviewUrl(i, url));
                // A status type that is null or missing from OutputTypeKeyValueMap becomes "None",
                // and TypeFeedback then looks up "None".
                var typeKey = Keys.OutputTypeKeyValueMap.ContainsKey(status.Type ?? string.Empty) ? status.Type : "None";
                // SourceChannelNumber is the 1-based position of status.Source in _channels, or 0
                // when the source is not a known channel, because FindIndex returns -1.
                // ResolutionAndRate joins the resolution and rate with "@", for example
                // "1920x1080@30", and is empty when there is no resolution.
                SendArgs("output:" + i, new SPlusOutputChangedEventArgs
                {
                    OutputNumber = (ushort)i,
                    OutputName = output.Name,
                    PreviewUrl = CwsUrl("output/" + i),
                    IsAudio = (ushort)(status.IsAudio ? 1 : 0),
                    IsVideo = (ushort)(status.IsVideo ? 1 : 0),
                    Resolution = status.Resolution ?? string.Empty,
                    ResolutionAndRate = string.IsNullOrEmpty(status.Resolution) ? string.Empty : status.Resolution + "@" + status.Rate,
                    Type = typeKey,
                    TypeFeedback = (ushort)Keys.OutputTypeKeyValueMap[typeKey],
                    HasSignal = (ushort)(status.HasSignal ? 1 : 0),
                    SourceChannelNumber = (ushort)(_channels.FindIndex(c => c.ID == status.Source) + 1),
                    Source = status.SourceName ?? string.Empty,
                }, OnOutputStateChanged);
            }
        }

        private void PollChannels()
        {
            var channels = Get<List<ChannelItem>>("/channels");
            if (channels == null)
                return;
            // The list is stored before any further request, so commands and PollOutputs see it
            // even if later requests in this poll fail.
            _channels = channels;
            if (Changed("channels", channels.Count.ToString()))
            {
                _cws.SetChannelCount(channels.Count);
                OnChannelsCountChanged?.Invoke(Sender, new SPlusUnsignedAnalogEventArgs(channels.Count));
            }
            // Channel audio levels come back in the same shape as input statuses. If this request
            // fails, only the level feedback is skipped.
            var levels = Request<InputsStatusDTO>("GET", "/channels/status", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result;
            for (var c = 1; c <= Math.Min(channels.Count, MaxChannels); c++)
            {
                var channel = channels[c - 1];
                // A failed layouts or publishers request gives an empty list, and that empty list
                // replaces the stored one for this channel.
                var layouts = Request<LayoutsDTO>("GET", "/channels/" + channel.ID + "/layouts", null, ElrorexPearlApiQueueItemPriorityLevel.Default)?.Result ?? new List<LayoutInformation>();
                var publishers = Get<List<Publisher>>("/channels/" + channel.ID + "/publishers") ?? new List<Publisher>();
                // Entries are written only for channel numbers 1 to MaxChannels that this poll
                // covered; other keys keep whatever they held.
                _layouts[c] = layouts;
                _publishers[c] = publishers;
                // The lambda captures c in the same way as i in PollInputs, and it is called
                // within this same call.
                UpdatePreviewUrl("channel:" + c, "/channels/" + channel.ID + "/preview", url => _cws.UpdateChannelPreviewUrl(c, url));
                // The CWS handler gets the full layout count, while S+ gets the names of at most
                // MaxLayouts layouts.
                if (Changed("layoutCount:" + c, layouts.Count.ToString()))
                    _cws.SetChannelLayoutCount(c, layouts.Count);
                // LayoutCount is the appliance total. ActiveLayoutNumber stays 0 if none of the
                // first MaxLayouts layouts is active, and if several are active, the last one
                // wins.
                var layoutInfo = new SPlusChannelLayoutInformation { LayoutCount = (ushort)layouts.Count };
                for (var l = 1; l <= Math.Min(layouts.Count, MaxLayouts); l++)
                {
                    var layout = layouts[l - 1];
                    UpdatePreviewUrl("layout:" + c + ":" + l, "/channels/" + channel.ID + "/layouts/" + layout.ID + "/preview", url => _cws.UpdateLayoutPreviewUrl(c, l, url));
                    layoutInfo.LayoutNames.Add(layout.Name);
                    layoutInfo.LayoutPreviewUrls.Add(CwsUrl("channel/" + c + "/layout/" + l));
                    if (layout.Active)
                    {
                        layoutInfo.ActiveLayoutNumber = (ushort)l;
                        layoutInfo.ActiveLayoutName = layout.Name;
                    }
                }
                var publisherInfo = PublisherInformation(publishers);
                // The whole channel event is raised only when the JSON of the channel, its full
                // layout list and its publishers differs from the last text stored under
                // "channel:" plus the number.
                if (Changed("channel:" + c, JsonConvert.SerializeObject(new object[] { channel, layouts, publishers })))
                    OnChannelStateChanged?.Invoke(Sender, new SPlusChannelChangedEventArgs
                    {
                        ChannelNumber = (ushort)c,
                        ChannelName = channel.Name,
                        PreviewUrl = CwsUrl("channel/" + c),
                        LayoutInformation = layoutInfo,
                        PublisherInformation = publisherInfo,
                    });
                // Audio levels are matched by channel id. A failed status request leaves levels
                // null, and the level is then skipped.
                var level = levels?.FirstOrDefault(s => s.ID == channel.ID)?.Status?.Audio?.Levels;
                if (level != null)
                    SendArgs("channelLevel:" + c, new SPlusAudioLevelChangedEventArgs { Index = (ushort)c, LeftChannel = Level(level.Left), RightChannel = Level(level.Right) }, OnChannelAudioLevelChanged);
            }
        }

        /// <summary>
        /// Makes layout number layout (1-based, in the appliance's order) the active one of channel.
        /// </summary>
        public void SelectLayoutOnChannel(int channel, int layout)
        {
            // The check uses the layouts from the last poll, so a channel accepts layout numbers
            // only after PollChannels has stored its layouts.
            if (!_layouts.TryGetValue(channel, out List<LayoutInformation> layouts) || layout < 1 || layout > layouts.Count)
            {
                ReportError(string.Format("Channel {0} has no layout {1}", channel, layout));
                return;
            }
            // The channel id comes from _channels at the same position, and the request body names
            // the layout by its appliance id.
            if (Command("PUT", "/channels/" + _channels[channel - 1].ID + "/layouts/active", new { id = layouts[layout - 1].ID }))
                PollSoon();
        }

        /// <summary>
        /// These four preview switches pass the caller's numbers straight to the CWS handler,
        /// unchanged.
        /// </summary>
        public void EnablePreviewImageForInput(int input, bool enabled) => _cws.EnableInputPreview(input, enabled);

        public void EnablePreviewImageForOutput(int output, bool enabled) => _cws.EnableOutputPreview(output, enabled);

        public void EnablePreviewImageForChannel(int channel, bool enabled) => _cws.EnableChannelPreview(channel, enabled);

        public void EnablePreviewImageForChannelLayout(int channel, int layout, bool enabled) => _cws.EnableLayoutPreview(channel, layout, enabled);

        /// <summary>
        /// Runs a poll now on a pool thread, so feedback follows a command without waiting for the
        /// timer. A poll already running makes this one skip.
        /// </summary>
        private void PollSoon() => System.Threading.ThreadPool.QueueUserWorkItem(_ => Poll(null));

        /// <summary>
        /// When PollSoon runs a poll, these events are raised on a thread-pool thread.
        /// </summary>
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnExternalDiskConnectedChanged;
        public event EventHandler<SPlusDiskChangedEventArgs> OnInternalDiskStateChanged;
        public event EventHandler<SPlusDiskChangedEventArgs> OnExternalDiskStateChanged;
        public event EventHandler<SPlusInputChangedEventArgs> OnInputStateChanged;
        public event EventHandler<SPlusOutputChangedEventArgs> OnOutputStateChanged;
        public event EventHandler<SPlusChannelChangedEventArgs> OnChannelStateChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnInputsCountChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnOutputsCountChanged;
        public event EventHandler<SPlusUnsignedAnalogEventArgs> OnChannelsCountChanged;
        public event EventHandler<SPlusAudioLevelChangedEventArgs> OnInputAudioLevelChanged;
        public event EventHandler<SPlusAudioLevelChangedEventArgs> OnChannelAudioLevelChanged;
    }
}
