/*
 * Converts between Java millisecond timestamps and .NET DateTime values, applying a fixed
 * eight-hour shift instead of reading the machine's time zone.
 */
using System;

namespace DataProcess.Util
{
    /**
     * Java日期格式互转
     */
    public static class JavaDateConverter
    {

        /// <summary>
        /// .NET ticks from year 1 to the Unix epoch; one millisecond equals 10000 ticks.
        /// </summary>
        private const long OFFSET = 621355968000000000;

        /// <summary>
        /// java的timestamp转C#的datetime
        /// </summary>
        /// <param name="javaTicks">java的timestamp</param>
        /// <returns>C#的datetime</returns>
        public static DateTime Convert(long javaTicks) { return (new DateTime(OFFSET + javaTicks * 10000)).AddHours(8); }
        /// <summary>
        /// C#的datetime转java的timestamp
        /// </summary>
        /// <param name="dateTime">C#的datetime</param>
        /// <returns>java的timestamp</returns>
        public static long Convert(DateTime dateTime) { return (dateTime.AddHours(-8).Ticks - OFFSET) / 10000; }

        /// <summary>
        /// long转时间
        /// </summary>
        public static DateTime ToDateTime(this long ticks, bool isJavaTick = false) { return isJavaTick ? Convert(ticks) : new DateTime(ticks); }
        /// <summary>
        /// 获取javaTick
        /// </summary>
        public static long ToJavaTick(this DateTime dateTime) { return Convert(dateTime); }
    }
}
