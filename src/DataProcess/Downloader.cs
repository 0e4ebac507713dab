/*
 * Runs a queue of download tasks on one background worker thread. Add and Clear change the shared
 * task list under a lock. The worker repeatedly takes the IsDefault task with the lowest Position
 * and skips it if it is cached. Otherwise it hands the task to the core, which blocks until it
 * returns the task's final status. Status moves from Standby to Idleing or Working while the
 * worker runs, to Stoping after Stop, and back to Standby when the loop exits. Callbacks are
 * raised directly on the thread that made the change, usually the worker, so UI handlers must
 * marshal to their own thread.
 */
using DataProcess.Mir;
using DataProcess.Mirrors;
using Veldavio;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;

namespace DataProcess
{
    /// <summary>
    /// 下载器
    /// </summary>
    class Downloader
    {
        /// <summary>
        /// 核心
        /// 线程
        /// </summary>
        DownloaderCore Core = new DownloaderCore();
        /// <summary>
        /// Replaced on each start. It is a background thread, so it does not keep the process
        /// alive.
        /// </summary>
        Thread thread;

        /// <summary>
        /// 当状态改变时触发
        /// </summary>
        public Action<Downloader, DownloaderStat> AtStatusChanged;

        /// <summary>
        /// 当队列改变时激发
        /// </summary>
        public event Action<Downloader, ProgressInfo> AtQueuesChanged;

        /// <summary>
        /// 当任务状态改变时
        /// </summary>
        public Action<Downloader, DownloaderTask> AtTaskChanged;

        /// <summary>
        /// 当任务进度改变时
        /// </summary>
        public Action<Downloader, DownloaderTask, DetectResult, DownloadProgressChangedEventArgs> AtTaskProgressed;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Downloader()
        {
            Statistics = new ProgressInfo();
            Queues = new List<DownloaderTask>();
        }

        /// <summary>
        /// 任务队列
        /// </summary>
        public List<DownloaderTask> Queues { get; private set; }

        /// <summary>
        /// 队列统计信息
        /// </summary>
        public ProgressInfo Statistics { get; private set; }

        /// <summary>
        /// 控制状态
        /// </summary>
        private bool Interrupt { set; get; }

        /// <summary>
        /// 用于乱序操作时锁定任务行为
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// 核心状态
        /// </summary>
        DownloaderStat status = DownloaderStat.Standby;

        /// <summary>
        /// 当前状态
        /// </summary>
        public DownloaderStat Status
        {
            get => status;
            // Raises AtStatusChanged only on a real change, so the idle loop setting Idleing every
            // 100 ms fires it once.
            set
            {
                if (status != value)
                {
                    status = value;
                    internal_at_status_changed();
                }
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        private void InsideStart()
        {
            /// <summary>
            /// 设置任务状态
            /// 当任务完成后更改统计数据
            /// </summary>
            Action<DownloaderTask, DownloaderTaskStat> SetTaskStat = (task, stat) =>
            {
                // The status write and the statistics update share the lock with Add, Clear and
                // Take, so the list and counts cannot change in the middle of an update.
                lock (locker)
                {
                    task.TaskStat = stat;
                    // Only a completed status is counted. The statistics bucket is chosen by
                    // subtracting 3 from the task status's numeric value.
                    if (task.IsCompleted) Statistics.forward((ProgressInfo.ForwardResult)((int)stat - 3));
                }
                // Events are raised after the lock is released, so handlers do not run while it is
                // held.
                if (task.IsCompleted) internal_at_queues_changed();
                internal_at_task_changed(task);
            };

            Interrupt = false;
            // Leaves Standby before the worker runs, so a second Start starts no second worker.
            Status = DownloaderStat.Idleing;
            thread = new Thread(() =>
            {
                // Interrupt is checked only between tasks; a task in progress ends when
                // Core.Working returns.
                while (!Interrupt)
                {
                    /**
                     * 获取任务
                     * 没有任务时设置Core状态为空闲
                     **/
                    var task = Take();
                    if (task == null)
                    {
                        Status = DownloaderStat.Idleing;
                        // Polls every 100 ms while nothing is queued.
                        Thread.Sleep(100);
                        continue;
                    }
                    /**
                     * 正在获取任务的文件
                     * 设置Core状态为工作中
                     * 设置任务状态为已经准备好开始工作
                     **/
                    Status = DownloaderStat.Working;

                    // Cached tasks are marked Skipped without contacting the core.
                    if (task.IsCached)
                    {
                        SetTaskStat(task, DownloaderTaskStat.Skipped);
                        continue;
                    }

                    // The task is marked Working before the blocking call so listeners see that it
                    // has started. The status Core.Working returns is then applied, and that
                    // updates the statistics if it is a completed status.
                    SetTaskStat(task, DownloaderTaskStat.Working);

                    /**
                     * 任务结束后返回任务状态
                     * 然后设置任务状态
                     * **/
                    SetTaskStat(task, Core.Working(task, internal_at_task_progressed));
                }
                // Reached only after Interrupt is set. This is what returns the downloader to
                // Standby so that Start can run again.
                Status = DownloaderStat.Standby;
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 启动下载器
        /// </summary>
        /// <returns></returns>
        public Downloader Start()
        {
            // Only Standby starts a new worker. While Stoping, Start does nothing until the old
            // loop has exited.
            if (Status == DownloaderStat.Standby)
            {
                InsideStart();
            }
            return this;
        }

        /// <summary>
        /// 停止下载器
        /// </summary>
        public void Stop()
        {
            // A downloader that is not running has no worker to bring it back to Standby.
            if (Status != DownloaderStat.Standby) Status = DownloaderStat.Stoping;
            // The worker reads this flag between tasks; Core.Stop acts on the task in progress.
            Interrupt = true;
            Core.Stop();
        }

        /// <summary>
        /// 切换下载器状态
        /// </summary>
        public void Switch()
        {
            // Standby means no worker is running, so the downloader starts. Any other state,
            // including Stoping, calls Stop.
            if (Status == DownloaderStat.Standby)
            {
                Start();
                return;
            }
            Stop();
        }

        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="mirror">镜像</param>
        /// <param name="IsInsert">任务是否插队</param>
        /// <returns></returns>
        public Downloader Add(Mirror mirror, bool IsInsert = false)
        {
            // Wraps the mirror in a new task; ordering is handled by the other overload.
            return Add(new DownloaderTask(mirror), IsInsert);
        }

        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="task">任务</param>
        /// <param name="IsInsert">任务是否插队</param>
        /// <returns></returns>
        public Downloader Add(DownloaderTask task, bool IsInsert = false)
        {
            // The position is the queue length read by the lambda, negated for inserts. With five
            // tasks queued, an ordinary add gets 5 and an insert gets -5, so a later insert jumps
            // ahead of earlier ones. Statistics.Count follows the list length.
            lock (locker)
            {
                /**
                 * 任务是否插队
                 * 如果插队将设置为最高
                 * 否则默认排队
                 * **/
                Queues.Add(task.Action(t => t.Position = Queues.Count * (IsInsert ? -1 : 1)));
                /**
                 * 设置统计信息
                 * **/
                Statistics.Count = Queues.Count;
            }
            internal_at_queues_changed();
            return this;
        }

        public void Close() => Stop();

        /// <summary>
        /// 清空所有任务
        /// 设置统计信息为默认
        /// 不可操作是否带入以往信息
        /// </summary>
        public Downloader Clear()
        {
            // Removes every task and resets the statistics. A task the worker is already running
            // still completes and updates the fresh statistics.
            lock (locker)
            {
                Queues.Clear();
                Statistics.Reset();
            }
            internal_at_queues_changed();
            return this;
        }

        /// <summary>
        /// 获取任务
        /// </summary>
        private DownloaderTask Take()
        {
            DownloaderTask task = null;
            lock (locker)
            {
                // Tasks stay in Queues after being taken, and IsDefault is what excludes those
                // already handled. The lowest Position wins, so inserted tasks with negative
                // positions come first.
                task = Queues
                .AsParallel()
                .Where(t => t.IsDefault)
                .OrderBy(t => t.Position)
                .FirstOrDefault();
            }
            return task;
        }

        /// <summary>
        /// 激发 - 下载器状态改变时
        /// </summary>
        private void internal_at_status_changed()
        {
            AtStatusChanged?.Invoke(this, Status);
        }

        /// <summary>
        /// 激发 - 下载器队列改变
        /// </summary>
        private void internal_at_queues_changed()
        {
            AtQueuesChanged?.Invoke(this, Statistics);
        }

        /// <summary>
        /// 激发 - 下载器任务状态改变
        /// </summary>
        /// <param name="task"></param>
        private void internal_at_task_changed(DownloaderTask task)
        {
            AtTaskChanged?.Invoke(this, task);
        }

        /// <summary>
        /// 激发 - 下载器任务进度改变
        /// </summary>
        /// <param name="task"></param>
        /// <param name="item"></param>
        /// <param name="arg"></param>
        private void internal_at_task_progressed(DownloaderTask task, DetectResult item, DownloadProgressChangedEventArgs arg)
        {
            // Passed to Core.Working, which reports download progress through it.
            AtTaskProgressed?.Invoke(this, task, item, arg);
        }
    }
}
