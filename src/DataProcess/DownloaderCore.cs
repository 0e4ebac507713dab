using System;
using System.Linq;
using System.Net;
using System.Threading;
using DataProcess.Mirrors;

namespace DataProcess
{
    /// <summary>
    /// 下载器核心：探测任务镜像的下载源，下载第一个可用的源到镜像缓存文件
    /// </summary>
    class DownloaderCore
    {
        private Download download;

        public DownloaderTaskStat Working(DownloaderTask task, Action<DownloaderTask, DetectResult, DownloadProgressChangedEventArgs> progress)
        {
            var types = Stav.Setting.MirrorTypes & MirrorTypesExtensions.DownloadMirrorTypes;
            DetectResult found = null;
            var detected = new AutoResetEvent(false);
            Mir.MirrorExtend.GetMirrorSources(task.Mirror, types).Detect(
                first => { found = first; detected.Set(); },
                all => { found = found ?? all?.Where(x => x.Success).OrderBy(x => x.Type).FirstOrDefault(); detected.Set(); });
            detected.WaitOne();
            if (found == null || !found.Success) return DownloaderTaskStat.Failed;

            var completed = new AutoResetEvent(false);
            download = new Download(found.Data, task.Mirror.Cachefile, d => completed.Set(), e =>
            {
                task.Progress = e.ProgressPercentage;
                progress?.Invoke(task, found, e);
            }).Start();
            completed.WaitOne();
            return download.Successful ? DownloaderTaskStat.Successful : DownloaderTaskStat.Failed;
        }

        public void Stop()
        {
            download?.Cancel();
        }
    }
}
