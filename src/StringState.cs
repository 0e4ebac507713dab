/// <summary>
/// Three string conditions, with Any at 0 as the default value.
/// </summary>
public enum StringState
{
    Empty = -1,
    Any = 0,
    Content = 1
}
