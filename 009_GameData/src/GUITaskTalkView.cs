using System;
using UnityEngine;

/// <summary>
/// The dialogue box of the tutorial and the tasks: a speaker's avatar and a line of text sliding
/// in; a tap anywhere on it calls mForTZZDelegate (the caller shows the next line).
/// </summary>
public class GUITaskTalkView : GUIWindow
{
    public enum TALK_VIEW_MODE
    {
        TALK_VIEW_MODE_NONE = 0,
        TALK_VIEW_MODE_PRE = 1,
        TALK_VIEW_MODE_NEXT = 2
    }

    /// <summary>
    /// The tap handler as the tutorial builds it (new ForTZZDelegate(method)); it is an Action.
    /// </summary>
    public class ForTZZDelegate
    {
        private Action _mAction;

        public ForTZZDelegate(Action action)
        {
            _mAction = action;
        }

        public static implicit operator Action(ForTZZDelegate d)
        {
            return null != d ? d._mAction : null;
        }
    }

    private const float ANI_TIME = 0.3f;
    private const float ANI_OFFSET = 400f;

    public UIButton background;
    public SpriteText talkText;
    public PackedSprite avatarLeft;
    public PackedSprite avatarRight;
    public Transform talkRoot;

    public Action mForTZZDelegate;

    private TALK_VIEW_MODE _mMode = TALK_VIEW_MODE.TALK_VIEW_MODE_PRE;

    protected override void Awake()
    {
        base.Awake();
        background.SetValueChangedDelegate(OnTap);
    }

    /// <summary>
    /// Shown again with all its parts, also after the tutorial hid it with SetActiveRecursively.
    /// </summary>
    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
        if (visible)
        {
            gameObject.SetActiveRecursively(true);
        }
    }

    public TALK_VIEW_MODE Mode
    {
        get { return _mMode; }
    }

    public void SetText(string text, string avatar, int mode)
    {
        SetText(text, avatar, (TALK_VIEW_MODE)mode);
    }

    /// <summary>
    /// The line and its speaker: the avatar stands on the left for TALK_VIEW_MODE_PRE and on the
    /// right otherwise; an empty avatar shows none.
    /// </summary>
    public void SetText(string text, string avatar, TALK_VIEW_MODE mode)
    {
        _mMode = mode;
        talkText.Text = text;
        bool left = mode == TALK_VIEW_MODE.TALK_VIEW_MODE_PRE;
        PackedSprite shown = left ? avatarLeft : avatarRight;
        PackedSprite other = left ? avatarRight : avatarLeft;
        other.Hide(true);
        if (string.IsNullOrEmpty(avatar))
        {
            shown.Hide(true);
        }
        else
        {
            shown.Hide(false);
            shown.PlayAnim(avatar);
        }
    }

    /// <summary>
    /// Puts the text and avatars back to none before a new talk.
    /// </summary>
    public void ResetData()
    {
        talkText.Text = string.Empty;
        avatarLeft.Hide(true);
        avatarRight.Hide(true);
        talkRoot.localPosition = Vector3.zero;
    }

    /// <summary>
    /// Slides the dialogue in from below.
    /// </summary>
    public void TalkAniIn()
    {
        talkRoot.localPosition = new Vector3(0f, -ANI_OFFSET, 0f);
        iTween.MoveTo(talkRoot.gameObject, iTween.Hash("position", Vector3.zero, "time", ANI_TIME, "islocal", true), null, null);
    }

    private void OnTap(IUIObject obj)
    {
        if (null != mForTZZDelegate)
            mForTZZDelegate();
    }
}
