/*
 * Parses a dotted field key into a linked chain of segments, each holding a name, an optional
 * array index and the rest of the path. For example, items[2].name gives Key items and Index 2,
 * with Next a node whose Key is name. Collapse walks this chain to rebuild nested JSON.
 */
using System;
using System.Text.RegularExpressions;
namespace Internal
{
    public class Node
    {
        public string Key { get; private set; } = null;
        public int Index { get; private set; } = -1;
        public Node Next { get; private set; } = null;
        public Node(string key)
        {
            var match = REG.Match(key);
            this.Key = match.Groups["k"].Value;
            if (!string.IsNullOrEmpty(match.Groups["i"].Value))
            {
                this.Index = int.Parse(match.Groups["i"].Value);
            }
            if (!string.IsNullOrWhiteSpace(match.Groups["n"].Value))
            {
                this.Next = new Node(match.Groups["n"].Value);
            }
        }
        public NodeType Type
        {
            get
            {
                // Index is checked before Next, so items[0].x is Arrays, a.b is Object and a plain
                // name is Single.
                return (
                this.Index >= 0 ? NodeType.Arrays :
                this.Next == null ? NodeType.Single :
                NodeType.Object
                );
            }
        }
        public bool IsChildren => Type != NodeType.Single;
        /// <summary>
        /// The k group takes the text up to the first dot or bracket, i takes the digits of an
        /// optional [n], and n takes everything after the next dot and is parsed again; a key that
        /// does not match leaves Key empty.
        /// </summary>
        private static Regex REG = new Regex(@"^(?<k>[^.\[]+)(\[(?<i>\d+)\])?(\.(?<n>\S+))?$");
    }
}
