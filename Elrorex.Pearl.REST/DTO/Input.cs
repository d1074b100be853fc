/*
 * Maps one input entry from the REST JSON onto properties through Newtonsoft attributes. The enum
 * Type is a computed view over TypeString, and only TypeString is serialized as "type". Reading
 * Type parses the string, and setting Type rewrites the string. An unknown or null string reads as
 * Embedded, and an unlisted enum value writes "embedded".
 */
using System;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;

namespace Elrorex.Pearl.REST.DTO
{
    class Input
    {
        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("real_device_name")]
        public string DefaultName { get; set; }

        [JsonProperty("audio")]
        public bool IsAudio { get; set; }

        [JsonProperty("video")]
        public bool IsVideo { get; set; }

        [JsonIgnore]
        public InputType Type
        {
            get
            {
                // A null or unrecognised string, such as "hdmi", falls to the default branch and
                // reads as Embedded, so callers can't tell a real embedded input from an unknown
                // type.
                switch (TypeString)
                {
                    case "embedded":
                        return InputType.Embedded;
                    case "usb":
                        return InputType.Usb;
                    case "rtsp":
                        return InputType.Rtsp;
                    case "ndi":
                        return InputType.Ndi;
                    case "srt":
                        return InputType.Srt;
                    case "web-graphics":
                        return InputType.WebGraphics;
                    default:
                        return InputType.Embedded;
                }
            }
            // Setting Type overwrites TypeString with its token; for example, WebGraphics becomes
            // "web-graphics", which then reads back as WebGraphics.
            set
            {
                switch (value)
                {
                    case InputType.Embedded:
                        TypeString = "embedded";
                        break;
                    case InputType.Usb:
                        TypeString = "usb";
                        break;
                    case InputType.Rtsp:
                        TypeString = "rtsp";
                        break;
                    case InputType.Ndi:
                        TypeString = "ndi";
                        break;
                    case InputType.Srt:
                        TypeString = "srt";
                        break;
                    case InputType.WebGraphics:
                        TypeString = "web-graphics";
                        break;
                    default:
                        TypeString = "embedded";
                        break;

                }
            }
        }

        /// <summary>
        /// This is the one member that carries the type through JSON, and Type above reads and
        /// writes it.
        /// </summary>
        [JsonProperty("type")]
        public string TypeString { get; set; }
    }
}
