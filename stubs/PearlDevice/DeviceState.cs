// Stand-in for the appliance's configuration and live state: what device.json holds (snake_case keys).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace PearlDevice
{
    public class DeviceState
    {
        public string User = "admin", Password;
        public JObject Ident, Network;
        public DeviceFirmware Firmware;
        public DeviceSystem System;
        public List<DeviceStorage> Storages;
        public List<DeviceInput> Inputs;
        public List<DeviceOutput> Outputs;
        public List<DeviceChannel> Channels;
        public List<DeviceRecorder> Recorders;
        public List<DevicePreset> Presets;
        public string CmsProvider;
        public List<DeviceEvent> Events;
        /// <summary>Settings block a new publisher of each type starts with; its keys are the known types.</summary>
        public JObject PublisherTemplates;

        internal static readonly JsonSerializer Snake = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy() },
        });

        /// <summary>Event times in the file are "start_in"/"finish_in" seconds from now.</summary>
        public static DeviceState Load(string file, long now)
        {
            var json = JObject.Parse(File.ReadAllText(file));
            foreach (var e in json["events"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
            {
                e["start"] = now + (long)e["start_in"];
                e["finish"] = now + (long)e["finish_in"];
            }
            return json.ToObject<DeviceState>(Snake);
        }

        public DeviceChannel Channel(string id) => Channels.FirstOrDefault(c => c.Id == id);
    }

    public class DeviceFirmware { public string Version, Revision; }

    public class DeviceSystem { public long BaseUptime; public int Cpuload; public double Cputemp, CputempThreshold; }

    public class DeviceStorage { public string Id, State; public long? Free, Total; }

    public class DeviceInput
    {
        public string Id, Name, RealDeviceName, Type, VideoState, Resolution, AudioState;
        public bool Audio, Video;
        public int Left, Right;
    }

    public class DeviceOutput { public string Id, Name, Type, Source; public int Rate; public bool Audio, Video; }

    public class DeviceChannel
    {
        public string Id, Name, Resolution;
        public List<DeviceLayout> Layouts;
        public List<DevicePublisher> Publishers;
        public DeviceLayout ActiveLayout => Layouts.FirstOrDefault(l => l.Active);
    }

    public class DeviceLayout { public string Id, Name; public bool Active; public List<string> Sources; }

    /// <summary>Settings hold "common" (with the name) and the block of the publisher's type.</summary>
    public class DevicePublisher
    {
        public string Id, Type;
        public bool Started;
        public long Since;
        public JObject Settings;
        public string Name => (string)Settings["common"]?["name"];
    }

    /// <summary>A recorder whose id is a channel id records that channel; Sources lists a multisource recorder's channels.</summary>
    public class DeviceRecorder
    {
        public string Id, Name, State, FilenamePrefix;
        public bool Multisource;
        public long Since;
        public List<string> Sources = new List<string>();
        public List<string> Files = new List<string>();
    }

    /// <summary>Values per section: "channels" {channel id: layout id}, "recorders" {recorder id: prefix}, "network" {key: value}.</summary>
    public class DevicePreset { public string Name, Description; public List<string> Sections; public bool Readonly; public JObject Values; }

    public class DeviceEvent
    {
        public string Id, Title, Status, Type, Folder;
        public long Start, Finish;
        public List<string> Tags = new List<string>();
    }
}
