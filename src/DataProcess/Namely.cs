/*
 * Turns user ids in three process fields into nicknames, using a map that is saved as JSON. Get
 * returns a known nickname at once. Otherwise it returns the key unchanged, queues it once and
 * starts an HTTP lookup. The lookup callback adds the result to the map, rewrites the whole file
 * and raises OnSucceed, so callers can redisplay the value. One lock guards the map and the queue
 * between Get and that callback. Load replaces the map, so any entries added before it runs are
 * lost.
 */
using System;
using System.Collections.Generic;
using Common.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Windows.Forms;

namespace DataProcess
{
    public class Namely
    {
        public event Action<string, Item> OnSucceed;

        public string Url = Properties.Settings.Default.NamelyUrl;
        public List<string> NamelyFields = new List<string>()
        {
            "process_json.zr_user",
            "process_json.zj_user",
            "process_json.zj2_user"
        };

        public Dictionary<string, Item> Map = new Dictionary<string, Item>();
        public List<string> Que = new List<string>();
        private object locker = new object();
        /// <summary>
        /// Only fields listed in NamelyFields are translated; any other value passes through
        /// unchanged.
        /// </summary>
        public string Get(string fieldName, string value)
        {
            if (NamelyFields.Contains(fieldName))
            {
                return Get(value);
            }
            return value;
        }
        /// <summary>
        /// Empty or whitespace keys return as they are, with no lookup. A key stays in Que until a
        /// lookup for it succeeds, and Get does not request a queued key again.
        /// </summary>
        public string Get(string key)
        {
            string value = key;
            if (!string.IsNullOrWhiteSpace(key))
            {
                string queuedKey = null;
                lock (locker)
                {
                    if (Map.ContainsKey(key))
                    {
                        value = Map[key].nickname;
                    }
                    else
                    {
                        if (!Que.Contains(key))
                        {
                            Que.Add(queuedKey = key);
                        }
                    }
                }

                // Set is called only after the lock is released, so the request is not made while
                // the lock is held.
                if (!string.IsNullOrWhiteSpace(queuedKey))
                {
                    Set(queuedKey);
                }
            }

            return value;
        }
        public void Set(string key)
        {
            // The key is appended directly to the configured base URL. A response without a
            // nickname changes nothing and leaves the key queued.
            Http.Get<Item, string>(Url + key, null, (data, code, cfg) =>
            {
                if (!string.IsNullOrWhiteSpace(data?.nickname))
                {
                    data.datetime = DateTime.Now;
                    lock (locker)
                    {
                        if (Que.Contains(key))
                        {
                            Que.Remove(key);
                        }
                        // A key that is already mapped keeps its first entry, and the file is not
                        // rewritten for it.
                        if (!Map.ContainsKey(key))
                        {
                            Map.Add(key, data);
                            Save();
                        }
                    }

                    OnSucceed?.Invoke(key, data);
                }
            });
        }
        public Namely Save()
        {
            // Dates are written as "yyyy-MM-dd HH:mm:ss", and Load reads the same format back.
            var json = JsonConvert.SerializeObject(Map, Newtonsoft.Json.Formatting.Indented, new IsoDateTimeConverter() { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" });
            IoExtend.Io(Stav.GlobalStorage.NicknameMapping).WriteAllText(json);
            return this;
        }
        public Namely Load()
        {
            var json = IoExtend.Io(Stav.GlobalStorage.NicknameMapping).ReadAllText() ?? "";
            // A missing or empty file gives an empty map, because an empty string deserializes to
            // null.
            Map = JsonConvert.DeserializeObject<Dictionary<string, Item>>(json, new IsoDateTimeConverter() { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" }) ?? new Dictionary<string, Item>();
            return this;
        }

        /// <summary>
        /// Holds one lookup response and one stored map entry; datetime records when the lookup
        /// succeeded.
        /// </summary>
        public class Item
        {
            public string userId { get; set; }
            public string nickname { get; set; }
            public DateTime datetime { get; set; }
        }
    }
}
