/*
 * Holds gain, mute, phantom power and input type for a local audio input, with a stereo-pair flag
 * and a list of per-channel gain and mute values.
 */
using System.Collections.Generic;

namespace Elrorex.Pearl.REST.Schema
{
    public class LocalAudioSettings
    {
        public int Gain { get; set; }
        public bool Mute { get; set; }
        public bool PhantomPowerEnabled { get; set; }
        public string InputType { get; set; }

        public bool IsStereoPair { get; set; }
        /// <summary>
        /// None of these members has a JsonProperty attribute, so Json.NET matches them by their C#
        /// names; Channels stays null when the key is absent.
        /// </summary>
        public List<AudioInputChannelSettings> Channels { get; set; }
     }

    public class AudioInputChannelSettings
    {
        public int Gain { get; set; }
        public bool Mute { get; set; }
    }
}
