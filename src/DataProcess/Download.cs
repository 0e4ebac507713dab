/*
 * Wraps a WebClient to download one URL asynchronously into a temporary file and, on success, move
 * that file to the target path. Start wires up the progress and completion callbacks, so Changed
 * and Completed must be set before it is called. Completed receives this object, whose Cancelled
 * and Successful properties report the outcome. Cancel stops a transfer that is running.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace DataProcess
{
    public class Download
    {
        private readonly WebClient webClient = new WebClient();

        public Action<DownloadProgressChangedEventArgs> Changed;

        public Action<Download> Completed;

        public Download(string url = null, string file = null, Action<Download> completed = null, Action<DownloadProgressChangedEventArgs> changed = null)
        {
            this.Url = url;
            File = file;
            Changed = changed;
            Completed = completed;
        }

        public string Url { set; get; }

        public string File { set; get; }

        public string Tmpfile { set; get; }

        public bool Cancelled { get; set; }

        /// <summary>
        /// True when no cancellation was reported and the target file exists.
        /// </summary>
        public bool Successful => !Cancelled && System.IO.File.Exists(File);

        private Download OnWebClientCompleted(AsyncCompletedEventArgs e)
        {
            // On error or cancellation the temporary file is left as it is and only the Cancelled
            // flag is recorded; the error itself is not kept.
            if (e.Cancelled || e.Error != null)
            {
                Cancelled = e.Cancelled;
                return this;
            }
            try
            {
                // MoveTo replaces an existing File; an error is only logged.
                Tmpfile.IO().MoveTo(File);
                Tmpfile.IO().Delete();
            }
            catch (Exception ex)
            {
                Log4net.Write("<ERROR>:" + ex.Message);
            }
            return this;
        }

        public Download Start()
        {
            try
            {
                // A temporary path the caller has already set is kept; otherwise a random one is
                // generated.
                Tmpfile = Tmpfile ?? (Tmpfile = Temporary.GetRandomFileName());
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler((s, e) =>
                {
                    Completed?.Invoke(OnWebClientCompleted(e));
                });
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler((s, e) =>
                {
                    Changed?.Invoke(e);
                });
                webClient.DownloadFileAsync(new Uri(Url), Tmpfile);
            }
            catch (Exception ex)
            {
                Log4net.Write("<ERROR>:" + ex.Message);
                // The download never starts, so the caller is told here that it has ended.
                Completed?.Invoke(this);
            }
            return this;
        }

        public Download Cancel()
        {
            // CancelAsync is issued only while a transfer is running; the completion handler then
            // runs with e.Cancelled set.
            if (webClient.IsBusy) { webClient.CancelAsync(); }
            return this;
        }
    }
}
