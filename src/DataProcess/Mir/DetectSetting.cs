/*
 * Holds the mirror-detection settings that are stored as JSON in a file under the application's
 * startup folder: a publish server base, shared and remote path rewrite rules, and two integer
 * values. Only members marked JsonProperty are written or read. Default builds a new instance on
 * every read, so changing it leaves later defaults untouched.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace DataProcess.Mir {
    [JsonObject(MemberSerialization.OptIn)]
    public class DetectSetting {

        [JsonProperty]
        public Int32 DelayTime { get; set; }

        [JsonProperty]
        public Int32 RequestTimeOut { get; set; }

        [JsonProperty]
        public String PublishServer { get; set; }

        [JsonProperty]
        public List<Rewriter> SharedConfigure { get; set; }

        [JsonProperty]
        public List<Rewriter> RemoteConfigure { get; set; }

        public DetectSetting Save() {
            return DetectSetting.Save(this);
        }

        static public String mirror_detections_package = Application.StartupPath + "//package//mirror-detections-package";
        static public DetectSetting Default {
            get {
                // Each remote rule strips leading separators, a host segment and a share-name
                // prefix, puts an HTTP base in their place and keeps the rest of the path.
                return new DetectSetting {
                    DelayTime = 2500,
                    RequestTimeOut = 2000,
                    PublishServer = "http://203.0.113.10:8300",
                    SharedConfigure = new List<Rewriter>(),
                    RemoteConfigure = new List<Rewriter>() {
                        new Rewriter(){
                             Replace = "http://files1.mirror-host.example",
                             Matches = @"^[\\/]+192.168.1.103[\\/]+sharemirror[^\\/]*"
                         },
                        new Rewriter(){
                            Replace = "http://files2.mirror-host.example",
                            Matches = @"^[\\/]+192.168.1.103[\\/]+cb[^\\/]*"
                        },
                    }
                };
            }
        }

        public static DetectSetting Read() {
            var json = mirror_detections_package.IO().Read(null);
            // Null file content becomes an empty string, which deserializes to null, and callers
            // treat null as the signal to fall back to defaults.
            var setting = JsonConvert.DeserializeObject<DetectSetting>(json ?? "");
            return setting;
        }

        public static DetectSetting Save(DetectSetting setting) {
            var json = JsonConvert.SerializeObject(setting);
            mirror_detections_package.IO().Write(json);
            return setting;
        }
    }
}
