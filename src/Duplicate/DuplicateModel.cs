/*
 * Plain data shapes for duplicate checking: Mapping pairs a Name with a Key, and Result carries a
 * duplicated flag, a message and a list of Item entries, each with a float similarity score and
 * descriptive text fields.
 */
using System.Collections.Generic;

namespace Duplicate
{
    public class Mapping
    {
        public string Name { get; set; }
        public string Key { get; set; }
    }
    public class Result
    {
        public class Item
        {
            public float similarity { get; set; }
            public string gui { get; set; }
            public string title { get; set; }
            public string author { get; set; }
            public string year { get; set; }
            public string school_name1 { get; set; }
        }
        public bool duplicated { get; set; }
        public string message { get; set; }
        public List<Item> list { get; set; }
    }
}
