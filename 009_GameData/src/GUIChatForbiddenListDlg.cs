/*
 * Keeps one shared list of blocked chat player names, saved one name per line in a text file under
 * the persistent data path, and shows it in a scroll list dialog where each row has a cancel
 * button. InitializeGUI loads the file and builds the rows. ForbiddenPlayer and
 * RemoveForbiddentPlayer change the static list and rewrite the whole file straight away. The list
 * is static, so every dialog instance and IsPlayerForbidden share it, but it stays empty until
 * ReadForbiddenList runs.
 */
using UnityEngine;
using System.IO;

public class GUIChatForbiddenListDlg : MonoBehaviour 
{

	static readonly string ForbiddenChatFilename = "ForbiddenChatFilename.txt";
	public UIButton m_closeBtn;
	public SpriteText m_titleText;
	public UIScrollList m_playerlist;

	public UIListItemContainer mListItemPrefab;
	
	/// <summary>
	/// ForbiddenPlayer skips names already present, but ReadForbiddenList adds every file line as
	/// read, including blank or repeated lines.
	/// </summary>
	static System.Collections.Generic.List<string> sm_forbiddenList = new System.Collections.Generic.List<string>();
	
	/// <summary>
	/// Caches the first SpriteText and UIButton found under one row container.
	/// </summary>
	class ForbiddenItem
	{
		public UIListItemContainer Container;
		public SpriteText NameText;
		public UIButton CancelBtn;
		
		public ForbiddenItem(UIListItemContainer c)
		{
			Container = c;
			NameText = c.GetComponentInChildren<SpriteText>();
			CancelBtn = c.GetComponentInChildren<UIButton>();
		}
	}

	// Use this for initialization
	public void InitializeGUI () 
	{
		m_closeBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23300008);
		m_titleText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23300007);
		m_closeBtn.SetValueChangedDelegate( delegate(IUIObject _obj) {
			SetVisible(false);
		});
		ReadForbiddenList();
		UpdateForbiddenList();
	}

	public void UpdateForbiddenList()
	{
		// Clears the old rows first, so repeated calls rebuild the list rather than append to it.
		m_playerlist.ClearList(true);
		for(int i = 0; i < sm_forbiddenList.Count; i ++ )
		{
			UIListItemContainer c = Instantiate(mListItemPrefab) as UIListItemContainer;
			ForbiddenItem item = new ForbiddenItem(c);
			// Storing the row on the button lets CancelBtnEvent find out which name was clicked.
			item.CancelBtn.Data = item;
			item.NameText.Text =sm_forbiddenList[i] ;
			item.CancelBtn.SetValueChangedDelegate(CancelBtnEvent);
			m_playerlist.AddItem(c);
			m_playerlist.ScrollToItem(0,0);
		}
	}
	
	public bool IsVisible 
	{
		get { return gameObject.active; }
	}
	
	public void SetVisible(bool visible)
	{
		gameObject.SetActiveRecursively(visible);
		if(visible)
		{
			UpdateForbiddenList();
		}
	}

	void CancelBtnEvent(IUIObject ui)
	{
		// Reads back the ForbiddenItem set as Data in UpdateForbiddenList, then removes by the
		// displayed name.
		ForbiddenItem item = (ForbiddenItem)((IEZDragDrop)ui).Data;
		RemoveForbiddentPlayer(item.NameText.Text);
		UpdateForbiddenList();
	}

	public static bool IsPlayerForbidden(string _playerName)
	{
		return sm_forbiddenList.IndexOf(_playerName) != -1;
	}

	public static void ForbiddenPlayer(string _playerName)
	{
		// The player's own name is refused with a tip and is never added.
		if(_playerName == Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23300011, 3f);
			return;
		}
		// already forbidden
		if(sm_forbiddenList.IndexOf(_playerName) != -1)
		{
			return;
		}
		sm_forbiddenList.Add(_playerName);
		WriteForbiddenList();
		Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23300012, 3f);
	}

	public static void RemoveForbiddentPlayer(string _playerName)
	{
		if(sm_forbiddenList.Remove(_playerName))
		{
			WriteForbiddenList();
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23300013, 3f);
		}
	}

	
	public static void ReadForbiddenList()
	{
		// 一行一行读取
		try
		{
			sm_forbiddenList.Clear();
			// A missing file, as on first run, throws and is caught. Because the list was cleared
			// first, it stays empty.
			using (FileStream fs = new FileStream(Application.persistentDataPath + Path.DirectorySeparatorChar + ForbiddenChatFilename,
		                                      FileMode.Open, FileAccess.Read))
			{
				using (StreamReader sr = new StreamReader(fs))
				{
					string strRead = null;
					while ((strRead = sr.ReadLine()) != null)
					{
						sm_forbiddenList.Add(strRead);
					}
				}
			}
		}catch(System.Exception e)
		{
			Debug.LogWarning("ReadForbiddenList faild :" + e.Message);
		}
	}
	public static void WriteForbiddenList()
	{
		try
		{
			// FileMode.Create truncates, so the file always mirrors the whole list. On failure the
			// change stays only in memory.
			using (FileStream fs = new FileStream(Application.persistentDataPath + Path.DirectorySeparatorChar + ForbiddenChatFilename,
		                                      FileMode.Create, FileAccess.Write,
		                                      FileShare.None)) {
				using (StreamWriter sw = new StreamWriter(fs)) 
				{
					foreach(string playerName in sm_forbiddenList)
					{
						sw.WriteLine(playerName);
					}
				}
			}
		}catch(System.Exception e)
		{
			Debug.LogError("WriteForbiddenList faild :" + e.Message);
		}
	}
}
