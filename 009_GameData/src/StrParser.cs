using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Turns config attribute strings into values; a missing or unreadable string gives the default.
/// </summary>
public static class StrParser
{
    public static string ParseStr(string str, string defaultValue)
    {
        return str ?? defaultValue;
    }

    public static int ParseDecInt(string str, int defaultValue)
    {
        int value;
        return int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    /// <summary>
    /// Hex ids may carry a "0x" prefix: "0x1A" and "1A" are both 26.
    /// </summary>
    public static int ParseHexInt(string str, int defaultValue)
    {
        if (str == null)
            return defaultValue;
        str = str.Trim();
        if (str.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            str = str.Substring(2);
        int value;
        return int.TryParse(str, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    public static float ParseFloat(string str, float defaultValue)
    {
        float value;
        return float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
    }

    public static bool ParseBool(string str, bool defaultValue)
    {
        if (string.IsNullOrEmpty(str))
            return defaultValue;
        str = str.Trim();
        if (str == "1" || str.Equals("true", StringComparison.OrdinalIgnoreCase))
            return true;
        if (str == "0" || str.Equals("false", StringComparison.OrdinalIgnoreCase))
            return false;
        return defaultValue;
    }

    /// <summary>
    /// "1,2,3" gives [1, 2, 3]; an unreadable item gives defaultValue in its place.
    /// </summary>
    public static List<int> ParseDecIntList(string str, int defaultValue)
    {
        List<int> list = new List<int>();
        if (string.IsNullOrEmpty(str))
            return list;
        foreach (string item in str.Split(','))
            list.Add(ParseDecInt(item.Trim(), defaultValue));
        return list;
    }

    /// <summary>
    /// "x,y" gives a Vector2; missing parts are 0.
    /// </summary>
    public static Vector2 ParseVec2(string str)
    {
        List<float> values = ParseFloats(str);
        return new Vector2(values[0], values[1]);
    }

    /// <summary>
    /// "x,y,z" gives a Vector3; missing parts are 0, so "" is Vector3.zero.
    /// </summary>
    public static Vector3 ParseVec3(string str)
    {
        List<float> values = ParseFloats(str);
        return new Vector3(values[0], values[1], values[2]);
    }

    private static List<float> ParseFloats(string str)
    {
        List<float> values = new List<float>();
        if (!string.IsNullOrEmpty(str))
        {
            foreach (string item in str.Split(','))
                values.Add(ParseFloat(item.Trim(), 0f));
        }
        while (values.Count < 3)
            values.Add(0f);
        return values;
    }
}
