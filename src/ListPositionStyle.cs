/// <summary>
/// as : a b c d e f -> o p q r s t
/// as : A B C D E F -> O P Q R S T
/// </summary>
public class ListPositionStyle
{
    public string Template = "abcdefghijklmnopqrstuvwxyz";
    public int Index = -1;

    public enum Type { LowerAlpha, UpperAlpha }

    public ListPositionStyle(Type type = Type.LowerAlpha)
    {
        switch (type)
        {
            case Type.LowerAlpha: Template = "abcdefghijklmnopqrstuvwxyz"; break;
            case Type.UpperAlpha: Template = "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; break;
        }
    }

    /// <summary>
    /// Each call moves to the next letter; from index 26 onward Style is null.
    /// </summary>
    public Position Next()
    {
        Index++;
        return new Position { Index = Index, Style = Index < Template.Length ? Template.Substring(Index, 1) : null };
    }

    public class Position
    {
        public string Style { set; get; }
        public int Index { set; get; }
    }
}
