/*
 * Replaces each UTF-16 surrogate pair in a string argument with one space; any other argument is
 * returned unchanged.
 */
using System.Text.RegularExpressions;
/// <summary>
/// 数据库安全检查
/// </summary>
public static class DatabaseSecurity
{
    public static Regex REG_MYSQL_UNSAFE = new Regex(
        @"[\ud800-\udbff][\udc00-\udfff]");

    public static object Banunsafe(object param)
    {
        if (param is string p)
        {
            return REG_MYSQL_UNSAFE.Replace(p, " ");
        }
        return param;
    }
}
