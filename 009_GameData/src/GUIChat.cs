/*
 * Runs the chat window. World messages become ChatMessage rows held in a per-channel list and
 * scroll list. Personal messages become PersonalChatMessage bubbles kept in one list and shown
 * filtered by the current partner, and radio buttons list the most recent partners. InitializeGUI
 * must run before any message is added: it creates the per-channel lists and the radio-button name
 * and icon arrays, then replays the messages GUIMain buffered. SetVisible shows only the pane of
 * m_currChannel and rebuilds the personal views when that channel is active.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 聊天界面
/// </summary>
public class GUIChat : GUIWindowForm
{
	public GameObject ListContainer;
	public GameObject MessageText;

	public UIRadioBtn[] PersonalChatRadioBtn;
	public GameObject PersonalChatBubble;
	public GameObject PersonalChatBubble_Flip;

	public UIButton m_sendBtn;
	public UIButton[] m_channelBtn;
	public UIButton m_addFriendBtn;
	public UIButton m_forbiddenFriendBtn;
	public UIButton m_forbiddenListDlgBtn;
	public UIButton m_friendListBtn;

	public SpriteText m_currentChnIdentifier;
	public UITextField m_chatMsg;

	public UIScrollList[] m_messageArea;
	public GameObject[] m_channelParentPane;

	public SpriteText m_currPersonalChatTarget;

	ChannelStyle m_currChannel;
	/// <summary>
	/// Indexed by ChannelStyle and created in InitializeGUI. In this file only the world entry
	/// receives messages.
	/// </summary>
	List<ChatMessage>[] m_messageList = new List<ChatMessage>[(int)ChannelStyle.CHANNEL_NUM];
	List<PersonalChatMessage> m_personalChatMessage = new List<PersonalChatMessage>();

	GUIChatForbiddenListDlg m_forbiddenListDlg;
	/// <summary>
	/// Operation-button mode (0 none, 1 add-friend, 2 forbid). ShowMessageOpBtn toggles it, and
	/// each new world row starts in it.
	/// </summary>
	int m_currShowOpBtnStyle = 0;

	/// <summary>
	/// The cap is checked as Count &gt; 128 before each add, so a list settles at 129 entries: at
	/// 129 the oldest entry goes and the new one brings the count back to 129.
	/// </summary>
	static readonly int MaxBufferMessageNum = 128;

	public enum ChannelStyle
	{
		e_worldChannel,
		e_unionChannel,
		e_personalChannel,
		/// <summary>
		/// CHANNEL_NUM is the channel count that sizes the per-channel arrays, not a channel of its
		/// own.
		/// </summary>
		CHANNEL_NUM
	}
	/// <summary>
	/// Word-table IDs read through GetWordText, indexed by ChannelStyle.
	/// </summary>
	public static readonly int[] ChannelText = new int[]
	{
		23300004,//世界
		23300002,//联盟
		23300005	//私聊
	};

	// Use this for initialization
	public override void InitializeGUI()
	{
		if(_mIsLoaded)
		{
			return;
		}
		_mIsLoaded = true;
		// The forbidden-list dialog is initialised, centred in x and y with its z kept, and starts
		// inactive.
		m_forbiddenListDlg = transform.Find("ForbiddenDialog").gameObject.GetComponent<GUIChatForbiddenListDlg>();
		m_forbiddenListDlg.InitializeGUI();
		m_forbiddenListDlg.transform.localPosition = new Vector3(0, 0, m_forbiddenListDlg.transform.localPosition.z);
		m_forbiddenListDlg.gameObject.SetActiveRecursively(false);

		transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
		GUILevel = 12;
		for(int i=0; i<m_messageList.Length; ++i)
		{
			m_messageList[i] = new List<ChatMessage>();
		}

		m_sendBtn.SetValueChangedDelegate(ButtonUpDelegate);
		m_addFriendBtn.SetValueChangedDelegate(ButtonUpDelegate);
		m_forbiddenFriendBtn.SetValueChangedDelegate(ButtonUpDelegate);
		m_forbiddenListDlgBtn.SetValueChangedDelegate(ButtonUpDelegate);

		// Button i selects channel i and takes its label from ChannelText[i], so the channel
		// buttons must follow ChannelStyle order, with at most three of them.
		for(int i=0; i<m_channelBtn.Length; ++i)
		{
			UIButton radioBtn = m_channelBtn[i];
			radioBtn.SetValueChangedDelegate(ChnBtnUpDelegate);
			radioBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ChannelText[i]);
		}

		m_sendBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23300003);

		// Parallel to PersonalChatRadioBtn: slot i holds that button's name text and device icon.
		m_personalChatNames = new SpriteText[PersonalChatRadioBtn.Length];
		m_personalChatDeviceModel = new PackedSprite[PersonalChatRadioBtn.Length];
		for(int i=0; i<PersonalChatRadioBtn.Length; ++i)
		{
			 m_personalChatNames[i] = PersonalChatRadioBtn[i].transform.Find("SpriteText").gameObject.GetComponent<SpriteText>();
			 m_personalChatDeviceModel[i] = PersonalChatRadioBtn[i].transform.Find("DeviceModeIcon").gameObject.GetComponent<PackedSprite>();
			 PersonalChatRadioBtn[i].SetValueChangedDelegate(PersonalChatRadioValueChange);
		}
		m_currPersonalChatTarget.Hide(true);

		// Buffered union messages are skipped. Personal ones are added as incoming, and the first
		// one, arriving with no target yet, goes through ChatStranger, which selects that player
		// and shows the window.
		var guiMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		var chatBuffer = guiMain.GetChatBufferredMessage();
		foreach(var msg in chatBuffer)
		{
			switch(msg.channel)
			{
			case ChannelStyle.e_worldChannel:
				AppendWorldChat_impl(msg);
				break;
			case ChannelStyle.e_unionChannel:
				break;
			case ChannelStyle.e_personalChannel:
				AddPersonalChatMessage(msg.player, false, msg.message, msg.deviceModel);
				break;
			}
		}

		// Hands off to GUIMain's friend function and raises GUIFriend's static flag.
		m_friendListBtn.SetValueChangedDelegate((_obj)=>{
			var _guiMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			_guiMain.FunctionBtnDelegate(GUIMain.EFunctionButtonType.HaoYou);
			GUIFriend.smOpenGUIChatWhenClose = true;
		});

		// Routes the close button to this class's Close override, which also deactivates the
		// partner buttons.
		_mCloseBtn.SetValueChangedDelegate((_obj)=>{
			Close();
		});
	}

	public void ChatStranger(string _playerName)
	{
		// SetVisible rebuilds the partner buttons from history. Slot 0 is then forced on with this
		// name, so a player with no messages yet still appears and is selected.
		m_currPersonalChat = _playerName;
		m_currChannel = ChannelStyle.e_personalChannel;
		SetVisible(true);
		PersonalChatRadioBtn[0].gameObject.SetActiveRecursively(true);
		m_personalChatNames[0].Text = _playerName;
		PersonalChatRadioBtn[0].Value = true;
		RefreshPersonalChatTargetText();

		GUIFriend friendForm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFriend>();
		if(friendForm != null)
		{
			// The window's z is set 10 below the friend window's or the view-player window's. When
			// both exist, the view-player window's z is used, because it is applied last.
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, friendForm.transform.localPosition.z- 10);
		}
		GUIViewPlayer viewPlayerForm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIViewPlayer>();
		if(viewPlayerForm != null)
		{
			transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, viewPlayerForm.transform.localPosition.z- 10);
		}
	}
	void RefreshPersonalChatTargetText()
	{
		// The word-table format string is filled with the target name, and the label is shown.
		m_currPersonalChatTarget.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23300014), m_currPersonalChat);
		m_currPersonalChatTarget.Hide(false);
	}
	
	void ButtonUpDelegate(IUIObject obj)
	{
		// One handler serves four buttons, told apart by reference.
		if(obj == m_sendBtn)
		{
			if(m_chatMsg.Text.Length == 0)
			{
				return;
			}

			// World text goes to the server. Personal text is also echoed at once as this player's
			// own bubble, always with device model 0. Other channels send nothing, yet the field
			// is cleared either way.
			if(m_currChannel == ChannelStyle.e_worldChannel)
			{
				NetSender.Instance.RequestChatWorld(m_chatMsg.Text);
			}else if(m_currChannel == ChannelStyle.e_personalChannel && m_currPersonalChat != null)
			{
				int intDeviceType = 0;
				NetSender.Instance.RequestFriendChat(m_currPersonalChat, m_chatMsg.Text);
				AddPersonalChatMessage(m_currPersonalChat, true, m_chatMsg.Text, intDeviceType);
			}
			m_chatMsg.Text = string.Empty;
		}else if(obj == m_addFriendBtn)
		{
			// Both buttons scroll the world list to its top and toggle the operation mode for the
			// rows of the current channel.
			UIScrollList messageArea = m_messageArea[(int)ChannelStyle.e_worldChannel];
			messageArea.ScrollToItem(0,0);
			ShowMessageOpBtn(true);
		}else if(obj == m_forbiddenFriendBtn)
		{
			UIScrollList messageArea = m_messageArea[(int)ChannelStyle.e_worldChannel];
			messageArea.ScrollToItem(0,0);
			ShowMessageOpBtn(false);
		}else if(obj == m_forbiddenListDlgBtn)
		{
			m_forbiddenListDlg.SetVisible(!m_forbiddenListDlg.IsVisible);
		}
	}

	string m_currPersonalChat;// record current personal chat target name
	void PersonalChatRadioValueChange(IUIObject obj)
	{
		// The chosen button's index gives the partner name from the parallel name array.
		for(int i=0; i<PersonalChatRadioBtn.Length;++i)
		{
			UIRadioBtn radioBtn = PersonalChatRadioBtn[i];
			if(radioBtn == obj)
			{
				m_currPersonalChat = m_personalChatNames[i].Text;
				break;
			}
		}
		RefreshPersonalChatTargetText();
		RefreshPersonalChatMessage();
	}
	SpriteText[] m_personalChatNames;
	PackedSprite[] m_personalChatDeviceModel;
	// 刷新私聊列表
	void RefreshPersonalChatRadioBtn()
	{
		// Walks the messages newest first and collects distinct names until every button is used,
		// so slot 0 is the latest partner. With messages from A, B, A, C (oldest first) and two
		// buttons, the slots show C, then A. Each device icon gets an animation but stays at zero
		// scale.
		foreach(var obj in PersonalChatRadioBtn)
		{
			obj.gameObject.SetActiveRecursively(false);
		}

		List<string> playerNames = new List<string>();
		List<int> deviceModels = new List<int>();
		string playerName;
		for(int i = m_personalChatMessage.Count-1; i >= 0;--i )
		{
			PersonalChatMessage msg = m_personalChatMessage[i];
			if(playerNames.IndexOf(msg.playerName) == -1)
			{
				playerNames.Add(msg.playerName);
				deviceModels.Add(msg.deviceModel);
				if(playerNames.Count>=PersonalChatRadioBtn.Length)
				{
					break;
				}
			}
		}
		for(int i = 0; i < playerNames.Count;++i)
		{
			playerName = playerNames[i];
			PersonalChatRadioBtn[i].gameObject.SetActiveRecursively(true);
			m_personalChatNames[i].Text = playerName;
			m_personalChatDeviceModel[i].PlayAnim(deviceModels[i] == 0 ? "AndroidIcon" : "AppleIcon");
			m_personalChatDeviceModel[i].transform.localScale = Vector3.zero;
		}
	}

	void RefreshPersonalChatMessage()
	{
		if(m_currPersonalChat == null)
		{
			return;
		}
		
		UIScrollList privateMessage = m_messageArea[(int)ChannelStyle.e_personalChannel];
		// ClearList(false) removes the rows without destroying them, since m_personalChatMessage
		// still owns them and they are re-added below in their original order.
		privateMessage.ClearList(false);
		IUIListObject lastChatMsg = null;

		for(int i=0; i<m_personalChatMessage.Count; ++i)
		{
			var chatMsg = m_personalChatMessage[i];
			if(chatMsg.playerName == m_currPersonalChat)
			{
				privateMessage.AddItem(chatMsg.messageContainer);
				lastChatMsg = chatMsg.messageContainer;
			}
		}
		if(lastChatMsg != null)
		{
			// Scrolls to the newest message of this partner over half a second.
			privateMessage.ScrollToItem(lastChatMsg, 0.5f);
		}
	}

	void ChnBtnUpDelegate(IUIObject _obj)
	{
		for(int i=0; i<m_channelBtn.Length; ++i)
		{
			if(m_channelBtn[i] == _obj)
			{
				// The button index is cast straight to ChannelStyle, and SetVisible(true) swaps
				// the panes.
				m_currChannel = (ChannelStyle)i;
				SetVisible(true);
				break;
			}
		}
	}

	void ShowMessageOpBtn(bool _add)
	{
		if(_add)
		{
			// Pressing the active mode's button again returns to 0, and pressing the other button
			// switches modes. For example, from mode 1, add gives 0 and forbid gives 2.
			m_currShowOpBtnStyle = (m_currShowOpBtnStyle==1)?0:1;
		}else{
			m_currShowOpBtnStyle = (m_currShowOpBtnStyle==2)?0:2;
		}
		foreach(var chatMsg in m_messageList[(int)m_currChannel])
		{
			chatMsg.ShowOperateBtn(m_currShowOpBtnStyle);
		}
	}

	public override void Close()
	{
		// Messages stay buffered. Only the window and the partner buttons are hidden.
		SetVisible(false);
		foreach(var obj in PersonalChatRadioBtn)
		{
			obj.gameObject.SetActiveRecursively(false);
		}
	}

	public override void SetVisible(bool visible)
	{
		base.SetVisible(visible);
		if(visible)
		{
			for(int i=0; i<(int)ChannelStyle.CHANNEL_NUM; ++i)
			{
				// Exactly one pane, the one for m_currChannel, stays active.
				m_channelParentPane[i].SetActiveRecursively(i==(int)m_currChannel);
			}
			// The label is the channel word followed by a second word-table text. The forbidden
			// dialog is closed each time the window is shown.
			m_currentChnIdentifier.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(ChannelText[(int)m_currChannel]) 
				+ Singleton<Globals>.Instance.MDataTableManager.GetWordText(23300001);
			m_forbiddenListDlg.gameObject.SetActiveRecursively(false);
			if(m_currChannel == ChannelStyle.e_personalChannel)
			{
				RefreshPersonalChatRadioBtn();
				RefreshPersonalChatMessage();
			}
		}
	}

	/// <summary>
	/// 添加世界聊天记录.
	/// </summary>
	/// <param name='playerName'>玩家名称</param>
	/// <param name='message'>信息</param>
	public void AppendWorldChat(string _playerName, string _message, int deviceModel)
	{
		// The views are built in AppendWorldChat_impl. This method only fills the data and tags
		// the message as world chat.
		ChatMessage chatMsg = new ChatMessage();
		chatMsg.player = _playerName;
		chatMsg.message = _message;
		chatMsg.deviceModel = deviceModel;
		chatMsg.channel = ChannelStyle.e_worldChannel;
		AppendWorldChat_impl(chatMsg);
	}

	void AppendWorldChat_impl(ChatMessage _message)
	{
		UIScrollList messageArea = m_messageArea[(int)ChannelStyle.e_worldChannel];
		List<ChatMessage> messageList = m_messageList[(int)ChannelStyle.e_worldChannel];
		AppendChat_impl(messageArea, messageList, _message);
	}

	void AppendChat_impl(UIScrollList _scroll, List<ChatMessage> _list, ChatMessage _message)
	{
		// The oldest row is removed from the scroll list, with its container destroyed, before the
		// new row is appended.
		if(_list.Count > MaxBufferMessageNum)
		{
			ChatMessage toBeRemovedMsg = _list[0];

			_scroll.RemoveItem(toBeRemovedMsg.messageContainer, true);
			_list.RemoveAt(0);
		}
		
		_list.Add(_message);

		// The MessageText prefab must have children named Text, ButtonAddFriendSmall,
		// ButtonPingbiSmall and DeviceModeIcon.
		_message.messageContainer = (Instantiate(ListContainer) as GameObject).GetComponent<UIListItemContainer>();
		_message.messageParent = Instantiate(MessageText) as GameObject;
		_message.messageText = _message.messageParent.transform.FindChild("Text").GetComponent<SpriteText>();
		_message.addFriendBtn = _message.messageParent.transform.FindChild("ButtonAddFriendSmall").GetComponent<UIButton>();
		_message.forbiddenBtn = _message.messageParent.transform.FindChild("ButtonPingbiSmall").GetComponent<UIButton>();
		_message.deviceModelIcon = _message.messageParent.transform.FindChild("DeviceModeIcon").GetComponent<PackedSprite>();

		_message.messageText.maxWidth = _scroll.viewableArea.x;
		_message.messageText.m_hasColorTagCollider = true;
		// Registering the underline colour with a collider makes the [#u] player name from
		// GetComposedMessage clickable and routes clicks to PlayerNameClicked.
		_message.messageText.GetTagColorCreateList().Add(_message.messageText.underlineColor);
		_message.messageText.SetTagColorColliderDelegate(PlayerNameClicked);
		_message.messageText.Text = " " + _message.GetComposedMessage();

		_message.addFriendBtn.SetHidedDelegate(OpBtnHideDelegate);
		_message.forbiddenBtn.SetHidedDelegate(OpBtnHideDelegate);
		_message.addFriendBtn.SetValueChangedDelegate(AddFriendBtnDelegate);
		_message.forbiddenBtn.SetValueChangedDelegate(AddForbiddenPlayerDelegate);

		_message.deviceModelIcon.gameObject.transform.localPosition = new Vector3(-85, -10, -1);
		// The device icon gets its animation but is kept at zero scale.
		_message.deviceModelIcon.gameObject.transform.localScale =  Vector3.zero;
		_message.deviceModelIcon.PlayAnim(_message.deviceModel == 0? "AndroidIcon" : "AppleIcon");
		_message.messageText.transform.localPosition = new Vector3(-85, _message.messageText.transform.localPosition.y, _message.messageText.transform.localPosition.z );
		// New rows take the current operation mode, so they match rows already shown.
		_message.ShowOperateBtn(m_currShowOpBtnStyle);
		_message.messageParent.gameObject.transform.parent = _message.messageContainer.gameObject.transform;
		_message.messageParent.gameObject.transform.localPosition = new Vector3(0,0,-2);

		_scroll.AddItem(_message.messageContainer);
		// The index Count-1 assumes the scroll list holds exactly the rows in _list.
		_scroll.ScrollToItem(_list.Count-1, 0.0f);
	}

	public void AddPersonalChatMessage(string _playerName, bool _ownMessage, string _message, int deviceModel)
	{
		UIScrollList privateMessage = m_messageArea[(int)ChannelStyle.e_personalChannel];
		// Same cap as AppendChat_impl, applied to the single shared personal list.
		if(m_personalChatMessage.Count > MaxBufferMessageNum)
		{
			PersonalChatMessage toBeRemovedMsg = m_personalChatMessage[0];
			
			privateMessage.RemoveItem(toBeRemovedMsg.messageContainer, true);
			m_personalChatMessage.RemoveAt(0);
		}

		PersonalChatMessage chatMsg = new PersonalChatMessage();
		chatMsg.message = _message;
		chatMsg.playerName = _playerName;
		chatMsg.ownMessage = _ownMessage;
		chatMsg.deviceModel = deviceModel;
		// Own messages use PersonalChatBubble and others use the flipped prefab. Only the BG child
		// is moved into the list container.
		chatMsg.bubblePrefabInst = _ownMessage?Instantiate(PersonalChatBubble) as GameObject:Instantiate(PersonalChatBubble_Flip) as GameObject;
		chatMsg.messageContainer = (Instantiate(ListContainer) as GameObject).GetComponent<UIListItemContainer>();
		chatMsg.messageBubble = chatMsg.bubblePrefabInst.transform.Find("BG").gameObject.GetComponent<Bubble>();
		chatMsg.messageBubble.SetTextMaxWidth(privateMessage.viewableArea.x);
		chatMsg.messageBubble.SetText(_message);
		chatMsg.messageBubble.transform.parent = chatMsg.messageContainer.gameObject.transform;
		// Pushes the bubble to one side of the row. With a 400-wide area and a 200-wide bubble the
		// offset is 100: own bubbles sit at +100, against the right edge, and others at -100.
		float xOffset = (privateMessage.viewableArea.x-chatMsg.messageBubble.Size.x)/2;
		if(_ownMessage)
		{
			chatMsg.messageBubble.transform.localPosition = new Vector3(xOffset, 0, chatMsg.messageBubble.transform.localPosition.z-2);
		}else{
			chatMsg.messageBubble.transform.localPosition = new Vector3(-xOffset, 0, chatMsg.messageBubble.transform.localPosition.z-2);
		}

		// The bubble is shown now only if it belongs to the open conversation. Otherwise it waits
		// for RefreshPersonalChatMessage.
		if(_playerName == m_currPersonalChat)
		{
			privateMessage.AddItem(chatMsg.messageContainer);
			privateMessage.ScrollToItem(chatMsg.messageContainer, 0.2f);
		}
		// The message must be in the list before ChatStranger or the button refresh run, since
		// both rebuild from this list.
		m_personalChatMessage.Add(chatMsg);

		if(m_currPersonalChat == null)
		{
			ChatStranger(_playerName);
		}else
		{
			RefreshPersonalChatRadioBtn();
		}
	}

	void OpBtnHideDelegate(SpriteRoot _sprite, bool _hide)
	{
		// When an operation button is shown again, its row's stored mode is reapplied. The button
		// that mode hides then returns to zero scale.
		if(!_hide)
		{
			foreach(var msg in m_messageList[(int)m_currChannel])
			{
				if(_sprite == msg.addFriendBtn || _sprite == msg.forbiddenBtn)
				{
					msg.ShowOperateBtn(msg.showOpBtnType);
					break;
				}
			}
		}
	}

	void AddFriendBtnDelegate(IUIObject _obj)
	{
		foreach(var msg in m_messageList[(int)m_currChannel])
		{
			if(_obj == msg.addFriendBtn)
			{
				// A player cannot add themselves: word 23300010 is shown as a tip for 3 seconds
				// instead.
				if(msg.player == Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name)
				{
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23300010, 3f);
				}else{
					NetSender.Instance.RequestAddFriend(msg.player);
				}
				break;
			}
		}
	}

	void AddForbiddenPlayerDelegate(IUIObject _obj)
	{
		foreach(var msg in m_messageList[(int)m_currChannel])
		{
			if(_obj == msg.forbiddenBtn)
			{
				ChatMessage tmpMsg = msg;	// when supply a local value to anon-method, it must property defined as a=" XXX a = xxxx "
				// Only an OK/Cancel dialog carrying the player's name is opened here. No forbid
				// request is sent from this method.
				Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
					delegate(GUIDialog dlg){
						dlg.SetDialogType(EDialogType.Friend_forbiddeng_ask, new object[]{tmpMsg.player} );
					}
					, EDialogStyle.DialogOkCancel
					, null
					);
				break;
			}
		}
	}

	void PlayerNameClicked(SpriteText _spriteText, SpriteText.TagColorCollider _tagCollider)
	{
		// Name clicks are ignored on the personal channel. On other channels, clicking another
		// player's name starts a personal chat, and your own name does nothing.
		if(m_currChannel == ChannelStyle.e_personalChannel)
		{
			return;
		}
		foreach(var msg in m_messageList[(int)m_currChannel])
		{
			if(_spriteText == msg.messageText)
			{
				if(msg.player != Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name)
				{
					ChatStranger(msg.player);
				}
				break;
			}
		}
	}

	/// <summary>
	/// Each prefix is searched in turn, in this order, by ParseSystemNotifyMessage.
	/// </summary>
	static string[] ReplaceSystemPrefix = new string[]{	"{PORT_NAME:",	// 进度相关
														"{BUILD_NAME:",	// 修理厂相关
														"{WARSHIP_NAME:",	// 战舰相关
														"{ARMYSOUL_NAME:",	// 战魂相关
														"{BULEPRINT_NAME:",	// 图鉴相关
														"{SKILL_NAME:",	// 技能相关
														"{ELITECOPY_NAME:",	//精英副本
														};	
	/// <summary>
	/// Parses the system message. 系统消息中的特殊符号
	/// 使用'{XXXXX_NAME:index }'格式符，使用tableManager转为文字。目前支持类别如下：
	/// '{PORT_NAME:'	// 进度相关
	/// '{BUILD_NAME:'	// 修理厂相关
	/// '{WARSHIP_NAME:'	// 战舰相关
	/// '{ARMYSOUL_NAME:'	// 战魂相关
	/// '{BULEPRINT_NAME:'	// 图鉴相关
	/// '{SKILL_NAME:'	// 技能相关
	/// '{ELITECOPY_NAME:'	// 精英副本
	/// </summary>
	/// <returns>The system message.</returns>
	/// <param name="message">Message.</param>
	public static string ParseSystemNotifyMessage(string message)
	{
		// 限长
		if(message.Length >= 500)
		{
			// Messages longer than 500 characters are cut to 500 before parsing.
			message = message.Substring(0, 500);
		}
		// Created only when a token is found, so a message without tokens is returned unchanged.
		StringBuilder strb = null;
		foreach(var prefix in ReplaceSystemPrefix)
		{
			while(true)
			{
				// Each prefix is searched only in the text still in message, so text already moved
				// into strb is not scanned again.
				int nPosStart = message.IndexOf(prefix);
				if(nPosStart != -1)
				{
					if(strb == null)
					{
						strb = new StringBuilder();
					}
					strb.Append(message.Substring(0,nPosStart));
					int nPosEnd = message.IndexOf("}",nPosStart);
					if(nPosEnd != -1)
					{
						nPosStart += prefix.Length;
						if(nPosStart >= message.Length)
						{
							break;
						}
						// For "{SKILL_NAME:12}", the start moves past the 12-character prefix to
						// 12, the '}' is at 14, and the index text is "12".
						string strIndex = message.Substring(nPosStart, nPosEnd - nPosStart);
						if(Singleton<Globals>.Instance.MDataTableManager != null)
						{
							try
							{
								// If parsing or lookup throws, the error is logged and the raw
								// index text is kept.
								strIndex = Singleton<Globals>.Instance.MDataTableManager.GetWordText(int.Parse(strIndex));
							}
							catch(Exception e)
							{
								Debug.Log(e.Message + "\n" + e.StackTrace);
							}
						}
						// replace index string with name sring in table.
						strb.Append(strIndex);
						// Parsing continues after the closing brace.
						message = message.Substring(nPosEnd+1);
					}else
					{
						break;	// bad format
					}
				}else
				{
					break;	// not any ref string found.
				}
			}
		}
		if(strb != null)
		{
			// The converted head is joined with the unscanned tail.
			message = strb.ToString() + message;
		}
		return message;
	}
}
