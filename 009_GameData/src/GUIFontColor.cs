using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Colour tags ("[#RRGGBB]") that SpriteText reads inside a text: everything after a tag is drawn in its colour.
/// </summary>
public static class GUIFontColor
{
    public const string White = "[#FFFFFF]";
    public const string MilkyWhite = "[#F5F0DC]";
    public const string BloodRed = "[#B4000A]";
    public const string PureRed = "[#FF0000]";
    public const string PureGreen = "[#00FF00]";
    public const string PureBlue = "[#0000FF]";
    public const string LightBlue = "[#00C0FF]";
    public const string Orange = "[#FF8000]";
    public const string Purple = "[#C040FF]";
    public const string Yellow = "[#FFFF00]";
    public const string Yellowish = "[#FFD800]";

    public const string Color1H = "[#FFE4A0]";
    public const string Color2H = "[#59D200]";
    public const string Color5H = "[#D20005]";
    public const string Color9H = "[#FFD800]";

    public const string NewColor1H = "[#FFF2D0]";
    public const string NewColor2H = "[#BC9543]";
    public const string NewColor3H = "[#00C0FF]";
    public const string NewColor4H = "[#FFD800]";
    public const string NewColor5H = "[#59D200]";
    public const string NewColor6H = "[#8D5431]";
    public const string NewColor7H = "[#D20005]";
    public const string NewColor8H = "[#FF8000]";
    public const string NewColor9H = "[#44C778]";
    public const string NewColor10H = "[#C040FF]";
    public const string NewColor11H = "[#FFE000]";
    public const string NewColor12H = "[#A0A0A0]";
    public const string NewColor13H = "[#00A2FF]";
    public const string NewColorWhite = "[#FFFFFF]";
    public const string NewColorBlack = "[#000000]";
    public const string NewColorGray = "[#8C8C8C]";
    // Ends a coloured run: back to white.
    public const string NewColorEnd = "[#FFFFFF]";

    private static readonly Regex FormatItem = new Regex(@"\{\d+[^{}]*\}");

    /// <summary>
    /// The colour of a tag ("[#RRGGBB]", "[#RRGGBBAA]" or the bare hex digits).
    /// </summary>
    public static Color ConvertColor(string tag)
    {
        string hex = tag.Trim().TrimStart('[').TrimEnd(']').TrimStart('#');
        int rgb;
        if (hex.Length < 6 || !int.TryParse(hex.Substring(0, 6), NumberStyles.HexNumber, null, out rgb))
            return Color.white;
        int a = 255;
        if (hex.Length >= 8)
            int.TryParse(hex.Substring(6, 2), NumberStyles.HexNumber, null, out a);
        return new Color(((rgb >> 16) & 0xFF) / 255f, ((rgb >> 8) & 0xFF) / 255f, (rgb & 0xFF) / 255f, a / 255f);
    }

    /// <summary>
    /// Readies a format string for a label: it starts in the label's colour, and the label's colour comes
    /// back after every {n}, so a coloured argument colours only itself.
    /// </summary>
    public static string ReBuildFormat(SpriteText text, string format)
    {
        if (null == format)
            return format;
        string tag = ToTag(null != text ? text.Color : Color.white);
        return tag + FormatItem.Replace(format, m => m.Value + tag);
    }

    private static string ToTag(Color c)
    {
        StringBuilder sb = new StringBuilder("[#");
        sb.Append(Mathf.RoundToInt(c.r * 255f).ToString("X2"));
        sb.Append(Mathf.RoundToInt(c.g * 255f).ToString("X2"));
        sb.Append(Mathf.RoundToInt(c.b * 255f).ToString("X2"));
        sb.Append("]");
        return sb.ToString();
    }
}
