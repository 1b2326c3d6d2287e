/*
 * Fills a hero's card from one WarshipData per call: portrait, quality, level and four property
 * texts, each a table word text with a value, plus experience only for the player's own heroes.
 */
using UnityEngine;

/// <summary>
/// The full card of a hero: portrait, name, quality, level, the main properties and, for the
/// player's own heroes, the experience.
/// </summary>
public class KnightFullInfo : MonoBehaviour
{
    public KnightPortaitSlot portaitSlot;
    public SpriteText pinzhiText;
    public SpriteText levelText;
    public SpriteText expText;
    public SpriteText propAttackText;
    public SpriteText propDefenseText;
    public SpriteText propLifeText;
    public SpriteText propRangeText;

    private WarshipData _mWarshipData;

    public WarshipData CurrWarshipData
    {
        get { return _mWarshipData; }
    }

    /// <summary>
    /// data must not be null: only the portrait slot copes with null. The level word text serves as
    /// a format string with the level as its argument.
    /// </summary>
    public void UpdateFullInfo(WarshipData data, bool isOwnKnight = true)
    {
        _mWarshipData = data;
        DataTableManager table = Singleton<Globals>.Instance.MDataTableManager;

        portaitSlot.UpdateSlot(data);
        pinzhiText.Text = data.BasicData.GetDisplayQualityName();
        levelText.Text = string.Format(table.GetWordText(23700020), data.PropertyData.Level);
        propAttackText.Text = table.GetWordText(11030001) + data.PropertyData.SeaAttack.ToString();
        propDefenseText.Text = table.GetWordText(11030002) + data.PropertyData.Defense.ToString();
        propLifeText.Text = table.GetWordText(11030003) + data.PropertyData.MaxLife.ToString();
        propRangeText.Text = table.GetWordText(11030004) + data.PropertyData.FillSpeed.ToString();

        // For another player's hero the line is hidden and also emptied, so no earlier hero's
        // experience stays in it.
        expText.Hide(!isOwnKnight);
        expText.Text = isOwnKnight ? data.PropertyData.CurrExp + "/" + data.PropertyData.NextLevelExp : string.Empty;
    }

    public void Hide(bool hide)
    {
        gameObject.SetActive(!hide);
    }
}
