/*
 * Holds one cloud server's settings as JSON and turns each stored relative path into a full
 * address by putting Host in front of it. Because serialization is opt-in, only members marked
 * JsonProperty are read and written. That includes the private path properties but not the public
 * computed addresses. Callers read an address either through a named property or through the
 * indexer keyed by ManagedInterface.
 */
using Veldavio.Mirror;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// 云交互服务器配置类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ManagedServer
    {
        [JsonProperty]
        public string Name { get; set; } 
        [JsonProperty]
        public bool Enable { get; set; } 
        [JsonProperty]
        public ManagedType ManagedType { get; set; } 
        [JsonProperty]
        public string Host { get; set; } 

        [JsonProperty]
        private string queryEdit { get; set; } 
        /// <summary>
        /// The named properties always concatenate, so a missing path still yields Host alone
        /// rather than null; the indexer below behaves differently.
        /// </summary>
        public string QueryEdit => this.Host + queryEdit;

        [JsonProperty]
        private string queryInsp  { get; set; } 
        public string QueryInsp => this.Host + queryInsp;

        [JsonProperty]
        private string submit { get; set; } 
        public string Submit => this.Host + submit;

        [JsonProperty]
        private string pass1 { get; set; } 
        public string Pass1 => this.Host + pass1;

        [JsonProperty]
        private string pass2 { get; set; } 
        public string Pass2 => this.Host + pass2;

        [JsonProperty]
        private string return1 { get; set; } 
        public string Return1 => this.Host + return1;

        [JsonProperty]
        private string return2 { get; set; } 
        public string Return2 => this.Host + return2;

        /// <summary>
        /// Returns null when the chosen path is null, empty or whitespace, or when the value
        /// matches no case; otherwise Host plus the path, e.g. Host "H" and submit "/s" give "H/s".
        /// </summary>
        public string this[ManagedInterface managedInterface]
        {
            get
            {
                string url = null;
                switch (managedInterface)
                {
                    case ManagedInterface.QueryEdit : url = this.queryEdit; break;
                    case ManagedInterface.QueryInsp : url = this.queryInsp; break;
                    case ManagedInterface.Submit    : url = this.submit   ; break;
                    case ManagedInterface.Pass1     : url = this.pass1    ; break;
                    case ManagedInterface.Pass2     : url = this.pass2    ; break;
                    case ManagedInterface.Return1   : url = this.return1  ; break;
                    case ManagedInterface.Return2   : url = this.return2  ; break;
                }
                return string.IsNullOrWhiteSpace(url) ? null : this.Host + url;
            }
        }
    }
}
