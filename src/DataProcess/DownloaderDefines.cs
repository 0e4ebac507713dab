/*
 * States of a downloader as a whole and of each download task.
 */
namespace DataProcess
{
    public enum DownloaderStat
    {
        Standby,
        Stoping,
        Idleing,
        Working
    }

    public enum DownloaderTaskStat
    {
        Default,
        Working,
        Failed,
        Skipped,
        Successful
    }
}
