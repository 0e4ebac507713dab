/// <summary>
/// Sign tests for float, with Ex forms that return the value or null. NaN fails both tests, and -0
/// counts as neither negative nor positive.
/// </summary>
public static class FloatExtend
{
    /// <summary>
    /// 负数
    /// </summary>
    public static bool IsNegative(this float self)
    {
        return self < 0;
    }

    public static float? IsNegativeEx(this float self)
    {
        return self.IsNegative() ? self : (float?)null;
    }

    /// <summary>
    /// 正数
    /// </summary>
    public static bool IsPositive(this float self)
    {
        return self > 0;
    }

    public static float? IsPositiveEx(this float self)
    {
        return self.IsPositive() ? self : (float?)null;
    }
}
