using System;
using Common.Net;
using Veldavio.Mirror.Common.Auth;

namespace Veldavio.Mirror
{
    /// <summary>
    /// 登录服务
    /// </summary>
    public static class SignIn
    {
        public static string Url => DataProcess.Properties.Settings.Default.SignInUrl;

        /// <summary>
        /// 成功时 user 为登录的用户，失败时 error 为服务器返回的信息
        /// </summary>
        public static void Request(string userName, string password, Action<User> success, Action<string> error)
        {
            Http.Post<User, string>(Url, new { userName, password }, (data, code, cfg) => success(data), (data, code, cfg) => error(data ?? code.ToString())).Join();
        }
    }
}
