/// <summary>
/// Sign tests for int, each with an Ex form that returns the value when the test holds and null
/// otherwise, so a caller can add ?? for a fallback. Zero is neither negative nor positive, but it
/// counts as non-negative.
/// </summary>
public static class Int32Extend
{
    /// <summary>
    /// 负数
    /// </summary>
    public static bool IsNegative(this int self)
    {
        return self < 0;
    }

    public static int? IsNegativeEx(this int self)
    {
        return self.IsNegative() ? self : (int?)null;
    }

    /// <summary>
    /// 正数
    /// </summary>
    public static bool IsPositive(this int self)
    {
        return self > 0;
    }

    public static int? IsPositiveEx(this int self)
    {
        return self.IsPositive() ? self : (int?)null;
    }

    /// <summary>
    /// 非负数
    /// </summary>
    public static bool IsNonNegative(this int self)
    {
        return self >= 0;
    }

    public static int? IsNonNegativeEx(this int self)
    {
        return self.IsNonNegative() ? self : (int?)null;
    }
}
