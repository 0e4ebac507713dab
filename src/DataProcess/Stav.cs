/*
 * Holds application-wide state in static members: the logged-in user and the user's storage,
 * settings, package services, shared forms and helpers. Program fills several of these after
 * login. The static initialisers create global storage, package services and text processing when
 * the type is first used.
 */
using Veldavio.Mirror;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 静态容器
    /// </summary>
    static class Stav
    {
        static public string ClientId { get { return "YOUR_CLIENT_ID"; } }
        public static Setting Setting { get; set; }
        public static UserStorage UserStorage { get; set; }
        public static FormManager Main;
        public static FormAppNotify FormAppNotify { get; set; }
        public static Veldavio.Mirror.Common.Auth.User CurrentUser 
        {
            get { return currentUser; }
            // Assigning a user also builds UserStorage from GlobalStorage.Storage and the user's
            // shortName, so TextProcess.FILE_USERSET depends on this assignment.
            set { currentUser = value; UserStorage = new UserStorage(GlobalStorage.Storage, value.shortName); }
        }
        /// <summary>
        /// Null when no user is logged in.
        /// </summary>
        public static string Token { get { return CurrentUser?.token; } }
        public static bool IsOffline { get; set; }
        /// <summary>
        /// Loaded when the type is initialised; Program reads its Path before login.
        /// </summary>
        public static GlobalStorage GlobalStorage = new GlobalStorage().Load();

        /*已登录的 Mirror用户信息*/
        private static Veldavio.Mirror.Common.Auth.User currentUser = null;
        /*当前的包管理*/
        public static PackageManager PackageManager = new PackageManager();
        /*当前的包管理*/
        public static PackageService PackageService = new PackageService(null);

        /*当前正在处理的包*/
        public static Package CurrentPackage = null;
        public static Downloader Downloader = null;
        public static FormDownloader FormDownloader = null;
        private static FormPackageView formPackageView = null;
        /// <summary>
        /// Created on first access, then the same instance is returned each time.
        /// </summary>
        public static FormPackageView PackageView { get { return formPackageView = formPackageView ?? new FormPackageView(); } }
        private static FormPackageEdit formPackageEdit = null;
        public static FormPackageEdit PackageEdit { get { return formPackageEdit = formPackageEdit ?? new FormPackageEdit(); } }

        /*启动实时同步*/
        public static RealtimeSynchron RealtimeSynchron = new RealtimeSynchron();
        /*字段整理*/
        public static TextProcess TextProcess = new TextProcess();
        public static Namely Namely = new Namely();
        public static Autodetector Checker;
    }
}
