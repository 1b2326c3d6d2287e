/*
 * Renders one row for choosing a warship for a formation. UpdateInfo stores the ship on this
 * component and on the check button. It then fills the avatar and the labelled stat texts from the
 * word table, and shows an in-formation badge when the ship is in the battle formation. SetChecked
 * keeps the button and the avatar in the same checked state.
 */
using UnityEngine;

public class XiakeToFmtInfo : MonoBehaviour
{
    public KnightAvatarSlot avatarSlot;
    public UICheckButton checkedBtn;
    public SpriteText nameText;
    public SpriteText levelText;
    public SpriteText pinzhiText;
    public SpriteText propAttackText;
    public SpriteText propDefenseText;
    public SpriteText propLifeText;
    public SpriteText propRangeText;
    public SpriteText isInFmtText;

    /// <summary>
    /// Mirrors whether the badge is shown, so other code can read it without checking again.
    /// </summary>
    [HideInInspector] public bool isInBattleFormation = false;
    private void Awake()
    {
        // Sets the avatar slot to ignore its collider.
        avatarSlot.IgnoreCollider(true);
    }

    [HideInInspector] public WarshipData shipData;

    public void SetValueChangedDelegate(EZValueChangedDelegate del)
    {
        checkedBtn.SetValueChangedDelegate(del);
    }

    public void SetChecked(bool check)
    {
        checkedBtn.Checked = check;
        avatarSlot.SetChecked(check);
    }

    public void Disabled(bool disable)
    {
        checkedBtn.controlIsEnabled = !disable;
        // Both the enabled flag and the visual state are set, so that input and look stay in step.
        checkedBtn.SetControlState(disable ? UIButton.CONTROL_STATE.DISABLED : UIButton.CONTROL_STATE.NORMAL);
    }

    public void UpdateInfo(WarshipData data)
    {
        shipData = data;
        // The ship rides on the button so that handlers given to SetValueChangedDelegate can reach
        // it.
        checkedBtn.Data = data;

        avatarSlot.UpdateSlot(data);

        nameText.Text = data.GetDisplayName();

        pinzhiText.Text = data.BasicData.GetDisplayQualityName();
        // Word 23700020 is used as a format string, with the level as its argument.
        levelText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700020), data.PropertyData.Level);
        // Each label is joined straight onto its value with no separator added.
        propAttackText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030001) + data.PropertyData.SeaAttack.ToString();
        propDefenseText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030002) + data.PropertyData.Defense.ToString();
        propLifeText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030003) + data.PropertyData.MaxLife.ToString();
        // The range text shows FillSpeed.
        propRangeText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030004) + data.PropertyData.FillSpeed.ToString();
        if (HelpUtil.IsInBattleFormation(data))
        {
            // The badge is shown or hidden through its parent's scale.
            isInFmtText.transform.parent.localScale = Vector3.one;
            isInFmtText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800013);
            isInBattleFormation = true;
        }
        else
        {
            // The badge text is left unchanged when hidden.
            isInFmtText.transform.parent.localScale = Vector3.zero;
            isInBattleFormation = false;
        }

    }
}
