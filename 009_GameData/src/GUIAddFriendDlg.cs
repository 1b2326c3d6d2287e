/*
 * A friend-request dialog: the confirm button validates the typed name and sends an add-friend
 * request, while cancel only hides the dialog. Showing and hiding work by moving the dialog's
 * position, not by deactivating it.
 */
using UnityEngine;

public class GUIAddFriendDlg : GUIWindow
{
    public SpriteText m_information;
    public UIButton m_confirmBtn;
    public UIButton m_cancelBtn;
    public UITextField m_addFriendName;

    // Use this for initialization
    public override void InitializeGUI()
    {
        // Initialization runs once; without this guard, repeat calls would register the button
        // delegates again.
        if(_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;
        // Both buttons share one handler, which tells them apart by comparing the sender's
        // reference.
        m_confirmBtn.SetValueChangedDelegate(ButtonUpDelegate);
        m_cancelBtn.SetValueChangedDelegate(ButtonUpDelegate);

        DataTableManager dataTableManager = Singleton<Globals>.Instance.MDataTableManager;
        m_information.Text = dataTableManager.GetWordText(23500012);

        GUILevel = 1;
    }

    public override void SetVisible(bool visible)
    {
        if (visible == true)
        {
            this.transform.localPosition = new Vector3(0, 0, -15);
        }
        else
        {
            // Hiding parks the dialog far off-screen, so showing it again only needs to restore
            // the position.
            this.transform.localPosition = new Vector3(0, 10000, 0);
        }
    }

    private void ButtonUpDelegate(IUIObject _btn)
    {
        if (_btn == m_confirmBtn)
        {
            if (m_addFriendName.Text == string.Empty)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23500012, 3.0f);
            }
            else if (m_addFriendName.Text == Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23300010, 3.0f);
            }
            else
            {
                NetSender.Instance.RequestAddFriend(m_addFriendName.Text);
                // The name field is cleared only after a successful send, so a rejected name stays
                // in the field for correction.
                m_addFriendName.Text = string.Empty;
                this.SetVisible(false);
            }
        }
        else
        {
            // Any other sender, which is the cancel button, only hides the dialog.
            this.SetVisible(false);
        }
    }
}
