/*
 * String helpers: parsing an int with a fallback, and whitespace checks in which null, empty and
 * whitespace-only strings count the same.
 */
using System;

public static class StringExtend
{
    public static int ToInt32(this string _self, int _default = 0)
    {
        if (!string.IsNullOrWhiteSpace(_self))
        {
            // Text that cannot be parsed, such as "12a" or a number out of int range, keeps the
            // given default.
            try { int value; if (int.TryParse(_self, out value)) { _default = value; } }
            catch (Exception ex) { Log4net.Write("[ERROR] StringExtend.ToInt32() " + ex.Message); }
        }
        return _default;
    }

    public static bool IsNullOrWhiteSpace(this string self)
    {
        return string.IsNullOrWhiteSpace(self);
    }

    public static string IsNullOrWhiteSpaceEx(this string self)
    {
        return string.IsNullOrWhiteSpace(self) ? null : self;
    }
}
