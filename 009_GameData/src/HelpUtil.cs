using System;
using System.Globalization;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Small helpers shared by the windows: time stamps and dates, money texts, item icons, grid places.
/// </summary>
public static class HelpUtil
{
    private static readonly DateTime JsEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Milliseconds since 1970-01-01 UTC.
    /// </summary>
    public static long CurrTimeStamp()
    {
        return (long)(DateTime.UtcNow - JsEpoch).TotalMilliseconds;
    }

    /// <summary>
    /// Milliseconds from the given time to now.
    /// </summary>
    public static float GetTimeSpan(DateTime from)
    {
        return (float)(DateTime.Now - from).TotalMilliseconds;
    }

    /// <summary>
    /// A server time (milliseconds since 1970 UTC) as local date and time.
    /// </summary>
    public static string JsTime2CSharp(long jsTime)
    {
        return JsEpoch.AddMilliseconds(jsTime).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }

    public static string JsTime2CSharpWithoutSeconds(long jsTime)
    {
        return JsEpoch.AddMilliseconds(jsTime).ToLocalTime().ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// An amount with its thousands grouped: 1234567 is "1,234,567".
    /// </summary>
    public static string GetMoneyFormattedText(long money)
    {
        return money.ToString("#,0", CultureInfo.InvariantCulture);
    }

    public static bool FloatEquals(float a, float b)
    {
        return Mathf.Abs(a - b) < 0.0001f;
    }

    /// <summary>
    /// "x,y,z" to a Vector3.
    /// </summary>
    public static Vector3 GetSplitVector3(string str)
    {
        return StrParser.ParseVec3(str);
    }

    public static void DestroyObject(GameObject obj)
    {
        if (null != obj)
        {
            Object.Destroy(obj);
        }
    }

    /// <summary>
    /// A place on the battle grid, written "col,row", as its column and row.
    /// </summary>
    public static void Calculate2DGrid(string position, out int col, out int row)
    {
        col = 0;
        row = 0;
        if (string.IsNullOrEmpty(position))
            return;
        string[] parts = position.Split(new char[] { ',', '_', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length > 0)
            col = StrParser.ParseDecInt(parts[0], 0);
        if (parts.Length > 1)
            row = StrParser.ParseDecInt(parts[1], 0);
    }
}
