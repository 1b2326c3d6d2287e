/*
 * Holds one chat line's data and the scene objects built for it. GUIChat fills the fields, builds
 * the views, switches the row's add-friend and forbid buttons through ShowOperateBtn and frees the
 * objects through Destroy. PersonalChatMessage plays the same role for one personal-channel
 * bubble.
 */
using UnityEngine;

public class ChatMessage
{
    public string message;
    public string player;
    public int deviceModel;
    public GUIChat.ChannelStyle channel;
    
    public UIListItemContainer messageContainer;
    public GameObject messageParent;
    public PackedSprite deviceModelIcon;
    public SpriteText messageText;
    public UIButton addFriendBtn;
    public UIButton forbiddenBtn;
    public UIButton cancelBtn;

    /// <summary>
    /// Last mode given to ShowOperateBtn: 0 hides both buttons, 1 shows add-friend, 2 shows forbid.
    /// GUIChat.OpBtnHideDelegate reapplies it.
    /// </summary>
    public int showOpBtnType;

    public void ShowOperateBtn(int _type)
    {
        // The mode is stored even while the text is hidden, so it can be applied later from this
        // field.
        showOpBtnType = _type;

        if (messageText.IsHidden())
        {
            return;
        }

        // Hide callbacks are detached while the scales change and restored afterwards.
        // GUIChat.OpBtnHideDelegate, which calls back into this method, therefore cannot run from
        // inside it.
        SpriteRoot.SpriteHidedDelegate[] hidedDelegates = new SpriteRoot.SpriteHidedDelegate[]{addFriendBtn.GetHidedDelegate(), forbiddenBtn.GetHidedDelegate()};
        addFriendBtn.SetHidedDelegate(null);
        forbiddenBtn.SetHidedDelegate(null);

        // Any other mode value leaves both scales as they were.
        switch (_type)
        {
            case 0:
                addFriendBtn.transform.localScale = Vector3.zero;
                forbiddenBtn.transform.localScale = Vector3.zero;
                break;
            case 1:
                addFriendBtn.transform.localScale = Vector3.one;
                forbiddenBtn.transform.localScale = Vector3.zero;
                break;
            case 2:
                addFriendBtn.transform.localScale = Vector3.zero;
                forbiddenBtn.transform.localScale = Vector3.one;
                break;
        }

        addFriendBtn.SetHidedDelegate(hidedDelegates[0]);
        forbiddenBtn.SetHidedDelegate(hidedDelegates[1]);
    }
    //-------------------------------------------------------------------------
    public string GetComposedMessage()
    {
        // Gives "[channel word] [#u]player[#] : message". GUIChat makes the tagged player name
        // clickable.
        return "[" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(GUIChat.ChannelText[(int)channel]) + "] [#u]" + player + "[#] : " + message;
    }
    
    //-------------------------------------------------------------------------
    public void Destroy()
    {
        // messageContainer serves as the built flag, and clearing it makes a second call do
        // nothing.
        if (null != messageContainer)
        {
            GameObject.Destroy(messageContainer.gameObject);
            GameObject.Destroy(messageParent);

            GameObject.Destroy(addFriendBtn.gameObject);
            GameObject.Destroy(forbiddenBtn.gameObject);

            messageContainer = null;
        }
    }
}

public class PersonalChatMessage
{
    public bool ownMessage;
    public string playerName;
    public int roleId;
    public string message;

    public UIListItemContainer messageContainer;
    public Bubble messageBubble;
    public GameObject bubblePrefabInst;

    public int deviceModel;  

    //-------------------------------------------------------------------------
    public void Destroy()
    {
        // The bubble's BG part was moved under messageContainer, so both objects are destroyed
        // here.
        if (null != bubblePrefabInst)
        {
            GameObject.Destroy(bubblePrefabInst);
            GameObject.Destroy(messageContainer.gameObject);

            bubblePrefabInst = null;
        }
    }
}
