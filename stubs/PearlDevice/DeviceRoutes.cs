// Stand-in for the appliance's REST API v2.0: the route table and its handlers, every reply computed from State.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PearlDevice
{
    public partial class DeviceServer
    {
        private static readonly string[] EventTypes = { "vod", "live", "vod+live" };

        private List<Route> BuildRoutes() => new List<Route>
        {
            R("GET /system/ident", r => Ok(State.Ident)),
            R("GET /system/firmware", r => Ok(new { version = State.Firmware.Version, revision = State.Firmware.Revision, full = State.Firmware.Version + " r" + State.Firmware.Revision })),
            R("GET /system/network", r => Ok(State.Network)),
            R("GET /system/status", r => Ok(SystemStatus())),
            R("POST /system/control/{command}", r => SystemControl(r[0])),
            R("GET /storages", r => Ok(State.Storages.Select(s => new { id = s.Id }))),
            R("GET /storages/{id}/status", r => { var s = Storage(r[0]); return Ok(new { state = s.State, free = s.Free, total = s.Total }); }),
            R("POST /storages/{id}/control/eject", r => Eject(Storage(r[0]))),
            R("GET /inputs", r => Ok(State.Inputs.Select(i => new { id = i.Id, name = i.Name, real_device_name = i.RealDeviceName, audio = i.Audio, video = i.Video, type = i.Type }))),
            R("GET /inputs/status", r => Ok(State.Inputs.Select(i => Signal(i.Id, i.Name, i.VideoState, i.Resolution, i.AudioState, i.Left, i.Right)))),
            R("GET /inputs/{id}/preview", r => { var i = Find(State.Inputs, x => x.Id == r[0], "input " + r[0]); return Png(i.Id, i.Name, i.VideoState); }),
            R("GET /outputs", r => Ok(State.Outputs.Select(o => new { id = o.Id, name = o.Name }))),
            R("GET /outputs/status", r => Ok(State.Outputs.Select(OutputStatus))),
            R("GET /outputs/{id}/preview", r => OutputPreview(Find(State.Outputs, x => x.Id == r[0], "output " + r[0]))),
            R("GET /channels", r => Ok(State.Channels.Select(c => new { id = c.Id, name = c.Name }))),
            R("GET /channels/status", r => Ok(State.Channels.Select(ChannelStatus))),
            R("GET /channels/{cid}/preview", r => { var c = Channel(r[0]); return Png(c.Id, c.ActiveLayout?.Id); }),
            R("GET /channels/{cid}/layouts", r => Ok(Channel(r[0]).Layouts.Select(l => new { id = l.Id, name = l.Name, active = l.Active }))),
            R("PUT /channels/{cid}/layouts/active", r => SelectLayout(Channel(r[0]), (string)r.Json["id"])),
            R("GET /channels/{cid}/layouts/{lid}/preview", r => { var c = Channel(r[0]); return Png(c.Id, Find(c.Layouts, l => l.Id == r[1], "layout " + r[1]).Id); }),
            R("GET /channels/{cid}/publishers", r => Ok(Channel(r[0]).Publishers.Select(PublisherJson))),
            R("POST /channels/{cid}/publishers", r => AddPublisher(Channel(r[0]), (string)r.Json["type"])),
            R("POST /channels/{cid}/publishers/control/{action}", r => StartStop(Channel(r[0]), Channel(r[0]).Publishers, r[1])),
            R("POST /channels/{cid}/publishers/{pid}/control/{action}", r => StartStop(Channel(r[0]), new[] { Publisher(r[0], r[1]) }, r[2])),
            R("GET /channels/{cid}/publishers/{pid}/settings", r => Ok(FlatSettings(Publisher(r[0], r[1])))),
            R("PUT /channels/{cid}/publishers/{pid}/settings", r => PutSettings(r[0], Publisher(r[0], r[1]), r.Json)),
            R("GET /recorders", r => Ok(State.Recorders.Select(x => new { id = x.Id, name = x.Name, multisource = x.Multisource }))),
            R("GET /recorders/status", r => Ok(State.Recorders.Select(x => new { id = x.Id, name = x.Name, status = RecorderStatus(x) }))),
            R("PUT /recorders/{rid}/settings", r => RecorderSettings(Recorder(r[0]), r.Json)),
            R("POST /recorders/{rid}/control/{action}", r => RecorderControl(Recorder(r[0]), r[1])),
            R("GET /presets", r => Ok(State.Presets.Select(p => new { name = p.Name, description = p.Description, sections = p.Sections, @readonly = p.Readonly }))),
            R("POST /presets/{name}/apply", r => ApplyPreset(Find(State.Presets, p => p.Name == r[0], "preset " + r[0]), r.Json["sections"]?.ToObject<List<string>>())),
            R("GET /events/cms", r => Ok(new { provider = State.CmsProvider })),
            R("GET /events/current", r => Ok(EventJson(Current()))),
            R("GET /events/upcoming", r => Ok(EventJson(Scheduled().FirstOrDefault()))),
            R("GET /events/past", r => Ok(State.Events.Where(e => e.Status == "finished" || e.Status == "skipped").OrderByDescending(e => e.Finish).Select(EventJson))),
            R("GET /events/scheduled", r => Ok(Scheduled().Select(EventJson))),
            R("POST /events/{id}/control/{action}", r => EventControl(Find(State.Events, e => e.Id == r[0], "event " + r[0]), r[1], r.Json)),
            R("POST /events", r => CreateEvent(r.Json)),
        };

        private static DeviceError Bad(string message) => new DeviceError(400, message);

        private static T Find<T>(IEnumerable<T> items, Func<T, bool> match, string what) where T : class =>
            items.FirstOrDefault(match) ?? throw new DeviceError(404, "unknown " + what);

        private DeviceStorage Storage(string id) => Find(State.Storages, s => s.Id == id, "storage " + id);

        private DeviceChannel Channel(string id) => Find(State.Channels, c => c.Id == id, "channel " + id);

        private DevicePublisher Publisher(string cid, string pid) => Find(Channel(cid).Publishers, p => p.Id == pid, "publisher " + pid);

        private DeviceRecorder Recorder(string id) => Find(State.Recorders, x => x.Id == id, "recorder " + id);

        private static string NextId(IEnumerable<string> ids) => (ids.Select(i => int.TryParse(i, out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();

        private object SystemStatus()
        {
            // CPU load is made up from the stored base value plus 10 per started publisher and 5
            // per started recorder, capped at 100. Temperature rises by load/10: a base of 20 with
            // 3 started publishers and 2 started recorders gives 60 and base temperature + 6.0. A
            // real appliance reports measured figures.
            var load = Math.Min(100, State.System.Cpuload + 10 * State.Channels.Sum(c => c.Publishers.Count(p => p.Started)) + 5 * State.Recorders.Count(x => x.State == "started"));
            return new
            {
                date = DateTimeOffset.FromUnixTimeSeconds(Now).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                uptime = State.System.BaseUptime + Now - _startedAt,
                cpuload = load,
                cpuload_high = load >= 80,
                cputemp = State.System.Cputemp + load / 10.0,
                cputemp_threshold = State.System.CputempThreshold,
            };
        }

        private Reply SystemControl(string command)
        {
            if (command != "reboot" && command != "shutdown" && command != "factory-reset")
                throw new DeviceError(404, "unknown command " + command);
            Command(command);
            return Ok(null);
        }

        private Reply Eject(DeviceStorage storage)
        {
            if (storage.Id == "internal")
                throw Bad("the internal storage can not be ejected");
            storage.State = "none";
            storage.Free = storage.Total = null;
            Command("eject " + storage.Id);
            return Ok(null);
        }

        private static object Signal(string id, string name, string videoState, string resolution, string audioState, int left, int right) =>
            new { id, name, status = new { video = new { state = videoState, resolution }, audio = new { state = audioState, levels = new { left, right } } } };

        /// <summary>A channel shows the inputs of its active layout: video ok if one has video, audio levels the loudest.</summary>
        private object ChannelStatus(DeviceChannel c)
        {
            var sources = State.Inputs.Where(i => c.ActiveLayout?.Sources?.Contains(i.Id) == true).ToList();
            var audio = sources.Where(i => i.Audio && i.AudioState == "ok").ToList();
            return Signal(c.Id, c.Name, VideoOk(c) ? "ok" : "no_signal", c.Resolution, audio.Any() ? "ok" : "no_signal",
                audio.Select(i => i.Left).DefaultIfEmpty(0).Max(), audio.Select(i => i.Right).DefaultIfEmpty(0).Max());
        }

        private bool VideoOk(DeviceChannel c) => State.Inputs.Any(i => c.ActiveLayout?.Sources?.Contains(i.Id) == true && i.Video && i.VideoState == "ok");

        private object OutputStatus(DeviceOutput o)
        {
            var c = State.Channel(o.Source);
            return new { id = o.Id, name = o.Name, type = o.Type, source = o.Source, source_name = c?.Name, signal = c != null && VideoOk(c), resolution = c?.Resolution, rate = o.Rate, audio = o.Audio, video = o.Video };
        }

        /// <summary>An output shows the image of the channel it plays, which is its active layout's.</summary>
        private Reply OutputPreview(DeviceOutput o)
        {
            var c = State.Channel(o.Source);
            return c == null ? Png("output", o.Id) : Png(c.Id, c.ActiveLayout?.Id);
        }

        /// <summary>
        /// Every preview is a one-colour PNG whose colour comes from the CRC-32 of the key parts
        /// joined with "/", so the same input, layout or output always gives the same colour. The
        /// appliance returns a snapshot of the actual video instead.
        /// </summary>
        private static Reply Png(params string[] key)
        {
            var crc = PngImage.Crc32(Encoding.UTF8.GetBytes(string.Join("/", key)));
            return new Reply(200, "image/png", PngImage.Solid((byte)(crc >> 16), (byte)(crc >> 8), (byte)crc));
        }

        private Reply SelectLayout(DeviceChannel c, string id)
        {
            var layout = Find(c.Layouts, l => l.Id == id, "layout " + id);
            c.Layouts.ForEach(l => l.Active = l == layout);
            Command("layout " + c.Id + " " + id);
            return Ok(new { id = layout.Id, name = layout.Name, active = true });
        }

        private object PublisherJson(DevicePublisher p)
        {
            var block = p.Settings[p.Type] as JObject;
            var target = block?.Properties().FirstOrDefault(x => x.Name.Equals("url", StringComparison.OrdinalIgnoreCase) || x.Name.Equals("address", StringComparison.OrdinalIgnoreCase));
            var status = new
            {
                is_configured = !string.IsNullOrEmpty((string)target?.Value),
                started = p.Started,
                duration = p.Started ? Now - p.Since : 0,
                state = p.Started ? "started" : "stopped",
                since = p.Started ? p.Since : 0,
                description = "",
            };
            return new { id = p.Id, name = p.Name, type = p.Type, status, settings = p.Settings };
        }

        private Reply AddPublisher(DeviceChannel c, string type)
        {
            if (type == null || !(State.PublisherTemplates[type] is JObject template))
                throw Bad("unknown publisher type " + type);
            var name = type.ToUpperInvariant() + " " + (c.Publishers.Count(p => p.Type == type) + 1);
            var publisher = new DevicePublisher
            {
                Id = NextId(c.Publishers.Select(p => p.Id)),
                Type = type,
                Settings = new JObject { ["common"] = new JObject { ["name"] = name, ["singletouch"] = false }, [type] = template.DeepClone() },
            };
            c.Publishers.Add(publisher);
            Command("publisher " + c.Id + " add " + type);
            return Ok(PublisherJson(publisher));
        }

        private Reply StartStop(DeviceChannel c, IEnumerable<DevicePublisher> publishers, string action)
        {
            if (action != "start" && action != "stop")
                throw new DeviceError(404, "unknown action " + action);
            foreach (var p in publishers)
            {
                if (action == "start" && !p.Started)
                    p.Since = Now;
                p.Started = action == "start";
                Command("publisher " + c.Id + " " + p.Id + " " + action);
            }
            return Ok(null);
        }

        private static JObject FlatSettings(DevicePublisher p)
        {
            var flat = (JObject)p.Settings.DeepClone();
            flat.AddFirst(new JProperty("type", p.Type));
            return flat;
        }

        /// <summary>Merges "common" and the publisher's own type block (null values are left out; keys match in any case).</summary>
        private Reply PutSettings(string cid, DevicePublisher p, JObject body)
        {
            var type = (string)body["type"];
            if (type != null && type != p.Type)
                throw Bad("publisher " + p.Id + " is of type " + p.Type + ", not " + type);
            var blocks = body.Properties().Where(x => x.Name != "type" && x.Value.Type != JTokenType.Null).ToList();
            var wrong = blocks.FirstOrDefault(x => (x.Name != "common" && x.Name != p.Type) || !(x.Value is JObject));
            if (wrong != null)
                throw Bad(wrong.Name + " settings do not apply to a " + p.Type + " publisher");
            foreach (var block in blocks)
            {
                if (!(p.Settings[block.Name] is JObject stored))
                    p.Settings[block.Name] = stored = new JObject();
                foreach (var value in ((JObject)block.Value).Properties().Where(x => x.Value.Type != JTokenType.Null))
                {
                    var old = stored.Properties().FirstOrDefault(x => x.Name.Equals(value.Name, StringComparison.OrdinalIgnoreCase));
                    if (old != null)
                        old.Value = value.Value.DeepClone();
                    else
                        stored[value.Name] = value.Value.DeepClone();
                }
            }
            Command("publisher " + cid + " " + p.Id + " settings");
            return Ok(FlatSettings(p));
        }

        private object RecorderStatus(DeviceRecorder x)
        {
            var total = x.Multisource ? x.Sources.Count : 1;
            var started = x.State == "started";
            return new { state = x.State, description = "", duration = started ? Now - x.Since : 0, active = (started ? total : 0).ToString(), total = total.ToString() };
        }

        private Reply RecorderSettings(DeviceRecorder x, JObject body)
        {
            x.FilenamePrefix = (string)body["filename_prefix"] ?? throw Bad("filename_prefix is missing");
            Command("recorder " + x.Id + " prefix " + x.FilenamePrefix);
            return Ok(new { filename_prefix = x.FilenamePrefix });
        }

        /// <summary>Stopping a started recorder files its recording as "prefix_n.mp4".</summary>
        private Reply RecorderControl(DeviceRecorder x, string action)
        {
            if (action != "start" && action != "stop")
                throw new DeviceError(404, "unknown action " + action);
            if (x.State == "disabled")
                throw Bad("recorder " + x.Id + " is disabled");
            if (action == "start" && x.State != "started")
                x.Since = Now;
            if (action == "stop" && x.State == "started")
                x.Files.Add(x.FilenamePrefix + "_" + (x.Files.Count + 1) + ".mp4");
            x.State = action == "start" ? "started" : "stopped";
            Command("recorder " + x.Id + " " + action);
            return Ok(null);
        }

        private Reply ApplyPreset(DevicePreset preset, List<string> requested)
        {
            var sections = requested == null || requested.Count == 0 ? preset.Sections : requested;
            var missing = sections.FirstOrDefault(s => !preset.Sections.Contains(s));
            if (missing != null)
                throw Bad("preset " + preset.Name + " has no section " + missing);
            foreach (var section in sections)
                foreach (var value in (preset.Values?[section] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                    switch (section)
                    {
                        case "channels": SelectLayout(Channel(value.Name), (string)value.Value); break;
                        case "recorders": Recorder(value.Name).FilenamePrefix = (string)value.Value; break;
                        case "network": State.Network[value.Name] = value.Value.DeepClone(); break;
                        case "system": State.Ident[value.Name] = value.Value.DeepClone(); break;
                    }
            Command("preset " + preset.Name);
            return Ok(new { reboot = sections.Contains("network") || sections.Contains("system"), applied = sections });
        }

        private DeviceEvent Current() => State.Events.FirstOrDefault(e => e.Status == "running" || e.Status == "paused");

        private IEnumerable<DeviceEvent> Scheduled() => State.Events.Where(e => e.Status == "scheduled").OrderBy(e => e.Start);

        private static string[] Capabilities(string status) => status switch
        {
            "scheduled" => new[] { "start" },
            "running" => new[] { "stop", "pause", "extend" },
            "paused" => new[] { "resume", "stop", "extend" },
            _ => new string[0],
        };

        private static object EventJson(DeviceEvent e) => e == null ? null :
            new { id = e.Id, title = e.Title, start = e.Start, finish = e.Finish, status = e.Status, tags = e.Tags, type = e.Type, folder = e.Folder, capabilities = Capabilities(e.Status) };

        private Reply EventControl(DeviceEvent e, string action, JObject body)
        {
            if (!Capabilities(e.Status).Contains(action))
                throw Bad(action + " is not allowed for event " + e.Id);
            var current = Current();
            switch (action)
            {
                case "start":
                    if (current != null)
                        throw Bad("event " + current.Id + " is " + current.Status);
                    e.Finish = Now + (e.Finish - e.Start);
                    e.Start = Now;
                    e.Status = "running";
                    break;
                case "stop":
                    e.Finish = Now;
                    e.Status = "finished";
                    break;
                case "extend":
                    var seconds = (long?)body["duration"] ?? 0;
                    if (seconds <= 0)
                        throw Bad("duration must be a positive number of seconds");
                    e.Finish += seconds;
                    break;
                default:
                    e.Status = action == "pause" ? "paused" : "running";
                    break;
            }
            Command("event " + e.Id + " " + action);
            return Ok(EventJson(e));
        }

        private Reply CreateEvent(JObject body)
        {
            var title = (string)body["title"];
            var type = (string)body["type"];
            var minutes = (long?)body["duration"] ?? 0;
            if (string.IsNullOrEmpty(title))
                throw Bad("title is empty");
            if (minutes <= 0)
                throw Bad("duration must be a positive number of minutes");
            if (!EventTypes.Contains(type))
                throw Bad("unknown event type " + type);
            var e = new DeviceEvent { Id = NextId(State.Events.Select(x => x.Id)), Title = title, Type = type, Folder = (string)body["folder"], Status = "scheduled", Start = Now + 60 };
            e.Finish = e.Start + minutes * 60;
            State.Events.Add(e);
            Command("event " + e.Id + " create");
            return Ok(EventJson(e));
        }
    }
}
