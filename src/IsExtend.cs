/// <summary>
/// Extension that reports whether a reference-type value is not null.
/// </summary>
public static class IsExtend
{
    public static bool Is<T>(this T self) where T : class
    {
        return self != null;
    }
}
