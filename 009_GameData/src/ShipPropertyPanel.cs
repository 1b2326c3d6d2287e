/*
 * Fills one text per property from the PropertyData of the ship selected in its GUIShipInfo
 * window. It blanks every text instead when no such window or ship is found.
 */
using UnityEngine;

/// <summary>
/// The full properties of the hero shown in the hero window (GUIShipInfo.CurrShipData), one text
/// per property.
/// </summary>
public class ShipPropertyPanel : RoleBasePanel
{
    public SpriteText LevelText;
    public SpriteText ExpText;
    public SpriteText LifeText;
    public SpriteText AttackText;
    public SpriteText DefenseText;
    public SpriteText SkillAttackText;
    public SpriteText RangeText;
    public SpriteText FillSpeedText;
    public SpriteText HitRateText;
    public SpriteText CritRateText;
    public SpriteText DodgeRateText;

    public override void UpdateGUI()
    {
        // Cleared before the checks, so the panel counts as built even when it ends up blank.
        IsNeedCreate = false;
        GUIShipInfo gui = GetGUIParentInst<GUIShipInfo>();
        WarshipData data = null != gui ? gui.CurrShipData : null;
        if (null == data)
        {
            HideGUI();
            return;
        }
        WarshipPropertyData prop = data.PropertyData;
        LevelText.Text = prop.Level.ToString();
        // Shown as current over needed, for example 120/500.
        ExpText.Text = prop.CurrExp + "/" + prop.NextLevelExp;
        LifeText.Text = prop.Life + "/" + prop.MaxLife;
        AttackText.Text = prop.SeaAttack.ToString();
        DefenseText.Text = prop.Defense.ToString();
        SkillAttackText.Text = prop.SkillAttack.ToString();
        RangeText.Text = prop.Range.ToString();
        FillSpeedText.Text = prop.FillSpeed.ToString();
        // Rates come in hundredths of a percent.
        HitRateText.Text = (prop.HitRate / 100f).ToString("F0") + "%";
        // Example: a raw 1549 becomes 15.49, which F0 rounds to "15%".
        CritRateText.Text = (prop.CritRate / 100f).ToString("F0") + "%";
        DodgeRateText.Text = (prop.DodgeRate / 100f).ToString("F0") + "%";
    }

    public override void HideGUI()
    {
        // Blanks the same eleven texts that UpdateGUI fills.
        foreach (SpriteText text in new SpriteText[] { LevelText, ExpText, LifeText, AttackText, DefenseText, SkillAttackText, RangeText, FillSpeedText, HitRateText, CritRateText, DodgeRateText })
        {
            text.Text = string.Empty;
        }
    }
}
