using System.Windows.Forms;

static class StringStateExtend
{
    public static StringState State(this string self)
    {
        // Null, empty or whitespace text maps to Error; anything else maps to Default.
        return string.IsNullOrWhiteSpace(self) ? StringState.Error : StringState.Default;
    }
}
