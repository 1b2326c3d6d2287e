/*
 * Drives the friend screen, which switches between a friend list and a paged nearby-player list
 * that share one detail panel and one set of action buttons. UpdateData pulls the current list
 * from the game data manager and rebuilds or appends rows through FillItemData. FillItemData
 * instantiates a row prefab, wraps the row in a FriendItemData and points each row button's Data
 * at it, so FriendItemBtnDelegate can recover the row. Each list keeps its own selected row, and
 * RefreshPlayerAttr fills the panel from that row. The static chat flag closes the chat window
 * while this screen opens and reopens it when the screen closes.
 */
using ProtoBuf;
using rennotia;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;


public class GUIFriend : GUIWindowForm
{

	public GameObject FriendsListItem;
	public GameObject FriendsListItemUIContainer;
	public GameObject m_friendAttrParent;
	public GameObject mArrowGameObjs;
    public UIScrollList m_friendsList;
    public UIScrollList m_nearbyList;
    public UIButton m_viewPlayerBtn;
    public UIButton m_fightBtn;
    public PackedSprite m_avatar;
    public SpriteText m_playerName;
    public SpriteText m_playerLV;
    public SpriteText m_playerRank;
    public SpriteText m_adressInfo;
    public UIButton m_addFriendBtn;
    public UIButton m_nearFriendBtn;
    public SpriteText m_title;
    public GUIAddFriendDlg m_addFriendDlg;
    public SpriteText m_loadingNearbyListPrompt;
    public UIButton m_loadMoreNearbyFriend;

	//控制聊天窗口关闭行为
	public static bool smOpenGUIChatWhenClose = false;

	/// <summary>
	/// Row data for each list, kept in the same order the rows were added to the matching scroll
	/// list.
	/// </summary>
	private List<FriendItemData> m_friendsData = new List<FriendItemData>();
	private List<FriendItemData> m_nearbyData = new List<FriendItemData>();

	//当前好友列表选中项
	private FriendItemData m_currentSelectedItem_friend = null;
	//当前附近列表选中项
	private FriendItemData m_currentSelectedItem_nearby = null;

	/// <summary>
	/// Set on the first switch to the nearby list, so later switches do not send the request for
	/// the first page again.
	/// </summary>
	private bool m_sendingNearbyPlayerReq = false;
	/// <summary>
	/// Nearby page last requested or filled. The load-more button advances it, and
	/// FillNearbyFriendData sets it from the page it receives.
	/// </summary>
	private int m_currentNearbyIndex = 1;
	/// <summary>
	/// Entry count of the last nearby page received, counted before the player's own entry is
	/// skipped.
	/// </summary>
	private int m_currentNearbyPageFriendNum = 0;

	public override void InitializeGUI()
	{
		// Guard so the delegates are bound only once, even if initialization is called again.
		if (_mIsLoaded)
		{
			return;
		}
		_mIsLoaded = true;

        m_viewPlayerBtn.SetValueChangedDelegate(ButtonDelegate);
        m_fightBtn.SetValueChangedDelegate(ButtonDelegate);
        m_addFriendBtn.SetValueChangedDelegate(ButtonDelegate);
        m_nearFriendBtn.SetValueChangedDelegate(ButtonDelegate);
        m_loadMoreNearbyFriend.SetValueChangedDelegate(ButtonDelegate);


		GUILevel = 13;

		GUIChatForbiddenListDlg.ReadForbiddenList();


		DataTableManager dataTableManager = Globals.Instance.MDataTableManager;

		m_addFriendDlg.InitializeGUI();

        // The nearby list is hidden at start so the friend list shows. The toggle in
        // ButtonDelegate then flips both lists at once.
        m_nearbyList.gameObject.SetActiveRecursively(false);

		// Paired with Close: while the flag is set, the chat window is closed here and reopened
		// when this screen closes.
		if (smOpenGUIChatWhenClose)
		{
			GUIChat guiChat = Globals.Instance.MGUIManager.GetGUIWindow<GUIChat>();
			if (guiChat != null)
			{
				guiChat.Close();
			}
		}
	}


	private void ButtonDelegate(IUIObject _btn)
	{
		if (m_addFriendBtn == _btn)
		{
			m_addFriendDlg.SetVisible(true);
		}
		else if (m_nearFriendBtn == _btn)
		{
			string nearbyText = Globals.Instance.MDataTableManager.GetWordText(23500001);
			string friendText = Globals.Instance.MDataTableManager.GetWordText(23500007);
			// This reads the state before the toggle at the end of the branch, so this branch is
			// the switch to the nearby list.
			if (!m_nearbyList.gameObject.active)
			{
				m_nearFriendBtn.Text = nearbyText;
				if (!m_sendingNearbyPlayerReq)
				{
					// The flag is set before the request so that repeated switches send only one
					// first-page request.
					m_sendingNearbyPlayerReq = true;
					RequestNearbyFriendList();
				}
				// Each list keeps its own selection, so switching restores that list's panel or
				// hides the panel when the list has none.
				RefreshPlayerAttr(m_currentSelectedItem_nearby);
				List<Nearby_Friend_Res> list = Globals.Instance.MGameDataManager.GetNearbyPlayerDataList();
				if (list != null)
				{
					// The arrow objects appear only above four entries: five entries show them,
					// four hide them.
					if (list.Count > 4)
					{
						mArrowGameObjs.SetActiveRecursively(true);
					}
					else
					{
						mArrowGameObjs.SetActiveRecursively(false);
					}
				}
			}
			else
			{
				m_nearFriendBtn.Text = friendText;
				RefreshPlayerAttr(m_currentSelectedItem_friend);
				List<Friend_Res> friendList = Globals.Instance.MGameDataManager.GetFriendDataList();
				if (friendList != null)
				{
					if (friendList.Count > 4)
					{
						mArrowGameObjs.SetActiveRecursively(true);
					}
					else
					{
						mArrowGameObjs.SetActiveRecursively(false);
					}
				}
			}

			// Both lists flip together, so they keep opposite states.
			m_nearbyList.gameObject.SetActiveRecursively(!m_nearbyList.gameObject.active);
			m_friendsList.gameObject.SetActiveRecursively(!m_friendsList.gameObject.active);
		}
		else if (m_loadMoreNearbyFriend == _btn)
		{
			// The index is advanced first and then requested. If that page comes back empty,
			// FillNearbyFriendData moves the index back, so the next press asks for the same page
			// again.
			m_currentNearbyIndex += 1;
			RequestNearbyFriendList();
		}
		else if (m_fightBtn == _btn)
		{
			// Uses the selection of whichever list is visible; nothing happens if none is selected.
			FriendItemData selectedItem = m_friendsList.gameObject.active ? m_currentSelectedItem_friend : m_currentSelectedItem_nearby;
			if (selectedItem == null)
			{
				return;
			}
			// The request pairs the player's own ID with the selected row's role ID as a
			// face-attack arena battle.
			int enterBattleAccountID = Globals.Instance.MGameDataManager.MActorData.PlayerID;
			int enterBattleRoleID = selectedItem.GetRoleId();
			NetSender.Instance.RequestEnterBattle(enterBattleAccountID, enterBattleRoleID,
					C2GS_Battle_Req.BattleType.ARENA_BATTLE, C2GS_Battle_Req.SneakAttack.FACE_ATTACK);
		}
		else if (m_viewPlayerBtn == _btn)
		{
			GUIRadarScan.Show();
			int friendRoleId = -1;
			// The role ID comes from the selection in whichever list is visible.
			if (m_friendsList.gameObject.active)
			{
				friendRoleId = m_currentSelectedItem_friend.GetRoleId();
			}
			else
			{
				friendRoleId = m_currentSelectedItem_nearby.GetRoleId();
			}
			NetSender.Instance.RequestPlayerShortOtherInfo(friendRoleId);
		}
	}

	private void RequestNearbyFriendList()
	{
		NetSender.Instance.RequestNearbyList(m_currentNearbyIndex);
	}

	private void FriendItemBtnDelegate(IUIObject _btn)
	{
		// FillItemData stores the row's FriendItemData in each button's Data, so one delegate
		// serves all rows and finds its row here.
		FriendItemData t_data = (FriendItemData)((IEZDragDrop)_btn).Data;
		if (_btn == (t_data.checkBox as IUIObject))
		{
			// Single selection per list: the previous check box is cleared before the new one is
			// checked.
			if (m_friendsList.gameObject.active)
			{
				if (m_currentSelectedItem_friend != null)
				{
					m_currentSelectedItem_friend.checkBox.Checked = false;
				}
				m_currentSelectedItem_friend = t_data;
				m_currentSelectedItem_friend.checkBox.Checked = true;
			}
			else
			{
				if (m_currentSelectedItem_nearby != null)
				{
					m_currentSelectedItem_nearby.checkBox.Checked = false;
				}
				m_currentSelectedItem_nearby = t_data;
				m_currentSelectedItem_nearby.checkBox.Checked = true;
			}
			RefreshPlayerAttr(t_data);
		}
		else if (_btn == (t_data.chatBtn as IUIObject))
		{
			// Creates the chat window and, in its callback, starts a stranger chat with this row's
			// name.
			Globals.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat gui)
			{
				gui.ChatStranger(t_data.GetFriendName());
			});
		}
		else if (_btn == (t_data.forbiddenBtn as IUIObject))
		{
			// Only shows an OK/Cancel dialog of the forbidden-ask type that carries the row's
			// name.
			Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog dlg) 
			{
				dlg.SetDialogType(EDialogType.Friend_forbiddeng_ask, t_data.GetFriendName());
			}, EDialogStyle.DialogOkCancel, null);
		}
		else if (_btn == (t_data.deleteBtn as IUIObject))
		{
			// Friend rows ask to confirm a deletion. Nearby rows use the same button, recaptioned
			// in FillItemData, to send an add-friend request.
			if (t_data.IsFriendOrNearby())
			{
				Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog dlg)
				{
					dlg.SetDialogType(EDialogType.Friend_delete_ask, t_data.GetFriendName());
				}, EDialogStyle.DialogOkCancel, null);
			}
			else
			{
				bool isMyFriend = false;
				// The already-a-friend check matches by name against the friend rows as currently
				// filled, not by role ID.
				foreach (FriendItemData itemData in m_friendsData)
				{
					if (itemData.GetFriendName() == t_data.GetFriendName())
					{
						isMyFriend = true;
						break;
					}
				}
				if (!isMyFriend)
				{
					//解决触发自己为好友的错误
					if (t_data.GetFriendName() == Globals.Instance.MGameDataManager.MActorData.BasicData.Name)
					{
                        Globals.Instance.MGUIManager.ShowSimpleCenterTips(23300010, 3);
					}
					else
					{
						NetSender.Instance.RequestAddFriend(t_data.GetFriendName());
					}
				}
				else
				{
					// The name is already among the friend rows, so no request is sent and only
					// the error prompt shows.
					ErrorCodePrompt(10022);
				}
			}
		}
	}

	private void RefreshPlayerAttr(FriendItemData _data)
	{
		// Null means the current list has no selection, so the panel is hidden.
		if (_data == null)
		{
			m_friendAttrParent.SetActiveRecursively(false);
			return;
		}
		_data.SetSelectedBgVisible(true);
		m_friendAttrParent.SetActiveRecursively(true);

		m_friendAttrParent.SetActiveRecursively(true);
		m_playerName.Text = _data.GetFriendName();
		m_avatar.PlayAnim(_data.GetAvatar());
		StringBuilder sb = new StringBuilder();
		// The level shows with its prefix, for example level 7 gives "Lv.7".
		sb.Append("Lv.").Append(_data.GetLevel());
		m_playerLV.Text = sb.ToString();
		// Rank 0 gets a fixed word text instead of a number. Any other rank is a word-text prefix
		// followed by the number, so rank 12 ends in "12".
		if (_data.GetArenaRanking() == 0)
		{
			m_playerRank.Text = Globals.Instance.MDataTableManager.GetWordText(23500023);
		}
		else
		{
			StringBuilder sb2 = new StringBuilder();
			sb2.Append(Globals.Instance.MDataTableManager.GetWordText(23500004)).Append(_data.GetArenaRanking());
			m_playerRank.Text = sb2.ToString();
		}
		m_adressInfo.Text = _data.GetLocation();
	}


	public void UpdateData(bool _friendList, int _pageIndex)
	{
		// The panel is hidden only when neither list has a selection.
		if (m_currentSelectedItem_friend == null && m_currentSelectedItem_nearby == null)
		{
			m_friendAttrParent.SetActiveRecursively(false);
		}

		// The friend list is rebuilt in full while nearby data is filled by page. Either way, the
		// arrow check counts the data manager's whole list.
		if (_friendList)
		{
			FillFriendData(Globals.Instance.MGameDataManager.GetFriendDataList());
			if (Globals.Instance.MGameDataManager.GetFriendDataList().Count > 4)
			{
				mArrowGameObjs.SetActiveRecursively(true);
			}
			else
			{
				mArrowGameObjs.SetActiveRecursively(false);
			}
		}
		else
		{
			List<Nearby_Friend_Res> nearbyList = Globals.Instance.MGameDataManager.GetNearbyPlayerDataList();
			FillNearbyFriendData(nearbyList, _pageIndex);
			if (nearbyList.Count > 4)
			{
				mArrowGameObjs.SetActiveRecursively(true);
			}
			else
			{
				mArrowGameObjs.SetActiveRecursively(false);
			}
		}
		GUIChat gUIChat = Globals.Instance.MGUIManager.GetGUIWindow<GUIChat>();
		if (gUIChat != null)
		{
			// Sets this window's z to 10 less than the chat window's and leaves x and y unchanged;
			// a chat window at z 0 puts this one at -10.
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, gUIChat.transform.localPosition.z - 10);
		}
	}

	public void DeleteFriendItem(int _roleId)
	{
		FriendItemData deleteItem = null;
		// Rows are matched by role ID, and only the first match is removed.
		foreach (FriendItemData itemData in m_friendsData)
		{
			if (itemData.GetRoleId() == _roleId)
			{
				deleteItem = itemData;
				m_friendsList.RemoveItem(itemData.container, true);
				// If the removed row was selected, the selection and the panel are cleared, so the
				// buttons no longer act on a removed row.
				if (m_currentSelectedItem_friend == itemData)
				{
					m_currentSelectedItem_friend = null;
					m_friendAttrParent.SetActiveRecursively(false);
				}
				break;
			}
		}
		if (deleteItem != null)
		{
			// The row is removed after the loop because changing a List during foreach throws
			// InvalidOperationException.
			m_friendsData.Remove(deleteItem);
		}
	}

	private void FillFriendData(List<Friend_Res> _srcData)
	{
		// Full rebuild: all old rows and their containers are dropped before the new list is
		// added.
		m_friendsData.Clear();
        m_friendsList.ClearList(true);
		foreach (Friend_Res itemData in _srcData)
		{
            FillItemData(itemData, m_friendsData, m_friendsList, true);
		}
	}

	private void FillNearbyFriendData(List<Nearby_Friend_Res> _srcData, int _pageIndex)
	{
		// Only page 0 clears the list; any other page is appended below the rows already shown.
		if (_pageIndex == 0)
		{
			m_nearbyData.Clear();
            m_nearbyList.ClearList(true);
		}
		int selfPlayerId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
		foreach (Nearby_Friend_Res itemData in _srcData)
		{
			// The player's own entry is skipped by comparing the player's PlayerID with each
			// entry's roleId.
			if (selfPlayerId == itemData.roleId)
			{
				continue;
			}
			FillItemData(itemData, m_nearbyData, m_nearbyList, false);
		}
		// Example: a request for page 4 that returns no entries sets the index to 4 and then back
		// to 3.
		m_currentNearbyPageFriendNum = _srcData.Count;
		m_currentNearbyIndex = _pageIndex;
		if (m_currentNearbyPageFriendNum == 0)
		{
			m_currentNearbyIndex -= 1;
		}
	}

	private void FillItemData(object friend, List<FriendItemData> _itemList, UIScrollList _scrollList, bool _friendOrNearby)
	{
		// Each row's parts are found by child name. A missing child makes Find return null, and
		// the GetComponent call that follows then throws.
		GameObject prefab = (GameObject)UnityEngine.Object.Instantiate(FriendsListItem);
		FriendItemData data = new FriendItemData();
		// The row is added to the data list before setup, so list order matches scroll order.
		_itemList.Add(data);
		data.avatar = prefab.transform.Find("AvatarIcon").GetComponent<PackedSprite>();
		data.name = prefab.transform.Find("SpriteTextName").GetComponent<SpriteText>();
		data.adressName = prefab.transform.Find("SpriteTextAddress").GetComponent<SpriteText>();
		data.chatBtn = prefab.transform.Find("ButtonSiLiao").GetComponent<UIButton>();
		data.forbiddenBtn = prefab.transform.Find("ButtonPingbi").GetComponent<UIButton>();
		data.deleteBtn = prefab.transform.Find("ButtonShanchu").GetComponent<UIButton>();
		data.deleteCaption = prefab.transform.Find("ButtonShanchu").Find("SpriteText").GetComponent<SpriteText>();
		data.checkBox = prefab.transform.GetComponent<UICheckButton>();
		data.SetFriendData(friend, _friendOrNearby);
		// Nearby rows get a different caption on the delete button, since for them it sends an
		// add-friend request.
		if (!_friendOrNearby)
		{
			data.deleteCaption.Text = Globals.Instance.MDataTableManager.GetWordText(23500008);
		}
		// Each button's Data points back to this row so FriendItemBtnDelegate can find it.
		data.checkBox.Data = data;
		data.chatBtn.Data = data;
		data.forbiddenBtn.Data = data;
		data.deleteBtn.Data = data;
		data.SetSelectedBgVisible(false);
		data.avatar.PlayAnim(data.GetAvatar());
		data.name.Text = data.GetFriendName();
		data.adressName.Text = data.GetLocation();
		data.checkBox.SetValueChangedDelegate(FriendItemBtnDelegate);
		data.chatBtn.SetValueChangedDelegate(FriendItemBtnDelegate);
		data.forbiddenBtn.SetValueChangedDelegate(FriendItemBtnDelegate);
		data.deleteBtn.SetValueChangedDelegate(FriendItemBtnDelegate);
		// The row sits inside a separately instantiated container at local offset (0, 10, -1). The
		// container is what the scroll list holds and what DeleteFriendItem removes.
		data.container = ((GameObject)UnityEngine.Object.Instantiate(FriendsListItemUIContainer)).GetComponent<UIListItemContainer>();

		prefab.transform.parent = data.container.transform;
		prefab.transform.localPosition = new Vector3(0, 10, -1);

        _scrollList.AddItem(data.container);
	}

	public static void ErrorCodePrompt(int _code)
	{
		Globals.Instance.MGUIManager.ShowErrorTips(_code);
	}

	public override void Close()
	{
		// The base close runs first. The flag is then cleared so the chat window is reopened only
		// once.
		base.Close();
		if (smOpenGUIChatWhenClose)
		{
			smOpenGUIChatWhenClose = false;
			Globals.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat gui) 
			{
				gui.SetVisible(true);
			});
		}
	}

}
