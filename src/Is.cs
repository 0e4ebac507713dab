/// <summary>
/// Converts implicitly to bool: true for any non-null instance, false for null.
/// </summary>
public class Is 
{
    public static implicit operator bool(Is obj) { return obj != null; }
}
