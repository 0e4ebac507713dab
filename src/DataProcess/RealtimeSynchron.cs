/*
 * Pushes queued memory records to the package service one at a time on a background thread that
 * the constructor starts. Add enqueues records and signals the worker. The worker peeks at the
 * head of the queue and waits for Push's callback; only then is the record removed, and on failure
 * it is moved to the tail. Each change is reported through AtItemsChanged with the queue length,
 * raised on the adding thread or on the thread that runs the push callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DataProcess
{
    public class RealtimeSynchron
    {
        public int Count => Pool.Count;

        public Thread thread;

        private List<Internal.MemoryRecord> Pool = new List<Internal.MemoryRecord>();

        private int errors = 0;

        private object locker = new object();

        private AutoResetEvent autoResetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Shared between the worker loop and the push callback, which removes and may requeue this
        /// same record.
        /// </summary>
        private Internal.MemoryRecord current = null;

        public RealtimeSynchron()
        {
            this.Start();
        }

        private void Start()
        {
            thread = new Thread(new ThreadStart(() => {
                while (true)
                {
                    // Take only peeks, so the record stays queued and counted while its push is in
                    // flight.
                    if((current = Take()) != null)
                    {
                        var done = new AutoResetEvent(false);
                        var pushed = false;
                        Stav.PackageService.Push(current, success => {
                            pushed = success;
                            if (success)
                            {
                                Console.WriteLine($"rse OK -- {DateTime.Now}");
                            }
                            else
                            {
                                var msg = $"Realtime Synchron Error : {current.Owner.Name}+{current.ID}+{current.Guid}";
                                this.errors++;
                            }
                            this.Remove(current);
                            // 推送失败的记录排回队尾，留待重试
                            if (!success) lock (this.locker) this.Pool.Add(current);
                            this.AtItemsChanged?.Invoke(this, success ? RealtimeSynchronEvent.Succeed : RealtimeSynchronEvent.Failed, this.Count);
                            done.Set();
                        });
                        // Blocks until the callback has run, so at most one push is outstanding
                        // and pushed holds the callback's result.
                        done.WaitOne();
                        // 失败后等到有新记录加入或 5 秒后再推送
                        if (!pushed) this.autoResetEvent.WaitOne(5000);
                    }
                    else
                    {
                        // An AutoResetEvent stays signalled until one wait consumes it. So an Add
                        // made while a push was running makes this wait, or the 5-second wait
                        // after a failure, return at once.
                        this.autoResetEvent.WaitOne();
                    }
                }
            }));
            thread.iStart(true);
        }

        public Internal.MemoryRecord Take()
        {
            lock (this.locker)
            {
                return this.Pool.FirstOrDefault();
            }
        }

        public RealtimeSynchron Clear()
        {
            lock (this.locker)
            {
                this.Pool.Clear();
            }
            return this;
        }

        public RealtimeSynchron Add(Internal.MemoryRecord record)
        {
            lock (this.locker)
            {
                this.Pool.Add(record);
            }
            this.AtItemsChanged?.Invoke(this, RealtimeSynchronEvent.Added,this.Count);
            this.autoResetEvent.Set();
            return this;
        }

        public RealtimeSynchron Add(List<Internal.MemoryRecord> records)
        {
            lock (this.locker)
            {
                this.Pool.AddRange(records);
            }
            this.AtItemsChanged?.Invoke(this, RealtimeSynchronEvent.Added, this.Count);
            this.autoResetEvent.Set();
            return this;
        }

        public RealtimeSynchron Remove(Internal.MemoryRecord record)
        {
            lock (this.locker)
            {
                // A record not in the pool is ignored, and List.Remove drops only its first
                // occurrence.
                if (this.Pool.Contains(record))
                {
                    this.Pool.Remove(record);
                }
            }
            return this;
        }

        public event Action<RealtimeSynchron, RealtimeSynchronEvent, int> AtItemsChanged;
    }
}
