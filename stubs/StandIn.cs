// Stand-in for the servers DataProcess calls (sign-in, managed server, package sync, platform,
// profile, mirrors, gateway, duplicate check, local picker), for this machine only. It is not the
// real server: it keeps its state in memory, persists it as JSON files in its data folder and
// computes every answer from that state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public sealed class StandIn : IDisposable
    {
#pragma warning disable CS0649 // filled by Json.NET
        class User { public string userId, userName, password, shortName, nickname; public int role; }

        class Pkg
        {
            public string Name; public int oldStatus, ManagedType, SourceType;
            public string editor, inspector1, inspector2, AllotTime, Inspect1Time, Inspect2Time, zjComment;
        }

#pragma warning restore CS0649
        class Reply { public int Code = 200; public string Type = "text/plain; charset=utf-8"; public byte[] Body = new byte[0]; }

        static readonly JsonSerializerSettings JS = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };
        static readonly Encoding Utf8 = new UTF8Encoding(false);
        const string Stamp = "yyyy-MM-dd HH:mm:ss", IsoTime = "yyyy-MM-ddTHH:mm:ss";

        readonly string dir; readonly int port;
        readonly List<TcpListener> listeners = new List<TcpListener>();
        readonly object gate = new object();
        List<User> users; List<Pkg> packages;
        Dictionary<string, string> sessions;           // token -> userId
        Dictionary<string, JObject> ratings;           // package -> {"zj":..,"zj2":..}
        readonly Dictionary<string, List<JObject>> records = new Dictionary<string, List<JObject>>(), originals = new Dictionary<string, List<JObject>>();
        volatile string lastPicked;

        /// <summary>The last path and query (URL-decoded) that reached the picker port.</summary>
        public string LastPicked => lastPicked;

        StandIn(string dataFolder, int port) { dir = Path.GetFullPath(dataFolder); this.port = port; }

        public static StandIn Start(string dataFolder, int port = 8906, int pickerPort = 3411)
        {
            var s = new StandIn(dataFolder, port);
            try
            {
                lock (s.gate) { if (!File.Exists(s.F("packages.json"))) s.Seed(); s.Load(); }
                s.Listen(port, s.Serve);
                s.Listen(pickerPort, s.Pick);
            }
            catch { s.Dispose(); throw; }
            return s;
        }

        public void Dispose()
        {
            lock (listeners) foreach (var l in listeners) try { l.Stop(); } catch { }
        }

        // ---------- state ----------
        string F(string rel) => Path.Combine(dir, rel);
        static T Parse<T>(string json) => JsonConvert.DeserializeObject<T>(json, JS);
        T Read<T>(string rel) => Parse<T>(File.ReadAllText(F(rel), Utf8));

        void Write(string rel, object o)
        {
            var f = F(rel); Directory.CreateDirectory(Path.GetDirectoryName(f));
            File.WriteAllText(f + ".tmp", JsonConvert.SerializeObject(o, Formatting.Indented), Utf8);
            if (File.Exists(f)) File.Delete(f);
            File.Move(f + ".tmp", f);
        }

        static string SeedDir()
        {
            foreach (var b in new[] { Path.GetDirectoryName(typeof(StandIn).Assembly.Location), AppDomain.CurrentDomain.BaseDirectory })
                if (!string.IsNullOrEmpty(b) && File.Exists(Path.Combine(b, "seed", "packages.json"))) return Path.Combine(b, "seed");
            throw new DirectoryNotFoundException("seed folder not found next to Stubs");
        }

        void Seed()
        {
            var sd = SeedDir(); Func<string, string> S = n => File.ReadAllText(Path.Combine(sd, n), Utf8);
            Write("users.json", Parse<JArray>(S("users.json")));
            var orig = Parse<JObject>(S("originals.json")); var edits = Parse<JObject>(S("edits.json"));
            foreach (var p in orig.Properties())
            {
                var rows = p.Value.Select(r => Normalize((JObject)r)).ToList();
                Write($"originals/{p.Name}.json", rows);
                var cur = rows.Select(r => (JObject)r.DeepClone()).ToList();
                foreach (JObject e in (JArray)edits[p.Name] ?? new JArray())
                {
                    var r = cur.First(x => (int)x["id"] == (int)e["id"]);
                    foreach (var c in e.Properties()) r[c.Name] = c.Value.DeepClone();
                    Normalize(r);
                }
                Write($"records/{p.Name}.json", cur);
            }
            var pdf = File.ReadAllBytes(Path.Combine(sd, "sample.pdf"));
            foreach (var d in Parse<List<string>>(S("documents.json")))
            {
                var f = FilePath(d); Directory.CreateDirectory(Path.GetDirectoryName(f)); File.WriteAllBytes(f, pdf);
            }
            Write("sessions.json", new Dictionary<string, string>());
            Write("ratings.json", new Dictionary<string, JObject>());
            Write("packages.json", Parse<JArray>(S("packages.json")));   // written last: marks the state as present
        }

        void Load()
        {
            users = Read<List<User>>("users.json"); packages = Read<List<Pkg>>("packages.json");
            sessions = Read<Dictionary<string, string>>("sessions.json"); ratings = Read<Dictionary<string, JObject>>("ratings.json");
            foreach (var p in packages)
            {
                records[p.Name] = File.Exists(F($"records/{p.Name}.json")) ? Read<List<JObject>>($"records/{p.Name}.json") : new List<JObject>();
                originals[p.Name] = File.Exists(F($"originals/{p.Name}.json")) ? Read<List<JObject>>($"originals/{p.Name}.json") : new List<JObject>();
            }
        }

        void SaveRecords(string name) => Write($"records/{name}.json", records[name]);

        /// <summary>Rows travel as the client stores them: complex columns hold JSON text, rec_stamp is "yyyy-MM-dd HH:mm:ss", id an int.</summary>
        static JObject Normalize(JObject r)
        {
            foreach (var p in r.Properties().ToList())
                if (p.Value is JContainer) p.Value = JsonConvert.SerializeObject(p.Value, Formatting.None);
            if (r["rec_stamp"] != null && DateTime.TryParse((string)r["rec_stamp"], out var t)) r["rec_stamp"] = t.ToString(Stamp);
            if (r["id"] != null && int.TryParse((string)r["id"], out var id)) r["id"] = id;
            return r;
        }

        static JToken Col(JObject r, string column)
        {
            var s = (string)r[column];
            try { return string.IsNullOrWhiteSpace(s) ? null : Parse<JToken>(s); } catch { return null; }
        }

        static int ZrStatus(JObject r) => (int?)Col(r, "process_json")?["zr_status"] ?? 0;

        string FilePath(string urlPath)
        {
            var parts = urlPath.ToLowerInvariant().Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Any(x => x == ".." || x == ".")) return null;
            return Path.Combine(new[] { dir, "files" }.Concat(parts).ToArray());
        }

        // ---------- HTTP plumbing ----------
        // A small HTTP/1.1 server on the loopback addresses only (127.0.0.1 and ::1, so both
        // http://127.0.0.1:port/ and http://localhost:port/ work). Mono's HttpListener answers a PUT
        // or POST without Content-Length (what Mono's HttpWebRequest sends for a PUT with no body)
        // with 411 while still running the handler, so it is not used here.
        class Req { public string Method, RawUrl, Body; public readonly Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); }

        void Listen(int p, Func<Req, Reply> handler)
        {
            foreach (var ip in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
            {
                var l = new TcpListener(ip, p);
                l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                try { l.Start(); } catch (SocketException) when (ip.Equals(IPAddress.IPv6Loopback)) { continue; }
                lock (listeners) listeners.Add(l);
                new Thread(() =>
                {
                    while (true)
                    {
                        TcpClient c;
                        try { c = l.AcceptTcpClient(); } catch { return; }
                        ThreadPool.QueueUserWorkItem(_ => Answer(c, handler));
                    }
                }) { IsBackground = true, Name = "stand-in " + p }.Start();
            }
        }

        static string Line(Stream s)
        {
            var b = new MemoryStream(); int x;
            while ((x = s.ReadByte()) >= 0 && x != '\n') b.WriteByte((byte)x);
            if (x < 0 && b.Length == 0) return null;
            return Utf8.GetString(b.ToArray()).TrimEnd('\r');
        }

        static byte[] Exactly(Stream s, int n)
        {
            var b = new byte[n]; int o = 0, k;
            while (o < n && (k = s.Read(b, o, n - o)) > 0) o += k;
            return b;
        }

        static void Answer(TcpClient c, Func<Req, Reply> handler)
        {
            using (c)
                try
                {
                    c.ReceiveTimeout = c.SendTimeout = 15000;
                    var st = c.GetStream(); var first = Line(st)?.Split(' ');
                    if (first == null || first.Length < 2) return;
                    var q = new Req { Method = first[0].ToUpperInvariant(), RawUrl = first[1] };
                    for (var h = Line(st); !string.IsNullOrEmpty(h); h = Line(st))
                        if (h.IndexOf(':') > 0) q.Headers[h.Substring(0, h.IndexOf(':')).Trim()] = h.Substring(h.IndexOf(':') + 1).Trim();
                    if (q.Headers.TryGetValue("Expect", out var ex) && ex.ToLowerInvariant().Contains("100-continue"))
                    { var go = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"); st.Write(go, 0, go.Length); }
                    var body = new MemoryStream();
                    if (q.Headers.TryGetValue("Transfer-Encoding", out var te) && te.ToLowerInvariant().Contains("chunked"))
                        for (int n; (n = Convert.ToInt32(Line(st).Split(';')[0].Trim(), 16)) > 0; Line(st)) body.Write(Exactly(st, n), 0, n);
                    else if (q.Headers.TryGetValue("Content-Length", out var cl) && int.TryParse(cl, out var len) && len > 0)
                        body.Write(Exactly(st, len), 0, len);
                    q.Body = Utf8.GetString(body.ToArray());
                    Reply r;
                    try { r = handler(q); } catch (Exception e) { r = Text(500, "服务器内部错误: " + e.Message); }
                    var head = $"HTTP/1.1 {r.Code} {System.Text.RegularExpressions.Regex.Replace(((HttpStatusCode)r.Code).ToString(), "(?<=[a-z])(?=[A-Z])", " ")}\r\nContent-Type: {r.Type}\r\nContent-Length: {r.Body.Length}\r\nConnection: close\r\n\r\n";
                    st.Write(Encoding.ASCII.GetBytes(head), 0, head.Length);
                    if (q.Method != "HEAD") st.Write(r.Body, 0, r.Body.Length);
                    st.Flush();
                }
                catch { }
        }

        static Reply Text(int code, string s) => new Reply { Code = code, Body = Utf8.GetBytes(s ?? "") };
        static Reply Json(object o, int code = 200) => new Reply { Code = code, Type = "application/json; charset=utf-8", Body = Utf8.GetBytes(JsonConvert.SerializeObject(o)) };
        static Reply Ok() => Text(200, "");

        static Dictionary<string, string> Query(string raw)
        {
            var q = new Dictionary<string, string>();
            var i = raw.IndexOf('?');
            if (i >= 0)
                foreach (var kv in raw.Substring(i + 1).Split('&').Where(x => x.Length > 0))
                {
                    var j = kv.IndexOf('='); Func<string, string> D = s => Uri.UnescapeDataString(s.Replace('+', ' '));
                    q[D(j < 0 ? kv : kv.Substring(0, j))] = j < 0 ? "" : D(kv.Substring(j + 1));
                }
            return q;
        }

        Reply Pick(Req c)
        {
            if (c.Method != "GET") return Text(405, "only GET");
            lastPicked = Uri.UnescapeDataString(c.RawUrl);
            return Text(200, "ok");
        }

        // ---------- routes ----------
        Reply Serve(Req c)
        {
            var m = c.Method; var raw = c.RawUrl;
            if (raw.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) raw = "/" + raw.Split(new[] { '/' }, 4).ElementAtOrDefault(3);
            var path = raw.Split('?')[0]; var q = Query(raw);
            var s = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            var body = c.Body;
            var auth = c.Headers.TryGetValue("Authorization", out var a) ? a : "";
            var token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : null;
            Func<int, string, bool> At = (n, v) => s.Length > n && s[n] == v;

            if ((m == "GET" || m == "HEAD") && s.Length > 1 && (At(0, "publish") || At(0, "remote") || At(0, "origin")))
                return Document(path);
            lock (gate)
            {
                var me = token != null && sessions.TryGetValue(token, out var uid) ? users.Find(u => u.userId == uid) : null;
                if (m == "POST" && s.Length == 2 && At(0, "auth") && At(1, "signin")) return SignIn(body);
                if (m == "GET" && s.Length == 3 && At(0, "v2") && At(1, "packages")) return List(me, s[2]);
                if (m == "PUT" && s.Length == 4 && At(0, "v2") && At(1, "packages")) return Step(me, s[2], s[3], q.TryGetValue("comments", out var cm) ? cm : null);
                if (m == "GET" && s.Length == 5 && At(0, "v2") && At(1, "tf") && At(2, "allot") && At(4, "all")) return Rows(originals, s[3]);
                if (m == "GET" && s.Length == 3 && At(0, "sync") && At(1, "stamp") && At(2, "all")) return Stamps(q.TryGetValue("tableName", out var tn) ? tn : "");
                if (m == "POST" && s.Length == 4 && At(0, "sync") && At(1, "data") && At(2, "del")) return Delete(s[3], body);
                if (m == "POST" && s.Length == 3 && At(0, "sync") && At(1, "data")) return Push(s[2], body);
                if (m == "GET" && s.Length == 3 && At(0, "sync") && s[2] == "all") return Rows(records, s[1]);
                if (m == "GET" && s.Length == 3 && At(0, "sync")) return Pull(s[1], s[2]);
                if (m == "PUT" && s.Length == 3 && At(0, "tm") && At(2, "rate") && (At(1, "zj") || At(1, "zj2"))) return Rate(me, s[1], body);
                if (m == "GET" && s.Length == 4 && At(0, "tm") && At(1, "cm") && At(2, "table")) return Table(s[3]);
                if (m == "GET" && s.Length == 5 && At(0, "tm") && At(1, "zj") && At(2, "inspect1") && At(3, "fields"))
                    return Find(s[4]) == null ? Text(404, "未找到数据包 " + s[4]) : Ok();
                if (m == "GET" && s.Length == 2 && At(0, "profile") && At(1, "nickname")) return Nickname(q.TryGetValue("userId", out var id) ? id : "");
                if (m == "GET" && s.Length == 3 && At(0, "gateway") && At(1, "mirrors") && At(2, "detail")) return Detail(q.TryGetValue("gui", out var g) ? g : "");
                if (m == "POST" && s.Length == 2 && At(0, "duplicate") && At(1, "dissertation")) return Duplicate(body);
            }
            return Text(404, $"没有这个接口: {m} {path}");
        }

        Pkg Find(string name) => packages.Find(p => p.Name == name);
        static bool Inspector(User u) => u != null && (u.role & 4) != 0;
        static string Now() => DateTime.Now.ToString(IsoTime);

        Reply SignIn(string body)
        {
            JObject b; try { b = Parse<JObject>(body ?? ""); } catch { b = null; }
            string un = (string)b?["userName"], pw = (string)b?["password"];
            if (string.IsNullOrWhiteSpace(un) || string.IsNullOrEmpty(pw)) return Text(400, "请输入用户名和密码");
            var u = users.Find(x => x.userName == un.Trim());
            if (u == null || u.password != pw) return Text(401, "用户名或密码错误");
            var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            sessions[token] = u.userId; Write("sessions.json", sessions);
            return Json(new { u.userId, u.shortName, token, u.role });
        }

        Reply List(User me, string which)
        {
            if (me == null) return Text(401, "未登录或登录已失效");
            if (which == "edit") return Json(packages.Where(p => p.editor == me.userId));
            if (which != "insp") return Text(404, "没有这个列表: " + which);
            if (!Inspector(me)) return Text(403, "当前用户没有质检权限");
            return Json(packages.Where(p => new[] { 8, 16, 32, 64 }.Contains(p.oldStatus)));
        }

        static readonly Dictionary<string, (int[] from, int to, string name, bool insp)> Steps = new Dictionary<string, (int[], int, string, bool)>
        {
            ["submit"] = (new[] { 1, 2 }, 8, "著录提交", false),
            ["pass1"] = (new[] { 8 }, 32, "质检通过", true),
            ["return1"] = (new[] { 8 }, 2, "质检退表", true),
            ["pass2"] = (new[] { 32 }, 64, "交叉检查通过", true),
            ["return2"] = (new[] { 32 }, 2, "交叉检查退表", true),
        };

        static string StatusName(int s) => s == 1 ? "著录中" : s == 2 ? "退回修改" : s == 4 ? "已提交" : s == 8 ? "待质检" : s == 16 ? "质检通过"
            : s == 32 ? "待交叉检查" : s == 64 ? "交叉检查通过" : s == 65536 ? "已回收" : s == 0 ? "未处理" : s.ToString();

        Reply Step(User me, string name, string step, string comments)
        {
            if (me == null) return Text(401, "未登录或登录已失效");
            if (!Steps.TryGetValue(step, out var st)) return Text(404, "没有这个操作: " + step);
            var p = Find(name);
            if (p == null) return Text(404, "未找到数据包 " + name);
            if (st.insp ? !Inspector(me) : p.editor != me.userId) return Text(403, st.insp ? "当前用户没有质检权限" : "只有该数据包的著录人员可以提交");
            if (!st.from.Contains(p.oldStatus)) return Text(409, $"数据包 {name} 当前状态为{StatusName(p.oldStatus)}，不能{st.name}");
            if (step.StartsWith("return")) p.zjComment = comments;
            if (step.EndsWith("1")) { p.inspector1 = me.userId; p.Inspect1Time = Now(); }
            if (step.EndsWith("2")) { p.inspector2 = me.userId; p.Inspect2Time = Now(); }
            p.oldStatus = st.to;
            Write("packages.json", packages);
            return Ok();   // the client reads a blank reply as success and any text as an error message
        }

        Reply Rows(Dictionary<string, List<JObject>> set, string name) =>
            set.TryGetValue(name, out var rows) ? Json(rows) : Text(404, "未找到数据包 " + name);

        Reply Stamps(string name) => records.TryGetValue(name, out var rows)
            ? Json(rows.Select(r => new { gui = (string)r["gui"], rec_stamp = (string)r["rec_stamp"] }))
            : Text(404, "未找到数据包 " + name);

        Reply Delete(string name, string body)
        {
            if (!records.TryGetValue(name, out var rows)) return Text(404, "未找到数据包 " + name);
            List<string> guis; try { guis = Parse<List<string>>(body ?? "") ?? new List<string>(); } catch { return Text(400, "请求体应为 gui 数组"); }
            var n = rows.RemoveAll(r => guis.Contains((string)r["gui"]));
            if (n > 0) SaveRecords(name);
            return Json(new { deleted = n });
        }

        Reply Push(string name, string body)
        {
            if (!records.TryGetValue(name, out var rows)) return Text(404, "未找到数据包 " + name);
            JObject r; try { r = Parse<JObject>(body ?? ""); } catch { r = null; }
            if (r == null || string.IsNullOrWhiteSpace((string)r["gui"])) return Text(400, "记录缺少 gui");
            Normalize(r);
            if (r["rec_stamp"] == null || r["rec_stamp"].Type == JTokenType.Null) r["rec_stamp"] = DateTime.Now.ToString(Stamp);
            var i = rows.FindIndex(x => (string)x["gui"] == (string)r["gui"]);
            if (r["id"] == null || r["id"].Type != JTokenType.Integer)
                r["id"] = i >= 0 ? rows[i]["id"] : rows.Select(x => (int)x["id"]).DefaultIfEmpty(0).Max() + 1;
            if (i >= 0) rows[i] = r; else rows.Add(r);
            SaveRecords(name);
            return Ok();
        }

        Reply Pull(string name, string id)
        {
            if (!records.TryGetValue(name, out var rows)) return Text(404, "未找到数据包 " + name);
            var r = int.TryParse(id, out var n) ? rows.Find(x => (int?)x["id"] == n) : null;
            return r == null ? Text(404, $"数据包 {name} 中没有 id 为 {id} 的记录") : Json(r);
        }

        Reply Rate(User me, string level, string body)
        {
            if (!Inspector(me)) return Text(me == null ? 401 : 403, me == null ? "未登录或登录已失效" : "当前用户没有质检权限");
            JObject b; try { b = Parse<JObject>(body ?? ""); } catch { b = null; }
            var p = b == null ? null : Find((string)b["allotId"]);
            if (p == null) return Text(404, "未找到数据包 " + b?["allotId"]);
            var first = level == "zj";
            if (p.oldStatus != (first ? 8 : 32)) return Text(409, $"数据包 {p.Name} 当前状态为{StatusName(p.oldStatus)}，不能评分");
            var rate = (float?)b[first ? "rightRate" : "inspect2RightRate"] ?? 0;
            if (rate < 10 || rate > 100) return Text(400, "正确率应在 10 到 100 之间");
            if (string.IsNullOrWhiteSpace((string)b[first ? "userMark" : "inspect2Mark"])) return Text(400, "请填写评语");
            if (first && ((int?)b["fieldInvalidCount"] ?? -1) < 0) return Text(400, "无效字段数应为非负整数");
            if (first && ((int?)b["userGrade"] ?? 0) is var g && (g < 1 || g > 10)) return Text(400, "评分应在 1 到 10 之间");
            b["ratedBy"] = me.userId; b["ratedAt"] = Now();
            if (!ratings.TryGetValue(p.Name, out var all)) ratings[p.Name] = all = new JObject();
            all[level] = b;
            Write("ratings.json", ratings);
            return Ok();
        }

        static int Filled(JToken t)
        {
            if (t == null) return 0;
            if (t is JContainer c) return c.Children().Sum(Filled);
            if (t is JProperty jp) return Filled(jp.Value);
            return t.Type == JTokenType.Null || string.IsNullOrWhiteSpace(t.ToString()) ? 0 : 1;
        }

        static int Leaves(JObject r) => r.Properties().Where(p => !new[] { "id", "gui", "rec_stamp", "process_json" }.Contains(p.Name))
            .Sum(p => ((string)p.Value ?? "").TrimStart().StartsWith("{") || ((string)p.Value ?? "").TrimStart().StartsWith("[") ? Filled(Col(r, p.Name)) : Filled(p.Value));

        Reply Table(string name)
        {
            var p = Find(name);
            if (p == null) return Text(404, "未找到数据包 " + name);
            var rows = records[name]; var st = rows.Select(ZrStatus).ToList();
            ratings.TryGetValue(name, out var rt); var r1 = rt?["zj"]; var r2 = rt?["zj2"];
            Func<string, User> U = id => users.Find(u => u.userId == id);
            var groups = st.GroupBy(x => x).OrderBy(x => x.Key)
                .Select(x => new { count = x.Count(), groupName = x.Key.ToString(), groupShowName = StatusName(x.Key) }).ToList();
            return Json(new
            {
                id = packages.IndexOf(p) + 1, allotId = name, mainTable = name,
                fieldCount = rows.Sum(Leaves), fieldInvalidCount = (int?)r1?["fieldInvalidCount"] ?? 0,
                unitPrice = 0f, status = p.oldStatus,
                zrStatus = groups.OrderByDescending(x => x.count).Select(x => int.Parse(x.groupName)).FirstOrDefault(),
                finishSum = st.Count(x => x != 0 && x != 2 && x != 65536), notNoneSum = st.Count(x => x != 0), noneSum = st.Count(x => x == 0),
                allotCount = rows.Count, redo = st.Count(x => x == 2),
                allotTime = p.AllotTime, syncTime = rows.Select(x => (string)x["rec_stamp"]).Max(), regTime = p.AllotTime,
                confirmTime = p.oldStatus == 64 ? p.Inspect2Time : null,
                zrTime = rows.Select(x => (string)Col(x, "process_json")?["zr_time"]).Where(x => !string.IsNullOrEmpty(x)).Max(),
                userMark = (string)r1?["userMark"], rightRate = (float?)r1?["rightRate"] ?? 0, userGrade = (int?)r1?["userGrade"] ?? 0,
                inspect1Time = p.Inspect1Time, inspector1 = p.inspector1, inspector1Name = U(p.inspector1)?.nickname,
                wage = 0f, zjComment = p.zjComment, sponsor = (string)null, userId = p.editor, tutor = (string)null,
                nickname = U(p.editor)?.nickname, pushCode = (string)null, shortName = U(p.editor)?.shortName,
                inspect2Time = p.Inspect2Time, inspector2 = p.inspector2, inspector2Name = U(p.inspector2)?.nickname,
                inspect2RightRate = (float?)r2?["inspect2RightRate"] ?? 0, inspect2Mark = (string)r2?["inspect2Mark"],
                zrStatusGroupCount = groups
            });
        }

        Reply Nickname(string userId) => Json(new { userId, nickname = users.Find(u => u.userId == userId)?.nickname ?? "", datetime = Now() });

        Reply Document(string urlPath)
        {
            var f = FilePath(Uri.UnescapeDataString(urlPath));
            return f != null && System.IO.File.Exists(f)
                ? new Reply { Type = "application/pdf", Body = System.IO.File.ReadAllBytes(f) }
                : Text(404, "文件不存在");
        }

        Reply Detail(string gui)
        {
            var r = records.Values.SelectMany(x => x).FirstOrDefault(x => (string)x["gui"] == gui);
            if (r == null) return Json(new { file_path = (string)null, IsDownloadable = false, download = (string)null });
            var pub = (string)Col(r, "source_json")?["urlforpublish"] ?? "";
            var url = "/publish/" + pub.ToLowerInvariant().Replace('\\', '/').TrimStart('/');
            var ok = pub.Trim().Length > 0 && System.IO.File.Exists(FilePath(url));
            return Json(new { file_path = pub, IsDownloadable = ok, download = pub.Trim().Length > 0 ? $"http://127.0.0.1:{port}{url}" : null });
        }

        static List<string> Bigrams(string s)
        {
            var t = new string((s ?? "").ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());
            return t.Length < 2 ? new List<string> { t } : Enumerable.Range(0, t.Length - 1).Select(i => t.Substring(i, 2)).ToList();
        }

        static float Dice(string a, string b)
        {
            var x = Bigrams(a); var y = Bigrams(b); var rest = y.ToList();
            var common = x.Count(g => rest.Remove(g));
            return x.Count + y.Count == 0 ? 0 : 2f * common / (x.Count + y.Count);
        }

        Reply Duplicate(string body)
        {
            JObject b; try { b = Parse<JObject>(body ?? ""); } catch { b = null; }
            var title = (string)b?["title"];
            if (string.IsNullOrWhiteSpace(title)) return Text(400, "缺少题名 (title)");
            // The record being checked is left out: by its gui when posted, otherwise when title,
            // author, year and school all equal the posted ones.
            var gui = (string)b["gui"];
            Func<string, string> N = x => new string((x ?? "").Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
            var list = records.Values.SelectMany(x => x)
                .Where(r => (string)r["doc_type"] == "学位论文" && !string.IsNullOrWhiteSpace((string)r["title"]))
                .Select(r => new
                {
                    similarity = (float)Math.Round(Dice(title, (string)r["title"]), 4), gui = (string)r["gui"], title = ((string)r["title"]).Trim(),
                    author = (string)Col(r, "author_json")?[0]?["author"], year = (string)Col(r, "publish_json")?["year"],
                    school_name1 = (string)Col(r, "dissertation_json")?["school"]?[0]?["school_name"]
                })
                .Where(x => gui != null ? x.gui != gui : !(N(x.title) == N(title) && N(x.author) == N((string)b["author"])
                    && N(x.year) == N((string)b["year"]) && N(x.school_name1) == N((string)b["school_name1"])))
                .Where(x => x.similarity >= 0.5f).OrderByDescending(x => x.similarity).Take(20).ToList();
            var hits = list.Count(x => x.similarity >= 0.8f);
            return Json(new { duplicated = hits > 0, message = hits > 0 ? $"发现 {hits} 条相似度不低于 0.8 的学位论文" : "未发现相似学位论文", list });
        }
    }
}
