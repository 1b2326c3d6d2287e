/*
 * Holds game and player settings as static fields that start with built-in values. The static
 * constructor reads the shipped text asset first and the persistentDataPath copy second. A name in
 * the player's file therefore overrides the shipped value, and a name absent from both keeps the
 * field's initial value. WriteConfigFile rewrites the player's file with the player settings only.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's settings: read from Resources/Config/GameDefines.txt (the shipped defaults), then from the
/// player's own copy in persistentDataPath, which WriteConfigFile writes. One "Name=value" per line.
/// </summary>
public static class GameDefines
{
    public static string GameVersion = "1.0.0";
    public static OutputVersionDefs OutputVerDefs = OutputVersionDefs.None;
    public static string DownloadSkipToUrl = string.Empty;
    public static string OfficialSkipToUrl = string.Empty;
    public static bool LowPerformenceSystem = false;
    public static bool ToastEnabled = false;
    public static string LoginServerHost = string.Empty;
    public static int LoginServerPort = 0;

    public static string Setting_LoginName = string.Empty;
    public static string Setting_LoginPass = string.Empty;
    public static bool Setting_IsGuest = true;
    public static int Setting_Language = 0;
    public static int Setting_MusicVol = 100;
    public static int Setting_SoundVol = 100;
    public static int Setting_ScreenQuality = 1;
    public static bool Setting_Gravity = true;
    public static bool Setting_ShakeEnable = true;
    public static bool Setting_SkipCopyCameraTrack = false;

    /// <summary>
    /// Rebuilt from persistentDataPath on each access; reading and writing both use it.
    /// </summary>
    private static string ConfigFileName
    {
        get { return Path.Combine(Application.persistentDataPath, "GameDefines.txt"); }
    }

    static GameDefines()
    {
        // Resources.Load takes the path without its extension and yields null here when the asset
        // is missing, so the built-in values are kept.
        TextAsset defaults = Resources.Load("Config/GameDefines") as TextAsset;
        if (defaults != null)
            ReadConfig(defaults.text);
        if (File.Exists(ConfigFileName))
            ReadConfig(File.ReadAllText(ConfigFileName));
    }

    private static void ReadConfig(string text)
    {
        // Splitting on newline leaves any carriage return on the line, which the Trim calls below
        // remove.
        foreach (string line in text.Split('\n'))
        {
            int split = line.IndexOf('=');
            // Skips lines with no equals sign and lines starting with one, since the name would be
            // empty.
            if (split <= 0)
                continue;
            string name = line.Substring(0, split).Trim();
            // Only the first equals sign splits, so a value may itself contain equals signs.
            string value = line.Substring(split + 1).Trim();
            // Unknown names are ignored; the file names for player settings drop the Setting_
            // prefix.
            switch (name)
            {
                case "GameVersion": GameVersion = value; break;
                // Case-sensitive. An unknown value throws, and since this runs from the static
                // constructor, the first use of GameDefines then fails with a
                // TypeInitializationException.
                case "OutputVerDefs": OutputVerDefs = (OutputVersionDefs)Enum.Parse(typeof(OutputVersionDefs), value); break;
                case "DownloadSkipToUrl": DownloadSkipToUrl = value; break;
                case "OfficialSkipToUrl": OfficialSkipToUrl = value; break;
                case "LowPerformenceSystem": LowPerformenceSystem = StrParser.ParseBool(value, false); break;
                case "ToastEnabled": ToastEnabled = StrParser.ParseBool(value, false); break;
                case "LoginServerHost": LoginServerHost = value; break;
                case "LoginServerPort": LoginServerPort = StrParser.ParseDecInt(value, 0); break;
                case "LoginName": Setting_LoginName = value; break;
                case "LoginPass": Setting_LoginPass = value; break;
                case "IsGuest": Setting_IsGuest = StrParser.ParseBool(value, true); break;
                case "Language": Setting_Language = StrParser.ParseDecInt(value, 0); break;
                case "MusicVol": Setting_MusicVol = StrParser.ParseDecInt(value, 100); break;
                case "SoundVol": Setting_SoundVol = StrParser.ParseDecInt(value, 100); break;
                case "ScreenQuality": Setting_ScreenQuality = StrParser.ParseDecInt(value, 1); break;
                case "Gravity": Setting_Gravity = StrParser.ParseBool(value, true); break;
                case "ShakeEnable": Setting_ShakeEnable = StrParser.ParseBool(value, true); break;
                case "SkipCopyCameraTrack": Setting_SkipCopyCameraTrack = StrParser.ParseBool(value, false); break;
            }
        }
    }

    /// <summary>
    /// A player who has not finished the first-entry tutorial yet.
    /// </summary>
    public static bool IsNewPlayer()
    {
        return !Singleton<Globals>.Instance.MTeachManager.IsFirstEnterGameDone();
    }

    public static void WriteConfigFile()
    {
        // Uses the same names ReadConfig accepts. Version, URL and performance settings are not
        // written, so after a write they come from the shipped file or the built-in values.
        var lines = new List<string>
        {
            "LoginServerHost=" + LoginServerHost,
            "LoginServerPort=" + LoginServerPort,
            "LoginName=" + Setting_LoginName,
            "LoginPass=" + Setting_LoginPass,
            "IsGuest=" + Setting_IsGuest,
            "Language=" + Setting_Language,
            "MusicVol=" + Setting_MusicVol,
            "SoundVol=" + Setting_SoundVol,
            "ScreenQuality=" + Setting_ScreenQuality,
            "Gravity=" + Setting_Gravity,
            "ShakeEnable=" + Setting_ShakeEnable,
            "SkipCopyCameraTrack=" + Setting_SkipCopyCameraTrack,
        };
        // Creates the folder if needed; an existing folder is left as is.
        Directory.CreateDirectory(Application.persistentDataPath);
        // Overwrites the whole file, so any line not in this list is lost.
        File.WriteAllLines(ConfigFileName, lines);
    }
}
