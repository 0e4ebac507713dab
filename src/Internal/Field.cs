/*
 * Describes one column of a Structure. Only Key, Name, Display and Authority go through JSON
 * (opt-in serialization); the permission flags, the user's display override and the parsed path
 * Node exist only in memory. Key drives everything path-related: Node, Root and IsChildren all
 * come from parsing it.
 */
using Newtonsoft.Json;

namespace Internal
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Field
    {
        [JsonProperty]
        public string Key { get; set; }
        [JsonProperty]
        public string Name { get; set; }
        [JsonProperty]
        public FieldDisplay Display { get; set; }
        [JsonProperty]
        public string Authority { get; set; } = "0000";
        [JsonIgnore]
        public FieldDisplay UserDisplay { get; set; }
        /// <summary>
        /// A user display attached by FieldSetting.AttachUserSetting takes priority over the stored
        /// Display; with none attached, Display is used.
        /// </summary>
        [JsonIgnore]
        public FieldDisplay PriorityDisplay => UserDisplay ?? Display;
        [JsonIgnore]
        public FieldAllows Allow = FieldAllows.None;
        /// <summary>
        /// Read-only means the flags are exactly Read, so any extra flag alongside Read makes this
        /// false.
        /// </summary>
        [JsonIgnore]
        public bool IsReadOnly => Allow == FieldAllows.Read;
        [JsonIgnore]
        public bool IsWriteable => Allow.HasFlag(FieldAllows.Write) || Allow.HasFlag(FieldAllows.Batch);
        [JsonIgnore]
        private Node node = null;
        /// <summary>
        /// The Node is parsed from Key on first use and cached, so a Key changed afterwards keeps
        /// the earlier node.
        /// </summary>
        [JsonIgnore]
        public Node Node => node ?? (node = new Node(Key));
        [JsonIgnore]
        public bool IsChildren => Node.IsChildren;
        [JsonIgnore]
        public string Root => Node.Key;
        public override string ToString()
        {
            return $"{Name.PadRight(30)}{Key}";
        }
    }
}
