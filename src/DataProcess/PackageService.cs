/*
 * Works with the package servers. It merges packages stored locally with the lists fetched from
 * every enabled managed server, moves packages between workflow states through PUT calls, and
 * syncs table rows through the sync API. The HTTP helpers return worker threads and report through
 * callbacks. The public methods either return those threads for the caller to Join, or block with
 * wait handles or Join until the callbacks have run. Results come back as strings, counts or flags
 * rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Internal;
using Common.Net;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using Veldavio;

namespace DataProcess
{
    public class PackageService
    {
        /// <summary>
        /// Server descriptions are loaded once per instance; Query and proce_status look servers up
        /// in them.
        /// </summary>
        public ManagedManagement Management = new ManagedManagement().Load<ManagedManagement>();

        /// <summary>
        /// A blank argument falls back to the PackageApi setting. Api is the base URL of the sync
        /// endpoints.
        /// </summary>
        public PackageService(string api = null) => Api = string.IsNullOrWhiteSpace(api) ? Properties.Settings.Default.PackageApi : api;

        public string Api { get; set; }

        public string Api_zj = Properties.Settings.Default.PackageApiZj;

        /// <summary>
        /// Describes one list request: the URL, the server type it belongs to, and the processing
        /// states it covers. These decide which local packages its answer replaces.
        /// </summary>
        private class QParam
        {
            public string Url { set; get; }

            public ManagedType ManagedType { set; get; }

            public ProceStatus ProceStatus { set; get; }
        }

        public List<Package> Query()
        {
            // Starts from the packages on disk, any of which a server answer may replace.
            var result = Query(Stav.UserStorage.DataDirectory);
            var IsInspecter = Stav.CurrentUser.IsInspecter(false);

            var locker = new Object();
            var finished = 0;
            var Qlist = new List<QParam>();
            var autoResetEvent = new AutoResetEvent(false);

            Log4net.Write("Package Service Query : " + Stav.UserStorage.DataDirectory + " --> " + result.Count.ToString());

            // Runs on the HTTP threads, so merging and counting happen under the lock. A
            // successful answer first disables every local package of the same ManagedType whose
            // ProceStatus is among the request's flags. It then enables each returned package and
            // either replaces the one with the same Name or appends it. Packages the server no
            // longer lists therefore stay disabled.
            Action<QParam, List<Package>, string> threadCallback = (q, data, err) =>
            {
                Log4net.Write("Package Service Query : " + q.Url + " --> " + data?.Count + err);

                lock (locker)
                {
                    if (data != null)
                    {
                        result.Where(w => w.ManagedType == q.ManagedType && q.ProceStatus.HasFlag(w.ProceStatus)).ToList()
                        .ForEach(x => x.SysEnabled = false);

                        data.ForEach(x =>
                        {
                            x.SysEnabled = true;
                            var index = result.FindIndex(f => f.Name == x.Name);
                            if (index >= 0)
                            {
                                result[index] = x;
                            }
                            else
                            {
                                result.Add(x);
                            }
                        });
                    }
                    // Failures are counted too, so the waiting thread is released once every
                    // request in Qlist has answered. Qlist is complete before any request starts.
                    if (++finished == Qlist.Count)
                    {
                        autoResetEvent.Set();
                    }
                }

                // The error dialog is shown outside the lock, so other callbacks can proceed while
                // it is open.
                if (data == null)
                {
                    var caption = "获取列表失败";
                    var text = q.ManagedType.ToString() + "." + q.ProceStatus.ToString() + " \r\n" + q.Url + "\r\n" + err;
                    MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            Management.Servers.Where(w => w.Enable)
            .ToList()
            .ForEach(server =>
            {
                Qlist.Add(new QParam { Url = server.QueryEdit, ManagedType = server.ManagedType, ProceStatus = ProceStatus.EditWorks });
                // Inspectors also fetch the inspection list, which makes two requests per server.
                if (IsInspecter)
                {
                    Qlist.Add(new QParam { Url = server.QueryInsp, ManagedType = server.ManagedType, ProceStatus = ProceStatus.InspWorks });
                }
            });
            // When offline or with no enabled server, only the local list is used and nothing
            // waits.
            if (!Stav.IsOffline && Qlist.Count > 0)
            {
                Qlist.ForEach(q => Query(new Uri(q.Url),
                   data => threadCallback(q, data, null),
                   err => threadCallback(q, null, err)));
                autoResetEvent.WaitOne();
            }
            // Every package is saved, disabled ones included, before the list is filtered to
            // enabled packages at or below Passed2.
            result?.ForEach(x => x.Save());
            result = result?.Where(w => w.SysEnabled && w.oldStatus <= (int)ProceStatus.Passed2).ToList();
            /**
             * 基础数据是否首先源数据转换
             * 转换器对简单的对应关系做转换
             * **/
            if (Stav.Setting.EnableISourceConverter)
            {
                result?.ForEach(x => ISourceConverter.TryConvert(x));
            }
            // Each package that remains gets its data source created and its structure loaded
            // before being returned.
            result?.ForEach(x => ISourceCreator.CreateISource(x).LoadStructure());
            return result;
        }

        private List<Package> Query(string path)
        {
            // Each subfolder of path is loaded as a package; only those passing Is() and enabled
            // are kept.
            var list = new List<Package>();
            Directory.GetDirectories(path).ToList().ForEach(dir =>
            {
                list.Add(new Package(dir).Load());
            });
            return list.Where(w => w.Is() && w.SysEnabled).ToList();
        }

        private System.Threading.Thread Query(Uri uri, Action<List<Package>> success, Action<string> error = null)
        {
            // Returns the request's thread without waiting. success receives the deserialized list
            // and error receives the error text.
            return Http.Get<List<Package>, string>(uri.OriginalString, null, (data, code, config) =>
            {
                success?.Invoke(data);
            }, (errs, code, config) =>
            {
                error?.Invoke(errs);
            }, Stav.Token);
        }

        private string proce_status(Package package, ManagedInterface managedInterface, string comments = null)
        {
            // Returns a message string instead of throwing when no server or interface URL is
            // configured.
            var server = Management?[package.ManagedType];
            if (server == null) return "未找到可用的托管服务器描述";

            var url = server[managedInterface];
            if (url == null) return "未配置的托管服务器接口描述";
            // The URL template takes the package name as {0} and the comments as {1}.
            var uri = string.Format(url, package.Name, comments);
            string result = null;
            var resetEvent = new AutoResetEvent(false);
            // Blocks the caller until either callback sets the event. The result is the response
            // body or an "Error : " text with the status code, so callers must inspect the string.
            Http.Put(uri, null, (data, code, cfg) =>
            {
                result = data;
                resetEvent.Set();
            }, (error, code, cfg) =>
            {
                result = "Error : " + error + " - " + code;
                resetEvent.Set();
            }, Stav.Token);
            resetEvent.WaitOne();
            resetEvent.Dispose();
            return result;
        }

        public string v2_Submit(Package package)
        {
            return proce_status(package, ManagedInterface.Submit);
        }

        public string v2_Pass1(Package package)
        {
            return proce_status(package, ManagedInterface.Pass1);
        }

        public string v2_Pass2(Package package)
        {
            return proce_status(package, ManagedInterface.Pass2);
        }

        /// <summary>
        /// The return steps pass the reviewer's comments into the URL template; the other steps
        /// leave them null.
        /// </summary>
        public string v2_Return1(Package package, string comments)
        {
            return proce_status(package, ManagedInterface.Return1, comments);
        }

        public string v2_Return2(Package package, string comments)
        {
            return proce_status(package, ManagedInterface.Return2, comments);
        }

        /** 兼容历史版本 start */

        public Thread Clone(Package package, Action<int> callback = null)
        {
            // Callback codes: the row count on success, -2 when the response cannot be
            // deserialized into a table, and -1 when the request fails.
            var url = $"{Api}/sync/{package.Name}/all";
            return Http.Get(url, null,
            (data, code, config) =>
            {
                var table = package.Structure.Deserialize(data);
                if (table != null)
                {
                    var count = package.ISource.Create(table);
                    callback?.Invoke(count);
                }
                else
                {
                    callback?.Invoke(-2);
                }
            },
            (data, code, config) =>
            {
                callback?.Invoke(-1);
            }, Stav.Token);
        }

        public Thread Delete(Package package, List<string> listgui, Action<string> callback = null)
        {
            // Posts the GUID list. The callback gets null on success and the error text on
            // failure.
            var url = $"{Api}/sync/data/del/{package.Name}";
            return Http.Post(url,
                listgui,
                (data, code, cfg) => { callback?.Invoke(null); },
                (errs, code, cfg) =>
                {
                    callback?.Invoke(errs);
                }, Stav.Token);
        }

        public Thread Stamp(Package package, Action<List<SynchronStamp>> callback = null)
        {
            // Gets the GUID and rec_stamp of every platform row; the callback receives null on
            // failure.
            var url = $"{Api}/sync/stamp/all?tableName={package.Name}";
            return Http.Get<List<SynchronStamp>, string>(url, null,
            (data, code, config) => callback?.Invoke(data),
            (error, code, cfg) => callback?.Invoke(null), Stav.Token);
        }

        public Thread Push(MemoryRecord memoryRecord, Action<bool> callback = null)
        {
            var url = $"{Api}/sync/data/{memoryRecord.Owner.Name}";
            // Sends the record as produced by Collapse(true); the callback reports success as true
            // or false.
            return Http.Post<string, string>(url, memoryRecord.Collapse(true), (data, code, cfg) => callback?.Invoke(true), (err, code, cfg) => callback?.Invoke(false), Stav.Token);
        }

        public Thread Pull(Package package, int id, Action<bool> callback = null)
        {
            var url = $"{Api}/sync/{package.Name}/{id}";
            return Http.Get<JObject, string>(url, null,
            (data, code, cfg) =>
            {
                // A response without an id counts as a failure.
                if (data != null && data["id"] != null)
                {
                    // rec_stamp is converted to DateTime before the columns are copied.
                    data["rec_stamp"] = data["rec_stamp"].Value<DateTime>();

                    var changes = new List<object[]>();
                    package.Structure.RawColumns.ForEach(x =>
                    {
                        // id is skipped in any letter case because it names the row being updated.
                        // Fields missing from the response become empty strings.
                        if (x.ToLower() != "id")
                        {
                            changes.Add(new object[] { x, data[x]?.AsString() ?? "" });
                        }
                    });
                    int updated = package.ISource.Update(id, changes);
                    // Succeeds only when exactly one local row was updated.
                    callback?.Invoke(updated == 1);
                }
                else
                {
                    callback?.Invoke(false);
                }
            }, (err, code, config) => callback?.Invoke(false), Stav.Token);
        }

        public Thread Origin(Package package, Action<int> callback = null)
        {
            // Uses the same callback codes as Clone, but replaces the original database file
            // instead of writing to the package's data source.
            var url = $"{Api}/v2/tf/allot/{package.Name}/all";
            return Http.Get(url, null,
            (data, code, config) =>
            {
                var table = package.Structure.Deserialize(data);
                if (table != null)
                {
                    // Builds the database in a temporary file first, then copies it over the
                    // original path and deletes the temporary file.
                    var tempFile = Temporary.GetRandomFileName();
                    var source = new SQLiteSource(tempFile);
                    int count = source.Create(table);
                    File.Copy(tempFile, package.Storage.Original, true);
                    File.Delete(tempFile);
                    callback?.Invoke(count);
                }
                else
                {
                    callback?.Invoke(-2);
                }
            },
            (data, code, config) =>
            {
                callback?.Invoke(-1);
            }, Stav.Token);
        }

        /// <summary>
        /// 同步：先发送本地删除的 GUID，再按 rec_stamp 与平台比较，平台较新的拉取、本地较新的推送，
        /// 平台有而本地没有的记录由克隆补齐。相差不足一秒视为相同。
        /// </summary>
        public SynchronResult Synchron(Package package)
        {
            var result = new SynchronResult();
            // Blank lines in the deletion file are ignored.
            var deletes = package.Storage.Delete.IO().ReadLines(new List<string>()).Where(w => !string.IsNullOrWhiteSpace(w)).ToList();
            if (deletes.Count > 0)
            {
                Delete(package, deletes, err =>
                {
                    // The deletion file is removed only after the platform accepts the list, so
                    // failed deletes are sent again on the next run.
                    if (err == null) { result.Delete = deletes.Count; package.Storage.Delete.IO().Delete(); }
                    else result.Errors.Add("删除失败 : " + err);
                }).Join();
            }
            List<SynchronStamp> stamps = null;
            // Every request is joined, so each callback has written into result before the next
            // step, and the calls run one after another.
            Stamp(package, x => stamps = x).Join();
            if (stamps == null) { result.Errors.Add("获取平台时间戳失败"); return result; }
            // When the platform returns duplicate GUIDs, the first stamp is kept.
            var remote = stamps.GroupBy(g => g.gui).ToDictionary(g => g.Key, g => g.First().rec_stamp);
            foreach (DataRow row in package.ISource.Query(null).Tables[0].Rows)
            {
                var record = package.Structure.Instance(row, package);
                if (!remote.TryGetValue(record.Guid ?? "", out var stamp)) continue;
                // Matched GUIDs are removed, so the entries that remain are rows only the platform
                // has.
                remote.Remove(record.Guid);
                // A positive value means the platform copy is newer. For example, 2.5 pulls the
                // row, -3 pushes it, and 0.4 or -0.4 leaves it alone.
                var seconds = (stamp - record.Stamp).TotalSeconds;
                if (seconds >= 1) Pull(package, record.ID, b => { if (b) result.Pulled++; else result.Errors.Add("拉取失败 : " + record.Guid); }).Join();
                if (seconds <= -1) Push(record, b => { if (b) result.Pushed++; else result.Errors.Add("推送失败 : " + record.Guid); }).Join();
            }
            if (remote.Count > 0)
            {
                // Any platform-only row triggers a full clone of the table rather than fetching
                // rows one by one.
                Clone(package, c => { if (c >= 0) result.Cloned = c; else result.Errors.Add("克隆失败 : " + c); }).Join();
            }
            return result;
        }

        /** 兼容历史版本 end */
    }
}
