using UnityEngine;

/// <summary>
/// A hero's avatar: the hero's icon, its level, a check mark and a highlight, on the hero's
/// button (eventBtn, on the same object; its Data is the hero once UpdateSlot has run).
/// </summary>
public class KnightAvatarSlot : MonoBehaviour
{
    public PackedSprite knightIcon;
    public SpriteText levelText;
    public PackedSprite checkedSprite;
    public PackedSprite highlightSprite;

    private UICheckButton _mEventBtn;
    private WarshipData _mWarshipData;

    public ObjMoveControl MoveCtl { get; set; }

    public WarshipData warshipData
    {
        get { return _mWarshipData; }
    }

    public UICheckButton eventBtn
    {
        get
        {
            if (null == _mEventBtn)
            {
                _mEventBtn = GetComponent<UICheckButton>();
                if (null == _mEventBtn)
                    _mEventBtn = gameObject.AddComponent<UICheckButton>();
            }
            return _mEventBtn;
        }
    }

    public void UpdateSlot(WarshipData data)
    {
        _mWarshipData = data;
        eventBtn.Data = data;
        if (null == data)
        {
            UpdateAvatarIcon(string.Empty);
            levelText.Text = string.Empty;
            eventBtn.IsDraggable = false;
            return;
        }
        UpdateAvatarIcon(data.BasicData.Icon);
        levelText.Text = data.PropertyData.Level.ToString();
        eventBtn.IsDraggable = true;
    }

    /// <summary>
    /// Shows the avatar of that name; an empty name shows none.
    /// </summary>
    public void UpdateAvatarIcon(string avatar)
    {
        if (string.IsNullOrEmpty(avatar))
        {
            knightIcon.Hide(true);
            return;
        }
        knightIcon.Hide(false);
        knightIcon.PlayAnim(avatar);
    }

    public void SetChecked(bool check)
    {
        eventBtn.Checked = check;
        checkedSprite.Hide(!check);
    }

    public void SetHightlight(bool highlight)
    {
        highlightSprite.Hide(!highlight);
    }

    public void Hide(bool hide)
    {
        eventBtn.Hide(hide);
        knightIcon.Hide(hide || null == knightIcon.GetCurAnim());
        levelText.Hide(hide);
        if (hide)
        {
            checkedSprite.Hide(true);
            highlightSprite.Hide(true);
        }
    }

    /// <summary>
    /// With ignore set the avatar takes no taps: they go to what lies under it.
    /// </summary>
    public void IgnoreCollider(bool ignore)
    {
        eventBtn.controlIsEnabled = !ignore;
        Collider col = GetComponent<Collider>();
        if (null != col)
            col.enabled = !ignore;
    }
}
