/*
 * Describes one layout by id, name and whether it is active. It compares by value over those three
 * fields, so two instances read from the same JSON are equal and hash alike.
 */
namespace Elrorex.Pearl.REST.Schema
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class LayoutInformation : IEquatable<LayoutInformation>
    {
        private string id;
        private string name;
        private bool active;

        [JsonProperty("id")]
        public string ID
        {
            get => id;
            set => id = value;
        }

        [JsonProperty("name")]
        public string Name
        {
            get => name;
            set => name = value;
        }

        [JsonProperty("active")]
        public bool Active
        {
            get => active;
            set => active = value;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as LayoutInformation);
        }

        /// <summary>
        /// IDs and names compare with ordinal string equality, where two nulls are equal. For
        /// example, {"id":"1","name":"A","active":true} equals a second copy of the same JSON, but
        /// not one with "active":false.
        /// </summary>
        public bool Equals(LayoutInformation other)
        {
            return !ReferenceEquals(other, null) &&
                   ID == other.ID &&
                   Name == other.Name &&
                   Active == other.Active;
        }

        /// <summary>
        /// HashCode.Combine uses the same three fields as Equals, which keeps the two consistent.
        /// Changing a field while the object is a dictionary key breaks lookups.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(ID, Name, Active);
        }

        /// <summary>
        /// The comparer returns true for two nulls and false for one null. Otherwise it calls the
        /// typed Equals.
        /// </summary>
        public static bool operator ==(LayoutInformation left, LayoutInformation right)
        {
            return EqualityComparer<LayoutInformation>.Default.Equals(left, right);
        }

        public static bool operator !=(LayoutInformation left, LayoutInformation right)
        {
            return !(left == right);
        }
    }
}
