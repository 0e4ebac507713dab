/*
 * 兼职 and 国道 roles; 国道质检 is 7, spanning bits 1, 2 and 4.
 */
namespace DataProcess
{
    public enum UserRoles
    {
        兼职著录 = 1,
        国道著录 = 2,

        兼职质检 = 4,
        国道质检 = 7
    }
}
