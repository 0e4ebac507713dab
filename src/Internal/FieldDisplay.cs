/*
 * Per-column display settings for the view and edit surfaces. Linkey ties an entry to a Field's
 * Key, a flag value of exactly 1 enables the column, and the index sets its order.
 */
using Newtonsoft.Json;

namespace Internal
{
    public class FieldDisplay
    {
        [JsonProperty]
        public string Linkey { get; set; }
        [JsonProperty]
        public int Width { get; set; } = 65;

        [JsonProperty]
        public int ViewEnable { get; set; } = 1;
        /// <summary>
        /// The default order of 99 sorts columns without an explicit index after any column given a
        /// lower one.
        /// </summary>
        [JsonProperty]
        public int ViewIndex { get; set; } = 99;
        [JsonProperty]
        public int EditEnable { get; set; } = 1;
        [JsonProperty]
        public int EditIndex { get; set; } = 99;
        [JsonIgnore]
        public bool IsViewEnable => ViewEnable == 1;
        [JsonIgnore]
        public bool IsEditEnable => EditEnable == 1;

        /// <summary>
        /// Any group type other than View falls through to the edit settings, both here and in
        /// GetEnable.
        /// </summary>
        public int GetIndex(FieldGroupType type)
        {
            return type == FieldGroupType.View ? ViewIndex : EditIndex;
        }
        public bool GetEnable(FieldGroupType type)
        {
            return type == FieldGroupType.View ? IsViewEnable : IsEditEnable;
        }
    }
}
