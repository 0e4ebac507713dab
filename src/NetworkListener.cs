/*
 * Serves HTTP on localhost at Port from a background thread and turns each request path into a
 * call to Event. Every request gets a 200 HTML page that shows the port, the path and the time.
 * The decoded path then goes to Event, on Window's UI thread when a Window is given. Stop aborts
 * the thread and closes the listener.
 */
using DataProcess;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;

/// <summary>
/// HttpListener
/// </summary>
public class NetworkListener
{
    public Action<string> Event;

    public int Port { get; set; } = 3410;

    public NetworkListener(int _port = 3410, Action<string> _event = null, Form _window = null)
    {
        this.Port = _port; this.Event = _event; this.Window = _window;
    }

    public Form Window { get; set; }

    private HttpListener listener { get; set; }
    private Thread thread { get; set; }

    public NetworkListener Start()
    {
        // Without HttpListener support, Start returns without a thread, so no requests are served.
        if (!HttpListener.IsSupported) return this;
        thread = new Thread(new ThreadStart(() =>
        {
            listener = new HttpListener();
            listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            // Only requests addressed to localhost match this prefix.
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", Port));
            listener.Start();
            while (true)
            {
                // A client that drops the connection, or an Event that throws, ends only this
                // request; once Stop has closed the listener, the loop ends.
                try
                {
                    string path = null;
                    HttpListenerContext context = listener.GetContext();
                    context.Response.StatusCode = 200;
                    // RawUrl keeps the query string, and all leading slashes are removed:
                    // "/open?id=5" becomes "open?id=5".
                    string rawPath = context.Request.RawUrl.TrimStart('/');
                    // Favicon requests get the page but no Event call.
                    if (!rawPath.ToLower().EndsWith("favicon.ico"))
                    {
                        path = HttpUtility.UrlDecode(rawPath, Encoding.UTF8);
                    }
                    // Disposing the writer closes the response stream, which sends the page before
                    // Event runs, so the client does not wait on the handler.
                    using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
                    {
                        writer.WriteLine(@"<html><head><meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8""/><title></title></head><body>");
                        writer.WriteLine(string.Format(@"<div>Network Listener <b>RUNNING</b> at <b>{0}</b></div>", Port));
                        writer.WriteLine(@"<div>Event path : " + HttpUtility.HtmlEncode(rawPath) + "</div>");
                        writer.WriteLine(@"<div>Event time : " + DateTime.Now.ToString("r") + "</div>");
                        writer.WriteLine(@"</body></html>");
                    }
                    if (path != null && Event != null)
                    {
                        if (Window != null)
                        {
                            if (Window.Created && !Window.Disposing && !Window.IsDisposed)
                            {
                                // Invoke blocks this thread until the handler finishes on the UI
                                // thread, so requests are handled one at a time. A window that is
                                // not yet created or is already disposed drops the event.
                                Window.Invoke(new Action(() => Event(path)));
                            }
                        }
                        else
                        {
                            Event(path);
                        }
                    }
                }
                catch (Exception) { if (!listener.IsListening) break; }
            }
        }));
        thread.IsBackground = true;
        thread.Start();
        return this;
    }

    public NetworkListener Stop()
    {
        try
        {
            thread?.Abort();
            // Closing the listener releases its port, so a listener can start on it again.
            listener?.Close();
        }
        catch { }
        return this;
    }

    public static NetworkListener Start(int _port = 3410, Action<string> _event = null, Form _window = null)
    {
        return new NetworkListener(_port, _event, _window).Start();
    }
}
