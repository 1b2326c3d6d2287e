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

    /// <summary>
    /// Shows an item on an icon control: the child "Icon" (a PackedSprite) plays the item's icon and,
    /// when showCount is set, the child "Count" shows how many there are (nothing for a single item).
    /// An empty slot hides both.
    /// </summary>
    public static void SetItemIcon(Transform parent, ItemSlotData data, bool showCount = false)
    {
        bool hasItem = null != data && null != data.MItemData;
        Transform iconTf = parent.FindChild("Icon");
        if (null != iconTf)
        {
            PackedSprite icon = iconTf.GetComponent<PackedSprite>();
            if (null != icon)
            {
                if (hasItem)
                    icon.PlayAnim(data.MItemData.BasicData.Icon);
                icon.Hide(!hasItem);
            }
        }

        Transform countTf = parent.FindChild("Count");
        if (null != countTf)
        {
            SpriteText count = countTf.GetComponent<SpriteText>();
            if (null != count)
            {
                int n = hasItem ? data.MItemData.BasicData.Count : 0;
                count.Text = showCount && n > 1 ? n.ToString() : string.Empty;
            }
        }
    }

    /// <summary>
    /// Whether the hero stands in the formation the player has selected.
    /// </summary>
    public static bool IsInBattleFormation(WarshipData data)
    {
        if (null == data)
            return false;
        PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        GameData.FormationData formation;
        if (null == actor || !actor.MHoldFormationDataList.TryGetValue(actor.currSelectFormationID, out formation))
            return false;
        return formation._dictFormationLocationShip.ContainsValue(data.WarShipID);
    }

    /// <summary>
    /// Whether the hero is one of the four role heroes a player picks at role creation
    /// (GUILogin.KnightManTmpIds and KnightWomanTmpIds), at any grade: the last three digits of the id
    /// are left out.
    /// </summary>
    public static bool isFourBigXiake(WarshipData data)
    {
        if (null == data)
            return false;
        int baseID = data.BasicData.LogicID / 1000;
        return baseID >= 1217901 && baseID <= 1217904;
    }
}
