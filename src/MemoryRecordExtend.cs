/*
 * Stage actions on a MemoryRecord: they set its Status code, stamp the current user and time for
 * the stage, write changed columns through the owner's data source, queue the record for sync, or
 * delete it. Most return the record so calls can be chained, and Save returns null when nothing
 * changed, which Sync then passes over.
 */
using DataProcess;
using Internal;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;


public static class MemoryRecordExtend
{
    /// <summary>
    /// 审记
    /// </summary>
    public static MemoryRecord Sign(this MemoryRecord self, bool isBatchwork = false)
    {
        if (self.IsChanged)
        {
            if (DataProcess.ProceStatusExtend.IsEditWorks(self.Owner.ProceStatus))
            {
                // In an editing stage, a record at Status 0 moves to 1, and any changed record
                // gets the current editor and time.
                if (self.Status == 0)
                {
                    self.Status = 1;
                }
                self.EditUser = DataProcess.Stav.CurrentUser.userId;
                self.EditTime = System.DateTime.Now;
            }
            // In an inspecting stage, Status becomes 2 unless this is batch work.
            if (DataProcess.ProceStatusExtend.IsInspWorks(self.Owner.ProceStatus) && !isBatchwork)
            {
                self.Status = 2;
            }
        }
        return self;
    }

    /// <summary>
    /// 出略
    /// </summary>
    public static MemoryRecord Save(this MemoryRecord self)
    {        
        if (self.IsChanged)
        {
            self.Stamp = System.DateTime.Now;

            List<Object[]> updates = new List<object[]>();

            // Only the root names of changed columns are sent, with one update per root even when
            // several of its columns changed.
            List<String> changedRoots =
            self.Data.Where(w => w.IsChanged)
            .GroupBy(g => g.Column.Root)
            .Select(s => s.Key).ToList();

            JObject json = self.Data.Collapse();

            // Each update pairs a root name with that root's collapsed JSON text after
            // DatabaseSecurity has replaced its surrogate pairs.
            changedRoots.ForEach(f => updates.Add(new object[] { f, DatabaseSecurity.Banunsafe(json[f].AsString()) }));

            // If Update throws, the change marks below are not cleared, so the columns stay
            // changed.
            self.Owner.ISource.Update(self.ID, updates);

            // 清除变更痕记
            self.Data.Where(w => w.IsChanged).ToList().ForEach(x => x.InsValue = x.Value);

            return self;
        }
        return null;
    }

    /// <summary>
    /// 同混
    /// </summary>
    public static MemoryRecord Sync(this MemoryRecord self)
    {
        if (self != null && !Stav.IsOffline && self.Owner.IsSyncable)
        {
            Stav.RealtimeSynchron.Add(self);
        }
        return self;
    }

    /// <summary>
    /// 删除
    /// </summary>
    public static bool Delete(this MemoryRecord self)
    {
        // Success requires the source to report exactly 1; only then is the Guid written to the
        // owner's delete storage, if the owner syncs, and the deletion logged.
        if (self.Owner.ISource.Delete(self.ID) == 1)
        {
            if (self.Owner.IsSyncable)
            {
                self.Owner.Storage.Delete.IO().WriteLine(self.Guid);
            }
            Log4net.Write("Memory Record Extend : <delete> " + self.Owner.Name + "." + self.Guid);
            return true;
        }
        return false;
    }

    public static MemoryRecord CloudsPassed(this MemoryRecord self)
    {
        // Only the Inspect1 and Inspect2 stages change the record here; in any other stage it is
        // returned unchanged.
        if (self.Owner.ProceStatus == ProceStatus.Inspect1)
        {
            self.Status = 16;
            self.Inspect1User = Stav.CurrentUser.userId;
            self.Inspect1Time = DateTime.Now;
        }
        if (self.Owner.ProceStatus == ProceStatus.Inspect2)
        {
            self.Status = 64;
            self.Inspect2User = Stav.CurrentUser.userId;
            self.Inspect2Time = DateTime.Now;
        }
        return self;
    }

    public static MemoryRecord CloudsImpass(this MemoryRecord self)
    {
        self.Status = 2;
        return self;
    }

    public static MemoryRecord CloudsRecycle(this MemoryRecord self)
    {
        self.Status = 65536;
        return self;
    }

    public static MemoryRecord InsideInspect(this MemoryRecord self, int proceCode)
    {
        // Any code is stored, but only 64 also stamps the second inspector.
        if ((self.Status = proceCode) == 64)
        {
            self.Inspect2User = Stav.CurrentUser.userId;
            self.Inspect2Time = DateTime.Now;
        }
        return self;
    }
    /// <summary>
    /// 内部稿送
    /// </summary>
    public static MemoryRecord InsideSubmit(this MemoryRecord self)
    {
        self.Status = 32;
        self.EditUser = Stav.CurrentUser.userId;
        return self;
    }
}
