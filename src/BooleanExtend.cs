/// <summary>
/// Turns a nullable bool into bool with null as false, and a bool into 1 or 0.
/// </summary>
public static class BooleanExtend
{
    public static bool ToBoolean(this bool? self)
    {
        return self.HasValue ? self.Value : false;
    }

    public static int ToInt32(this bool self)
    {
        return self ? 1 : 0;
    }
}
