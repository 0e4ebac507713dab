/*
 * Exercises the mirror downloader against a loopback HTTP server that serves one fixed file body.
 * Serve picks a free port, starts the listener and points the static MirrorExtend.Setting publish
 * server at it, so a Mirror built with a relative urlforpublish is fetched from that server.
 * Because Setting is static and shared, each test calls Serve before it builds any mirror. The
 * tests cover a single DownloaderCore run, the queued Downloader with insert-first and outcome
 * statistics, and source detection across the publish, cached, shared and remote types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DataProcess.Mir;
using DataProcess.Mirrors;
using Xunit;

namespace DataProcess.Tests
{
    public class DownloaderTests
    {
        /// <summary>
        /// Fixed payload returned for /files/a.pdf; cached files are compared byte for byte with
        /// it.
        /// </summary>
        static readonly byte[] Body = new byte[] { 37, 80, 68, 70, 45, 49 };

        /// <summary>
        /// 在 127.0.0.1 上只提供 /files/a.pdf，并让发布服务器指向它
        /// </summary>
        static HttpListener Serve()
        {
            // Binding to port 0 makes the OS assign a free port, which is read and then released
            // so the HttpListener can register it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                // The loop ends when the listener is disposed at the end of each test's using
                // block; GetContext then throws, the empty catch absorbs it, and IsListening turns
                // false.
                while (listener.IsListening)
                {
                    try
                    {
                        var c = listener.GetContext();
                        // Any other path gets 404 with no body, which is what makes a missing
                        // mirror fail. Content-Length is set for both GET and HEAD, but the body
                        // is written only when the method is not HEAD.
                        if (c.Request.Url.AbsolutePath != "/files/a.pdf") c.Response.StatusCode = 404;
                        else if ((c.Response.ContentLength64 = Body.Length) > 0 && c.Request.HttpMethod != "HEAD") c.Response.OutputStream.Write(Body, 0, Body.Length);
                        c.Response.Close();
                    }
                    catch { }
                }
            }) { IsBackground = true }.Start();
            // A fresh setting with empty rewriter lists replaces the old one, so rules added by
            // one test do not carry over into the next Serve call.
            MirrorExtend.Setting = new DetectSetting { PublishServer = $"http://127.0.0.1:{port}", SharedConfigure = new List<Rewriter>(), RemoteConfigure = new List<Rewriter>() };
            return listener;
        }

        /// <summary>
        /// The third argument is a JSON record whose urlforpublish is the path requested from the
        /// publish server; a new GUID keeps each record distinct.
        /// </summary>
        static Mirror Mirror(Package package, string url) => new Mirror(package, Guid.NewGuid().ToString("N"), "{\"urlforpublish\":\"" + url + "\"}");

        static Package NewPackage() => new Package { Name = "dl-" + Guid.NewGuid().ToString("N") };

        [Fact]
        public void CoreDownloadsServedFileAndFailsMissingOne()
        {
            Sandbox.SignIn();
            using (var server = Serve())
            {
                var package = NewPackage();
                var served = Mirror(package, "/files/A.pdf");
                var missing = Mirror(package, "/files/none.pdf");
                // Working gets null as its second argument. The served path must end Successful
                // and leave Body in the mirror's Cachefile.
                Assert.Equal(DownloaderTaskStat.Successful, new DownloaderCore().Working(new DownloaderTask(served), null));
                Assert.Equal(Body, File.ReadAllBytes(served.Cachefile));
                // The 404 path must report Failed and leave no cache file.
                Assert.Equal(DownloaderTaskStat.Failed, new DownloaderCore().Working(new DownloaderTask(missing), null));
                Assert.False(File.Exists(missing.Cachefile));
            }
        }

        [Fact]
        public void QueueTakesInsertedTaskFirstAndCountsOutcomes()
        {
            Sandbox.SignIn();
            using (var server = Serve())
            {
                var package = NewPackage();
                var served = Mirror(package, "/files/a.pdf");
                var cached = Mirror(package, "/files/a.pdf");
                // Writing the cache file first makes this mirror the skipped one in the statistics
                // checked below.
                File.WriteAllBytes(cached.Cachefile, Body);
                var done = new List<Mirror>();
                var downloader = new Downloader();
                // Stopping a downloader that never ran leaves it ready to start.
                downloader.Stop();
                // The lock guards done in case the event fires on another thread. Only completed
                // tasks are recorded, so the list gives the order in which tasks finished.
                downloader.AtTaskChanged += (d, t) => { if (t.IsCompleted) lock (done) done.Add(t.Mirror); };
                // Add with true puts cached ahead of served even though it was added later, and
                // the order assertion below checks this.
                downloader.Add(served).Add(cached, true).Start();
                // Polls up to 100 times at 100 ms, about 10 seconds, until both tasks are
                // complete.
                for (var i = 0; i < 100 && downloader.Statistics.Completed < 2; i++) Thread.Sleep(100);
                downloader.Stop();
                Assert.Equal(new[] { cached, served }, done);
                var p = downloader.Statistics;
                // Expected: two tasks, one downloaded, one skipped because it was already cached,
                // and none failed.
                Assert.Equal(new[] { 2, 1, 1, 0 }, new[] { p.Count, p.Successful, p.Skipped, p.Failed });
            }
        }

        [Fact]
        public void DetectionPicksDirectSourceFirst()
        {
            Sandbox.SignIn();
            using (var server = Serve())
            {
                var mirror = Mirror(NewPackage(), "/files/a.pdf");
                File.WriteAllBytes(mirror.Cachefile, Body);
                // The record has no remote path: the shared and remote rules give no source for it.
                var rule = new Rewriter { Matches = @"^[\\/]+host[\\/]+share", Replace = "http://127.0.0.1:1" };
                MirrorExtend.Setting.SharedConfigure.Add(rule);
                MirrorExtend.Setting.RemoteConfigure.Add(rule);
                DetectResult first = null;
                List<DetectResult> all = null;
                var completed = new ManualResetEvent(false);
                var calls = 0;
                // Detect takes one callback for the first result and another for the full list.
                // calls counts the completions, so a second completion would show up below.
                mirror.GetMirrorSources(MirrorTypes.Publish | MirrorTypes.Cached | MirrorTypes.Shared | MirrorTypes.Remote).Detect(r => first = r, r => { all = r; calls++; completed.Set(); });
                Assert.True(completed.WaitOne(10000));
                Assert.True(all.TrueForAll(r => r.Success));
                // Cached must be reported first, even though the publish server also serves the
                // file.
                Assert.Equal(MirrorTypes.Cached, first.Type);
                // Both sources answered within the 2 seconds; the delayed check must not call completed again.
                Thread.Sleep(2500);
                Assert.Equal(1, calls);
            }
        }
    }
}
