/*
 * Calls the platform web API. Two blocking PUT calls send inspector ratings, a blocking GET
 * fetches workload statistics, and a threaded GET reads a table's status into
 * TableStatusInformation. Each URL is the API base joined to a fixed path. The blocking calls wait
 * on an AutoResetEvent that either Http callback sets after storing the response text.
 */
using System;
using System.Threading;
using System.Collections.Generic;

using Common.Net;

namespace Platform
{
    public class PlatformService
    {
        /// <summary>
        /// Defaults to the PlatformApi setting; a change affects only requests made afterwards.
        /// </summary>
        public string API { get; set; } = DataProcess.Properties.Settings.Default.PlatformApi;

        /// <summary>
        /// Returns null when the server answers with a blank body, otherwise the response text,
        /// which on failure ends with the status code, for example "denied(403)".
        /// </summary>
        public String PutInspect1Rank(Inspect1Rank inspect1Rank)
        {
            string ret = null;

            var auto = new AutoResetEvent(false);
            // A failure hands back its body with the status code in brackets, so it is never blank
            // even when the body is; WaitOne blocks the calling thread until either callback fires.
            Http.Put(API + "/tm/zj/rate", inspect1Rank, (d, c, g) => { ret = d; auto.Set(); }, (d, c, g) => { ret = d + "(" + c + ")"; auto.Set(); }, DataProcess.Stav.Token);
            auto.WaitOne();

            // Blank responses come back as null: the rating was saved.
            return string.IsNullOrWhiteSpace(ret) ? null : ret;
        }
        //复核员打分
        public string PutInspect2Rank(Inspect2Rank inspect2Rank)
        {
            // Sends the second-level rating to its own path and returns null or text by the same
            // rule as PutInspect1Rank.
            string ret = null;

            var auto = new AutoResetEvent(false);
            // Same blocking pattern as the first-level rating, and a failure is never blank.
            Http.Put(API + "/tm/zj2/rate", inspect2Rank, (d, c, g) => { ret = d; auto.Set(); }, (d, c, g) => { ret = d + "(" + c + ")"; auto.Set(); }, DataProcess.Stav.Token);
            auto.WaitOne();

            return string.IsNullOrWhiteSpace(ret) ? null : ret;
        }

        /// <summary>
        /// Does not block: it returns the thread from Http.Get, and the callback receives the
        /// parsed status on success or null on failure. Unlike the other calls it passes no token.
        /// </summary>
        public Thread GetTableStatusInformation(string tableName, Action<TableStatusInformation> callback)
        {
            // The table name is appended to the path as given.
            string url = API + "/tm/cm/table/" + tableName;
            return Http.Get<TableStatusInformation, TableStatusInformation>(url, null, (data, code, config) =>
            {
                callback?.Invoke(data);
            }, (data, code, config) =>
            {
                callback?.Invoke(null);
            });
        }
        public string WorkloadStatistic(string tableName)
        {
            string ret = null;

            var auto = new AutoResetEvent(false);
            // Waits the same way as the rating calls; a failure yields the body with the status
            // code in brackets.
            Http.Get(API + "/tm/zj/inspect1/fields/" + tableName, null, (data, code, cfg) => { ret = data; auto.Set(); }, (data, code, cfg) => { ret = data + "(" + code + ")"; auto.Set(); }, DataProcess.Stav.Token);
            auto.WaitOne();

            // The raw text, including that bracketed code on failure, goes through
            // IsNullOrWhiteSpaceEx before it is returned.
            return ret.IsNullOrWhiteSpaceEx();
        }
    }

    /// <summary>
    /// GetTableStatusInformation reads the table-status response into this shape.
    /// </summary>
    public class TableStatusInformation
    {
        public int id { get; set; }

        public string allotId { get; set; }

        public string mainTable { get; set; }

        public int fieldCount { get; set; }

        public int fieldInvalidCount { get; set; }

        public float unitPrice { get; set; }

        public int status { get; set; }

        public int zrStatus { get; set; }

        public int finishSum { get; set; }

        public int notNoneSum { get; set; }

        public int noneSum { get; set; }

        public int allotCount { get; set; }

        public int redo { get; set; }

        public string allotTime { get; set; }

        public string syncTime { get; set; }

        public string regTime { get; set; }

        public string confirmTime { get; set; }

        public string zrTime { get; set; }

        public string userMark { get; set; }

        public float rightRate { get; set; }

        public int userGrade { get; set; }

        public string inspect1Time { get; set; }

        public string inspector1Name { get; set; }

        public string inspector1 { get; set; }

        public float wage { get; set; }

        public string zjComment { get; set; }

        public string sponsor { get; set; }

        public string userId { get; set; }

        public string tutor { get; set; }

        public string nickname { get; set; }

        public string pushCode { get; set; }

        public string shortName { get; set; }

        public string inspect2Time { get; set; }

        public string inspector2 { get; set; }

        public float inspect2RightRate { get; set; }

        public string inspect2Mark { get; set; }

        public string inspector2Name { get; set; }

        public List<GroupCount> zrStatusGroupCount { get; set; }

        /// <summary>
        /// One entry of zrStatusGroupCount, pairing a group's name and display name with its count.
        /// </summary>
        public class GroupCount
        {
            public int count { get; set; }

            public string groupName { get; set; }

            public string groupShowName { get; set; }
        }
    }

    /// <summary>
    /// PutInspect1Rank sends this body to the first-level rate path; its fields share names with
    /// fields of TableStatusInformation.
    /// </summary>
    public class Inspect1Rank
    {
        public string allotId { get; set; }

        public int fieldInvalidCount { get; set; }

        public float rightRate { get; set; }

        public int userGrade { get; set; }

        public string userMark { get; set; }
    }

    /// <summary>
    /// PutInspect2Rank sends this body to the second-level rate path; its fields share names with
    /// the inspect2 status fields.
    /// </summary>
    public class Inspect2Rank
    {
        public string allotId { get; set; }

        public float inspect2RightRate { get; set; }

        public string inspect2Mark { get; set; }
    }
}
