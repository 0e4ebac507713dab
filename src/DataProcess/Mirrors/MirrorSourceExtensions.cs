/*
 * Starts every source's probe at once and reports through two callbacks: first gets one chosen
 * successful result, and completed gets all results, in list order, once every source's Tag holds
 * one. A direct-type success is chosen at once; after a 2-second timer, the successful type with
 * the lowest enum value is chosen, and from then on any success qualifies. A lock guards the
 * shared flags, so each callback fires at most once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DataProcess.Mirrors
{
    static class MirrorSourceExtensions
    {
        public static void Detect(this List<MirrorSource> list, Action<DetectResult> first, Action<List<DetectResult>> completed)
        {
            // A null or empty list gives completed a null list, not an empty one, and first is
            // never called.
            if (list == null || list.Count == 0) { completed?.Invoke(null); return; }

            var locker = new object();
            var delayChecked = false;
            var firstResolved = false;
            var completedCalled = false;
            // Every probe result and the delayed timer funnel through here; Tags must start null,
            // since completion is judged by every Tag being set, and a probe that never reports
            // keeps completed from firing.
            void CheckResolved(MirrorSource source, DetectResult result)
            {
                DetectResult resolved = null;
                bool completing;

                lock (locker)
                {
                    if (source == null) // 特殊情形，源为 null
                    {
                        delayChecked = true;
                        // 延迟后检测有结果，但从未有过直连源，则查找可用的最高优先级连接
                        if (!firstResolved)
                            resolved = list.Where(w => w.Tag is DetectResult r && r.Success)
                                           .OrderBy(o => o.Type)
                                           .FirstOrDefault()?.Tag as DetectResult;

                        if (resolved != null) firstResolved = true;
                    }
                    else
                    {
                        source.Tag = result;
                        // Example: Remote succeeds at 1 s and is held back; if no direct source
                        // succeeds by 2 s, the timer picks it.
                        if (result.Success && !firstResolved && (result.Type.IsDirect() || delayChecked))
                        {
                            resolved = result;
                            firstResolved = true;
                        }
                    }

                    // Only the first check that sees every Tag set calls completed.
                    completing = !completedCalled && list.All(x => x.Tag != null);
                    if (completing) completedCalled = true;
                }

                // Callbacks run outside the lock, on whichever probe or timer thread got here.
                if (resolved != null) first?.Invoke(resolved);

                if (completing)
                    completed?.Invoke(list.ConvertAll(s => s.Tag as DetectResult));
            }

            list.ForEach(mirrorSource =>
            {
                try
                {
                    mirrorSource.Detect(result => CheckResolved(mirrorSource, result));
                }
                catch (Exception e)
                {
                    // 测速操作发起线程内出现异常，通常是非预期的内部错误
                    // 外部不关心该异常，所以线程内需要处理掉
                    // 记录下异常日志，以便后续调试
                    Log4net.Write("<ERROR>:" + e.Message);
                }
            });

            // 独立线程，延迟 2 秒后确认是否有可达的镜像地址
            // 若有，则使用优先级最高的一个地址
            // 目的是在无法访问内网服务的情况下尽快使用外部服务
            var thread = new Thread(() =>
            {
                Thread.Sleep(2000);
                CheckResolved(null, null);
            })
            {
                IsBackground = true
            };

            thread.Start();
        }
    }
}
