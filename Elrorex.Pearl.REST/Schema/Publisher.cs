/*
 * Models one publisher from the REST API, with value equality over its identity, status and
 * flattened settings. Json.NET fills ID, Name, Type, Status and SettingsFromAPI from a response,
 * while Settings is never read from or written to JSON and must be set by code. Equals,
 * GetHashCode and both operators use the same five members, so SettingsFromAPI never affects
 * equality or hashing.
 */
using System;
using System.Collections.Generic;
using Elrorex.Pearl.REST.DTO;
using Newtonsoft.Json;


namespace Elrorex.Pearl.REST.Schema
{
    /// <summary>
    /// Publisher to which an Audio/Video source is channeled.
    /// </summary>
    public class Publisher : IEquatable<Publisher>
    {
        /// <summary>
        ///  "this" in C#
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }

        /// <summary>
        /// a human readable label for this channel
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("status")]
        public PublisherStatus Status { get; set; }

        [JsonIgnore]
        public FlattenedPublisherSettings Settings { get; set; }

        [JsonProperty("settings")]
        public ChannelResponsePublisherSettings SettingsFromAPI { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as Publisher);
        }

        public bool Equals(Publisher other)
        {
            // Status and Settings compare through their own Equals, so unless those types override
            // it, two publishers match only when they share the same instances; a null other gives
            // false.
            return !ReferenceEquals(other, null) &&
                   ID == other.ID &&
                   Name == other.Name &&
                   Type == other.Type &&
                   EqualityComparer<PublisherStatus>.Default.Equals(Status, other.Status) &&
                   EqualityComparer<FlattenedPublisherSettings>.Default.Equals(Settings, other.Settings);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(ID, Name, Type, Status, Settings);
        }

        public static bool operator ==(Publisher left, Publisher right)
        {
            // The default comparer treats two nulls as equal and one null as unequal before it
            // calls Equals.
            return EqualityComparer<Publisher>.Default.Equals(left, right);
        }

        public static bool operator !=(Publisher left, Publisher right)
        {
            return !(left == right);
        }
    }
}
