/*
 * Fills the tooltip of an HQ general from the data passed to SetValue, then sizes the tooltip to
 * the texts it just wrote. Init must run first: it finds the four child texts and builds the
 * layout that DoLayout uses. Size calls go through the root button, which stands for the whole
 * tooltip.
 */
using UnityEngine;

/// <summary>
/// Tooltip content of a general in the HQ (SetValue(HQGeneralData)): name, level, profession, base
/// attributes and what recruiting costs.
/// </summary>
public class HQGeneralTipsContent : TipsContent
{
    private const float WIDTH = 260f;
    private const float SPACE = 16f;

    private UIButton _mRootBtn;
    private SpriteText _mNameText;
    private SpriteText _mProfessionText;
    private SpriteText _mAttributeText;
    private SpriteText _mRecruitText;

    public override void Init()
    {
        base.Init();
        _mRootBtn = transform.GetComponent<UIButton>();
        _mNameText = transform.FindChild("Name").GetComponent<SpriteText>();
        _mProfessionText = transform.FindChild("Profession").GetComponent<SpriteText>();
        _mAttributeText = transform.FindChild("Attribute").GetComponent<SpriteText>();
        _mRecruitText = transform.FindChild("Recruit").GetComponent<SpriteText>();
        // _mTipsLayout and _mToolTips are inherited fields; DoLayout relies on the layout made
        // here.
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
        // args[0] is read without a length check, so SetValue needs at least one argument. A null
        // first argument, or one that is not an HQGeneralData, falls into the empty branch below,
        // as does data whose GeneralData is null.
        HQGeneralData data = args[0] as HQGeneralData;
        GeneralData general = null != data ? data.GeneralData : null;
        if (null == general)
        {
            _mNameText.Text = string.Empty;
            _mProfessionText.Text = string.Empty;
            _mAttributeText.Text = string.Empty;
            _mRecruitText.Text = string.Empty;
        }
        else
        {
            _mNameText.Text = general.GetDisplayName() + "  Lv" + general.BasicData.Level;
            _mProfessionText.Text = general.BasicData.ProfessionName;
            _mAttributeText.Text = "Valiant " + general.BasicData.BaseValiant + "\nCommand " + general.BasicData.BaseCommand + "\nIntelligence " + general.BasicData.BaseIntelligence;
            _mRecruitText.Text = "Money " + data.RecuitMoney + "  Ingot " + data.RecuitGoldIngot;
        }
        _mToolTips.GUIWidth = WIDTH;
        // The height is read after the texts are written, so it follows the new content: the four
        // text heights plus a margin of 2 * SPACE = 32. The width stays fixed at 260.
        _mToolTips.GUIHeight = 2f * SPACE + _mNameText.GetHeight() + _mProfessionText.GetHeight() + _mAttributeText.GetHeight() + _mRecruitText.GetHeight();
    }

    public override void DoLayout(Vector3 pos, Vector2 size)
    {
        _mTipsLayout.DoLayout(pos, size);
    }
}
