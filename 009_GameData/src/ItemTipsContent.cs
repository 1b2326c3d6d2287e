/*
 * Fills a tooltip with an item's name, type, quality and description, then sizes the tooltip from
 * the heights of those four texts. Init must run first: it finds the root button and the child
 * texts and creates the layout helper that DoLayout uses. SetSize and GetSize go through the root
 * button.
 */
using UnityEngine;

/// <summary>
/// Tooltip content of an item (SetValue(ItemSlotData)): its coloured name, type, quality and
/// description.
/// </summary>
public class ItemTipsContent : TipsContent
{
    private const float WIDTH = 260f;
    /// <summary>
    /// SetValue adds this twice to the summed heights of the four texts.
    /// </summary>
    private const float SPACE = 16f;

    private UIButton _mRootBtn;
    private SpriteText _mNameText;
    private SpriteText _mTypeText;
    private SpriteText _mQualityText;
    private SpriteText _mDescText;

    public override void Init()
    {
        base.Init();
        _mRootBtn = transform.GetComponent<UIButton>();
        _mNameText = transform.FindChild("Name").GetComponent<SpriteText>();
        _mTypeText = transform.FindChild("Type").GetComponent<SpriteText>();
        _mQualityText = transform.FindChild("Quality").GetComponent<SpriteText>();
        _mDescText = transform.FindChild("Desc").GetComponent<SpriteText>();
        // Created after base.Init has run.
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
        // Only args[0] is read, so args needs at least one entry. Any argument that is not an
        // ItemSlotData becomes null through the as cast, which clears all four texts.
        ItemSlotData slotData = args[0] as ItemSlotData;
        ItemData item = null != slotData ? slotData.MItemData : null;
        if (null == item)
        {
            _mNameText.Text = string.Empty;
            _mTypeText.Text = string.Empty;
            _mQualityText.Text = string.Empty;
            _mDescText.Text = string.Empty;
        }
        else
        {
            _mNameText.Text = item.GetDisplayName();
            _mTypeText.Text = item.BasicData.TypeName;
            _mQualityText.Text = item.GetDisplayQualityName();
            _mDescText.Text = item.BasicData.Description;
        }
        _mToolTips.GUIWidth = WIDTH;
        // The texts are assigned first so their heights are current. For example, four texts each
        // 20 high give 2 × 16 + 4 × 20 = 112.
        _mToolTips.GUIHeight = 2f * SPACE + _mNameText.GetHeight() + _mTypeText.GetHeight() + _mQualityText.GetHeight() + _mDescText.GetHeight();
    }

    public override void DoLayout(Vector3 pos, Vector2 size)
    {
        _mTipsLayout.DoLayout(pos, size);
    }
}
