/*
 * Fills a skill tooltip with the skill's name and description, sizes the tooltip window to fit
 * both, and passes placement to a TipsLayout. Init must run first, because it finds the two child
 * texts and builds that layout.
 */
using UnityEngine;

/// <summary>
/// Tooltip content of a skill (SetValue(SkillData)): its name and description.
/// </summary>
public class SkillTipsContent : TipsContent
{
    private const float WIDTH = 260f;
    private const float SPACE = 16f;

    private UIButton _mRootBtn;
    private SpriteText _mNameText;
    private SpriteText _mDescText;

    public override void Init()
    {
        base.Init();
        _mRootBtn = transform.GetComponent<UIButton>();
        _mNameText = transform.FindChild("Name").GetComponent<SpriteText>();
        _mDescText = transform.FindChild("Desc").GetComponent<SpriteText>();
        _mTipsLayout = new TipsLayout(_mToolTips);
    }

    public override void SetSize(float w, float h)
    {
        _mRootBtn.SetSize(w, h);
    }

    public override Vector2 GetSize()
    {
        return new Vector2(_mRootBtn.width, _mRootBtn.height);
    }

    public override void Destroy()
    {
    }

    public override void SetValue(params object[] args)
    {
        // A null first argument, or one that is not a SkillData, empties both texts.
        SkillData skill = args[0] as SkillData;
        _mNameText.Text = null != skill ? skill.BasicData.SkillName : string.Empty;
        _mDescText.Text = null != skill ? skill.BasicData.SkillDesc : string.Empty;
        _mToolTips.GUIWidth = WIDTH;
        // The height is measured after the texts are set, so it fits the new wording. For example,
        // a name of 20 and a description of 60 give 2*16+20+60 = 112, while the width stays at
        // 260.
        _mToolTips.GUIHeight = 2f * SPACE + _mNameText.GetHeight() + _mDescText.GetHeight();
    }

    public override void DoLayout(Vector3 pos, Vector2 size)
    {
        _mTipsLayout.DoLayout(pos, size);
    }
}
