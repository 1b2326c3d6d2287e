using System;

/// <summary>
/// Encodes a value for an application/x-www-form-urlencoded body (UTF-8, spaces as '+').
/// </summary>
public static class URLEncoder
{
    public static string Encode(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;
        return Uri.EscapeDataString(value).Replace("%20", "+");
    }
}
