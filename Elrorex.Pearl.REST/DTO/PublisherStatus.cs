/*
 * Deserializes one publisher's status: whether it is configured and started, its duration, its
 * state, its start time and its error text. State is read as a string through
 * CamelCaseStringEnumConverter instead of as a number. StartTime is not serialized; it is computed
 * from the "since" Unix seconds and shown in local time. Equality is by value over every field,
 * and == and != go through EqualityComparer<PublisherStatus>.Default, so null operands are handled
 * before Equals runs.
 */
using System;
using System.Collections.Generic;
using Elrorex.Pearl.REST.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Elrorex.Pearl.REST.DTO
{
    public class PublisherStatus : IEquatable<PublisherStatus>
    {
        [JsonProperty("is_configured")]
        public bool IsConfigured { get; set; }

        [JsonProperty("started")]
        public bool Started { get; set; }

        [JsonProperty("duration")]
        public int Duration { get; set; }

        [JsonConverter(typeof(CamelCaseStringEnumConverter))]
        [JsonProperty("state")]
        public PublisherState State { get; set; }

        [JsonProperty("since")]
        public int StartTimestamp { get; set; }

        [JsonIgnore]
        public DateTime StartTime
        {
            get
            {
                // The value counts whole seconds from the Unix epoch in UTC; for example, 90 gives
                // 1970-01-01 00:01:30 UTC before the local-zone conversion, so the result depends
                // on the host's time zone.
                DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(StartTimestamp));

                return dateTime.ToLocalTime();
            }
        }

        [JsonProperty("description")]
        public string ErrorDescription { get; set; }

        public override bool Equals(object obj)
        {
            // An object that is not a PublisherStatus becomes null through "as", so this returns
            // false.
            return Equals(obj as PublisherStatus);
        }

        public bool Equals(PublisherStatus other)
        {
            return other != null &&
                   IsConfigured == other.IsConfigured &&
                   Started == other.Started &&
                   Duration == other.Duration &&
                   State == other.State &&
                   StartTimestamp == other.StartTimestamp &&
                   StartTime == other.StartTime &&
                   ErrorDescription == other.ErrorDescription;
        }

        public override int GetHashCode()
        {
            // Fields are folded in the same order Equals compares them, so instances that are
            // equal give the same hash. A null ErrorDescription hashes as 0 through the default
            // string comparer.
            var hashCode = 393588910;
            hashCode = hashCode * -1521134295 + IsConfigured.GetHashCode();
            hashCode = hashCode * -1521134295 + Started.GetHashCode();
            hashCode = hashCode * -1521134295 + Duration.GetHashCode();
            hashCode = hashCode * -1521134295 + State.GetHashCode();
            hashCode = hashCode * -1521134295 + StartTimestamp.GetHashCode();
            hashCode = hashCode * -1521134295 + StartTime.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ErrorDescription);
            return hashCode;
        }

        public static bool operator ==(PublisherStatus left, PublisherStatus right)
        {
            // EqualityComparer.Default returns true when both sides are null and false when only
            // one is null; otherwise it calls Equals(PublisherStatus).
            return EqualityComparer<PublisherStatus>.Default.Equals(left, right);
        }

        public static bool operator !=(PublisherStatus left, PublisherStatus right)
        {
            return !(left == right);
        }
    }
}
