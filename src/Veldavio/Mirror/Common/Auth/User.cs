using DataProcess;

namespace Veldavio.Mirror.Common.Auth
{
    /// <summary>
    /// 已登录的用户
    /// </summary>
    public class User
    {
        public string userId { get; set; }

        public string shortName { get; set; }

        public string token { get; set; }

        public UserRoles role { get; set; }

        /// <summary>
        /// 权限序号 0..3，对应字段 Authority 的位置：兼职著录、国道著录、兼职质检、国道质检
        /// </summary>
        public int Powindex()
        {
            switch (role)
            {
                case UserRoles.国道著录: return 1;
                case UserRoles.兼职质检: return 2;
                case UserRoles.国道质检: return 3;
                default: return 0;
            }
        }

        /// <summary>
        /// 是否质检员；fulltime 为真时只认国道质检
        /// </summary>
        public bool IsInspecter(bool fulltime)
        {
            return fulltime ? role == UserRoles.国道质检 : role.HasFlag(UserRoles.兼职质检);
        }
    }
}
