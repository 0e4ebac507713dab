using System.Windows.Forms;

static class StringStateExtend
{
    public static StringState State(this string self)
    {
        // Null, empty or whitespace text maps to Empty; anything else maps to Content.
        return string.IsNullOrWhiteSpace(self) ? StringState.Empty : StringState.Content;
    }
}
