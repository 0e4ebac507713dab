using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 程序状态
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 程序正在退出
        /// </summary>
        public static bool Disposing { get; private set; }

        static App()
        {
            Application.ApplicationExit += (s, e) => Disposing = true;
        }

        public static void Exit()
        {
            Disposing = true;
            Application.Exit();
        }
    }
}
