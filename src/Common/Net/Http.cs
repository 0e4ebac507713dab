using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace Common.Net
{
    /// <summary>
    /// 在后台线程中发送 HTTP 请求；成功 (2xx) 时调用 ok，其它情况调用 err，
    /// 参数为返回内容、状态码与请求本身。
    /// </summary>
    public static class Http
    {
        public static Thread Get(string url, object query = null, Action<string, int, HttpWebRequest> ok = null, Action<string, int, HttpWebRequest> err = null, string token = null)
            => Get<string, string>(url, query, ok, err, token);

        public static Thread Get<TData, TErr>(string url, object query = null, Action<TData, int, HttpWebRequest> ok = null, Action<TErr, int, HttpWebRequest> err = null, string token = null)
            => Send("GET", url, query, null, ok, err, token);

        public static Thread Put(string url, object body = null, Action<string, int, HttpWebRequest> ok = null, Action<string, int, HttpWebRequest> err = null, string token = null)
            => Send("PUT", url, null, body, ok, err, token);

        public static Thread Post(string url, object body = null, Action<string, int, HttpWebRequest> ok = null, Action<string, int, HttpWebRequest> err = null, string token = null)
            => Send("POST", url, null, body, ok, err, token);

        public static Thread Post<TData, TErr>(string url, object body = null, Action<TData, int, HttpWebRequest> ok = null, Action<TErr, int, HttpWebRequest> err = null, string token = null)
            => Send("POST", url, null, body, ok, err, token);

        private static T Convert<T>(string text)
        {
            if (typeof(T) == typeof(string)) return (T)(object)text;
            try { return JsonConvert.DeserializeObject<T>(text, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }); }
            catch (JsonException) { return default; }
        }

        private static Thread Send<TData, TErr>(string method, string url, object query, object body, Action<TData, int, HttpWebRequest> ok, Action<TErr, int, HttpWebRequest> err, string token)
        {
            if (query != null)
            {
                var pairs = query.GetType().GetProperties().Select(p => p.Name + "=" + HttpUtility.UrlEncode(p.GetValue(query)?.ToString() ?? ""));
                url += (url.Contains("?") ? "&" : "?") + string.Join("&", pairs);
            }
            var request = (HttpWebRequest)WebRequest.Create(url);
            var thread = new Thread(() =>
            {
                string text; int code;
                try
                {
                    request.Method = method;
                    if (token != null) request.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                    if (body != null)
                    {
                        var data = Encoding.UTF8.GetBytes(body as string ?? JsonConvert.SerializeObject(body));
                        request.ContentType = "application/json; charset=utf-8";
                        using (var stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
                    }
                    else if (method != "GET")
                    {
                        request.ContentLength = 0;
                    }
                    using (var response = (HttpWebResponse)request.GetResponse())
                    using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        text = reader.ReadToEnd(); code = (int)response.StatusCode;
                    }
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse response)
                {
                    using (response)
                    using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        err?.Invoke(Convert<TErr>(reader.ReadToEnd()), (int)response.StatusCode, request);
                    }
                    return;
                }
                catch (Exception ex)
                {
                    err?.Invoke(Convert<TErr>(ex.Message), 0, request);
                    return;
                }
                var result = Convert<TData>(text);
                if (result == null && typeof(TData) != typeof(string)) err?.Invoke(Convert<TErr>(text), code, request);
                else ok?.Invoke(result, code, request);
            });
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }
    }
}
