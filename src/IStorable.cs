/// <summary>
/// Anything that exposes a settable file name for storage.
/// </summary>
public interface IStorable
{
    string Filename { get; set; }
}
