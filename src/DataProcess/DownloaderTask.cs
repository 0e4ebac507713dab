using DataProcess.Mir;

namespace DataProcess
{
    /// <summary>
    /// 下载任务
    /// </summary>
    class DownloaderTask
    {
        public DownloaderTask(Mirror mirror) => Mirror = mirror;

        public Mirror Mirror { get; }

        public DownloaderTaskStat TaskStat { get; set; } = DownloaderTaskStat.Default;

        /// <summary>
        /// 排序位置，越小越先
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 当前进度百分比
        /// </summary>
        public int Progress { get; set; }

        public bool IsCached => Mirror.IsCached;

        public bool IsDefault => TaskStat == DownloaderTaskStat.Default;

        public bool IsCompleted => TaskStat == DownloaderTaskStat.Failed || TaskStat == DownloaderTaskStat.Skipped || TaskStat == DownloaderTaskStat.Successful;
    }
}
