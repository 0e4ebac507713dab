/*
 * Builds mirror descriptors from package records and expands each one into candidate places its
 * file may be fetched from. A Mirror pairs a record GUID with its JSON source text, parses that
 * text lazily and derives a cache file path in the package's mirror storage. MirrorExtend loads
 * the shared settings once and turns the requested MirrorTypes flags into file-system and network
 * sources. ViewMirror probes those sources on a background thread and opens a usable result.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Internal;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Veldavio.Mirror;
using System.Text.RegularExpressions;
using System.Linq;
namespace DataProcess.Mir {
    using Mirrors;

    public class Mirror {

        public Mirror(Package package, string gui, string source_json) {
            this.Guid = gui;
            this.Value = source_json;
            this.Package = package.Name;
            // Must run after Value is set, because Extension reads Json, which parses Value; the
            // cache file name is the GUID plus the record's file type.
            this.Cachefile = package.Storage.Mirror.IO().CreateDirectory().Value + "\\" + this.Guid + this.Extension;
        }

        public string Guid { get; }

        public string Package { get; private set; }

        public string Value { get; }

        Source json;
        public Source Json {
            get {
                if (this.json == null) {
                    try {
                        // Invalid text is parsed as an empty object, and a parse exception yields
                        // an empty Source, so bad JSON does not throw here.
                        this.json = Newtonsoft.Json.JsonConvert.DeserializeObject<Source>(AnyObject.IfInvalid(this.Value, "{}"));
                    }
                    catch {
                        this.json = new Source();
                    }
                }
                return this.json;
            }
        }

        public string Extension {
            // Dots are trimmed before one is prepended, so 'pdf', '.pdf' and '..pdf' all give
            // '.pdf'; an invalid file_type also gives '.pdf'.
            get { return AnyObject.IsValid(this.Json.file_type) ? "." + this.Json.file_type.Trim('.') : ".pdf"; }
        }

        public string Cachefile { get; private set; }

        public Boolean IsCached {
            get { return !this.Cachefile.IO().IsBlank; }
        }

        public string Hash { get; set; }

        public bool HashVerify(string hashid) {
            // A null Hash compares as an empty string, so an unbound mirror verifies only against
            // "".
            return (this.Hash ?? "") == hashid;
        }

        public Mirror HashBinding(string hashid) {
            this.Hash = hashid;
            return this;
        }
    }

    static class MirrorExtend {

        /// <summary>
        /// 加载与当前要求的匹配的MirroSource
        /// </summary>
        /// <param name="types">要求的MirrorSourec类型</param>
        /// <returns>与要求匹配的MirrorSouce等效类型表</returns>
        public static List<MirrorSource> GetMirrorSources(this Mirror mirror, MirrorTypes types) {
            // Sources are appended in the order the flags are tested below, from cached file to
            // gateway share, whatever the order of bits in types.
            List<MirrorSource> sources = new List<MirrorSource>();

            if (types.HasFlag(MirrorTypes.Cached)) {
                sources.Add(new FileSystemMirrorSource() {
                    Type = MirrorTypes.Cached,
                    Value = mirror.Cachefile
                });
            }

            if (types.HasFlag(MirrorTypes.Computer)) {
                // The lazy pattern removes everything through the first '@', so 'user@C:\a.pdf'
                // becomes 'C:\a.pdf'; a path without '@' is kept, and a missing one becomes an
                // empty string that is still added.
                string source = REGEX_LOCAL_COMPUTER.Replace(mirror?.Json?.local_path ?? "", "");
                sources.Add(new FileSystemMirrorSource() {
                    Type = MirrorTypes.Computer,
                    Value = source
                });
            }

            if (types.HasFlag(MirrorTypes.Shared)) {
                // Lowercased for the shared rules only; a rule with blank Matches passes the path
                // through, a non-matching rule returns null, and blank results are dropped.
                String remote_path = mirror?.Json?.remote_path?.ToLower();
                List<FileSystemMirrorSource> FileSystemMirrorSources = Setting.SharedConfigure.ConvertAll(config => {
                    return new FileSystemMirrorSource() {
                        Type = MirrorTypes.Shared,
                        Value = config.Execute(remote_path)
                    };
                });

                sources.AddRange(FileSystemMirrorSources.FindAll(x => !string.IsNullOrWhiteSpace(x.Value)));

            }

            if (types.HasFlag(MirrorTypes.Remote)) {
                Setting.RemoteConfigure.ForEach(x => {
                    // Here the path keeps its case, null rewrites are skipped by the conditional
                    // call, and separators become '/' for use in a URL.
                    x.Execute(mirror.Json.remote_path)?.Action(a => sources.Add(new NetworkMirrorSource() {
                        Type = MirrorTypes.Remote,
                        Value = a.RewriteSeparator("/"),
                    }));
                });
            }

            if (types.HasFlag(MirrorTypes.Publish)) {
                if (!string.IsNullOrWhiteSpace(mirror.Json.urlforpublish)) {
                    // Appended directly to the server base, so a stored '\Docs\A.PDF' contributes
                    // '/docs/a.pdf'.
                    string value = Setting.PublishServer + mirror.Json.urlforpublish.ToLower().RewriteSeparator("/");
                    sources.Add(new NetworkMirrorSource() {
                        Type = MirrorTypes.Publish,
                        Value = value
                    });
                }
            }

            if (types.HasFlag(MirrorTypes.Origin)) {
                // Added even when source is empty; the network check then reports it as an invalid
                // scheme.
                sources.Add(new NetworkMirrorSource() {
                    Type = MirrorTypes.Origin,
                    Value = mirror.Json.source
                });
            }

            if (types.HasFlag(MirrorTypes.Gateway)) {
                sources.AddRange(GatewayMirrorSourcesProvider.Get(mirror.Guid));
            }

            if (types.HasFlag(MirrorTypes.GatewayShared)) {
                sources.AddRange(GatewayMirrorSourcesProvider.GetShared(mirror.Guid));
            }

            return sources;
        }

        public static void ViewMirror(this Mirror mirror) {

            // Probing runs off the caller's thread, and as a background thread it does not keep
            // the process alive on exit.
            Thread thread = new Thread(() => {

                MirrorSourceExtensions.Detect(
                    list: mirror.GetMirrorSources(Stav.Setting.MirrorTypes),
                    first: first => {
                        Process.Start(first.Data);
                    },
                    completed: completed => {
                        if (!completed.Any(x => x.Success)) {
                            MessageBox.Show("Error 5505 : Mirror Not Available", "查看原件", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                );
            }) {
                IsBackground = true
            };

            thread.Start();
        }

        /// <summary>
        /// Initialized once with the class; when Read returns null, the built-in defaults are
        /// written to the file and used.
        /// </summary>
        public static DetectSetting Setting = DetectSetting.Read() ?? DetectSetting.Default.Save();

        static Regex REGEX_LOCAL_COMPUTER = new Regex(@"^[^@]*?@");

        public static String ROW_FIELD_SOURCE = "Source_Json";
        public static String ROW_FIELD_GUI = "GUI";

        public static Mirror Parse(MemoryRecord memoryRecord) {
            // Unlike the other overloads, this builds a Mirror without checking that the GUID or
            // source text is valid.
            return new Mirror(memoryRecord.Owner, memoryRecord.Guid, memoryRecord.Row["source_json"].ToString());
        }

        public static Mirror Parse(Package package, DataRow dr) {
            // Returns null when either column is absent, so the list overload skips such rows.
            if (dr.Table.Columns.Contains(ROW_FIELD_GUI) && dr.Table.Columns.Contains(ROW_FIELD_SOURCE)) {
                String gui = dr[ROW_FIELD_GUI].ToString();
                String source = dr[ROW_FIELD_SOURCE].ToString();
                return Parse(package, gui, source);
            }
            return null;
        }

        public static Mirror Parse(Package package, string gui, string source) {
            if (AnyObject.IsValid(gui) && AnyObject.IsValid(source)) {
                return new Mirror(package, gui: gui, source_json: source);
            }
            return null;
        }

        public static List<Mirror> Parse(Package package) {
            List<Mirror> mirrors = new List<Mirror>();
            // Queries the package with null and reads only the first table; rows that yield no
            // Mirror are left out.
            foreach (DataRow dr in package.ISource.Query(null).Tables[0].Rows) {
                Parse(package, dr)?.Action(x => {
                    mirrors.Add(x);
                });
            }
            return mirrors;
        }
    }
}
