/*
 * Probes one mirror address on a background thread: a blank Value fails at once on the caller's
 * thread, otherwise the subclass's Implement runs and its (error, data) report becomes a
 * DetectResult, successful when error is null and timed by a stopwatch started just before
 * Implement. Tag holds extra data per source.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace DataProcess.Mirrors
{
    abstract class MirrorSource
    {
        public abstract void Implement(Action<string, string> callback);

        public MirrorTypes Type { set; get; }
        public string Value { set; get; }

        public void Detect(Action<DetectResult> callback)
        {
            if (string.IsNullOrWhiteSpace(Value))
            {
                callback?.Invoke(new DetectResult() { Type = Type, Message = "Invalid" });
                return;
            }

            var thread = new Thread(() =>
            {
                var stopwatch = Stopwatch.StartNew();
                // An exception thrown before Implement reports is only logged, so no result
                // reaches the callback.
                try
                {
                    // Elapsed is read when Implement reports, so an asynchronous Implement is
                    // timed up to its report, not up to its return.
                    Implement((error, data) =>
                    {
                        callback?.Invoke(new DetectResult()
                        {
                            Success = error == null,
                            Type = Type,
                            Data = data,
                            Message = error,
                            Elapsed = stopwatch.Elapsed
                        });

                        stopwatch.Stop();
                    });
                }
                catch (Exception e)
                {
                    // 测速线程内出现异常，通常是非预期的内部错误
                    // 外部不关心该异常，所以线程内需要处理掉
                    // 记录下异常日志，以便后续调试
                    Log4net.Write("<ERROR>:" + e.Message);
                }
            })
            { IsBackground = true };

            thread.Start();
        }

        /// <summary>
        /// 附加信息
        /// </summary>
        public object Tag { set; get; }

        public override string ToString()
            => $"[{Type}] {Value}";
    }
}
