/*
 * Probes candidate mirror locations. Each source reports through a callback that receives either
 * an error code with null data or a null error with the usable file path or URL. File-system
 * sources need an existing, non-empty file. Network sources need an absolute http or https URL
 * that passes Request.Head. Gateway sources first look up the record by GUID through a web service
 * and then apply one of those checks. GatewayMirrorSourcesProvider creates one gateway source per
 * fixed profile, and DetectResult carries the outcome of one check.
 */
namespace DataProcess.Mirrors {
    using System;
    using System.IO;
    using System.Collections.Generic;
    using Veldavio.Mirror;
    using System.Threading;

    internal class DetectResult {
        // Whether Successfull
        public Boolean Success { get; set; }

        // MirrorTypes 枚举类型的对应值
        public MirrorTypes Type { get; set; }

        public String Data { get; set; }

        // 获取镜像服务器的响应时间
        public TimeSpan Elapsed { get; set; }

        // 检测失败的时, 包含该属性
        public string Message { get; set; }

        // 存储额外的状态信息
        public object Tag { get; set; }
    }

    internal class FileSystemMirrorSource : MirrorSource {
        public override void Implement(System.Action<string, string> callback) {
            if (this.Type == MirrorTypes.Shared) {
                // Shared sources wait 100 ms before checking.
                Thread.Sleep(100);
            }

            try {
                // A null or empty path makes FileInfo throw, so an empty Computer source is
                // reported through the catch with the exception message.
                FileInfo FileInfo = new FileInfo(this.Value);
                if (!FileInfo.Exists) {
                    callback?.Invoke("FileNotFind", null);
                    return;
                }

                if (FileInfo.Length == 0) {
                    callback?.Invoke("FileSizeZero", null);
                    return;
                }

                callback?.Invoke(null, FileInfo.FullName);
            }
            catch (Exception ex) {
                callback?.Invoke(ex.Message, null);
            }
        }
    }

    internal class GatewaySharedMirrorSource : MirrorSource {
        public GatewayWebService WebService { get; set; }
        public String Share { get; set; }

        public override void Implement(System.Action<string, string> callback) {
            try {
                var mirror = this.WebService.MirrorsDetailLegacy(this.Value);
                // Value holds the mirror GUID; a record without file_path is reported as
                // RecordNotFind.
                if (mirror.file_path == null) {
                    callback?.Invoke("RecordNotFind", null);
                    return;
                }

                // Plain concatenation: no separator is inserted between the share root and the
                // stored path.
                string filepath = this.Share + mirror.file_path;

                FileInfo FileInfo = new FileInfo(filepath);
                if (!FileInfo.Exists) {
                    callback?.Invoke("FileNotFind", null);
                    return;
                }

                if (FileInfo.Length == 0) {
                    callback?.Invoke("FileSizeZero", null);
                    return;
                }

                callback?.Invoke(null, FileInfo.FullName);
            }
            catch (Exception ex) {
                callback?.Invoke(ex.Message, null);
            }
        }
    }

    internal class GatewayMirrorSource : MirrorSource {

        public GatewayWebService WebService { get; set; }

        public override void Implement(Action<string, string> callback) {
            try {
                var mirror = this.WebService.MirrorsDetailLegacy(this.Value);
                if (mirror.file_path == null) {
                    callback?.Invoke("RecordNotFind", null);
                    return;
                }

                // Checks run in order, and the first failing one decides the reported code:
                // missing record, not downloadable, bad URL scheme, then a failed Request.Head.
                if (!mirror.IsDownloadable) {
                    callback?.Invoke("IsNotDownloadable", null);
                    return;
                }

                Uri uri;
                if (!Uri.TryCreate(mirror.download, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)) {
                    callback?.Invoke("InvalidScheme", null);
                    return;
                }

                if (!Request.Head(mirror.download, 3000)) {
                    callback?.Invoke("RequestHeadFailed", null);
                    return;
                }

                callback?.Invoke(null, mirror.download);
            }
            catch (Exception ex) {
                callback?.Invoke(ex.Message, null);
            }
        }
    }

    internal static class GatewayMirrorSourcesProvider {

        /// <summary>
        /// Pairs each gateway address from application settings with its share root; Get and
        /// GetShared return sources in this order.
        /// </summary>
        static readonly List<Profile> Profiles = new List<Profile> {
            new Profile{
                Gateway = Properties.Settings.Default.GatewayServer1,
                Share = @"\\192.168.1.113\ssdbs-mirror-local-1\mirror"
            },
            new Profile{
                Gateway = Properties.Settings.Default.GatewayServer2,
                Share = @"\\192.168.1.115\oadds-mirror-local-1\mirror"
            }
        };

        public static List<GatewayMirrorSource> Get(String gui) {
            // Each source gets its own GatewayWebService, so no service object is shared between
            // sources.
            return Profiles.ConvertAll(x => new GatewayMirrorSource() {
                Type = MirrorTypes.Gateway,
                Value = gui,
                WebService = new GatewayWebService() {
                    Address = x.Gateway
                }
            });
        }

        public static List<GatewaySharedMirrorSource> GetShared(String gui) {
            return Profiles.ConvertAll(x => new GatewaySharedMirrorSource() {
                Type = MirrorTypes.GatewayShared,
                Value = gui,
                Share = x.Share,
                WebService = new GatewayWebService() {
                    Address = x.Gateway
                }
            });
        }

        struct Profile {
            public String Gateway { get; set; }
            public string Share { get; set; }
        }
    }

    internal class NetworkMirrorSource : MirrorSource {
        public override void Implement(Action<string, string> callback) {
            try {
                Uri uri;
                // A null, relative or non-http value, such as a file: URI, fails here before any
                // request is made.
                if (!Uri.TryCreate(this.Value, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)) {
                    callback?.Invoke("InvalidScheme", null);
                    return;
                }

                if (!Request.Head(this.Value, 3000)) {
                    callback?.Invoke("RequestHeadFailed", null);
                    return;
                }

                // On success the URL itself, unchanged, is the reported data.
                callback?.Invoke(null, this.Value);
            }
            catch (Exception ex) {
                callback?.Invoke(ex.Message, null);
            }
        }
    }
}
