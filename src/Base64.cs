/*
 * Extension methods that turn a string into Base64 and back through a text encoding, which is
 * UTF-8 unless DefaultEncoding is changed.
 */
using System;
using System.Text;

public static class Base64
{
    public static string Base64Encode(this string self)
    {
        return Base64Encode(self, DefaultEncoding);
    }
    public static string Base64Encode(this string self, Encoding encoding)
    {
        string result = string.Empty;
        byte[] bytes = encoding.GetBytes(self);
        try
        {
            result = Convert.ToBase64String(bytes);
        }
        catch
        {
            result = self;
        }
        return result;
    }

    public static string Base64Decode(this string self)
    {
        return Base64Decode(self, DefaultEncoding);
    }
    public static string Base64Decode(this string self, Encoding encoding)
    {
        string result = string.Empty;
        // Input that is not valid Base64 makes this throw to the caller; the fallback below only
        // covers a failure in turning the bytes into text.
        byte[] bytes = Convert.FromBase64String(self);
        try
        {
            result = encoding.GetString(bytes);
        }
        catch
        {
            result = self;
        }
        return result;
    }

    public static Encoding DefaultEncoding = Encoding.UTF8;
}
