using System.Diagnostics;

namespace DataProcess
{
    /// <summary>
    /// 云平台上的记录
    /// </summary>
    public static class Cloudy
    {
        /// <summary>
        /// 在浏览器中打开记录在平台上的页面
        /// </summary>
        public static void Detail(string packageName, string guid)
        {
            Process.Start(string.Format(Properties.Settings.Default.CloudyUrl, packageName, guid));
        }
    }
}
