using System.Collections.Generic;

using UnityEngine;
using rennotia;

/// <summary>
/// The player dock: the players in port (from Player_Dock_Res), shown a page at a time as ships
/// moored in the scene (under PlayerDock, each with its PlayerDockHeader), and the one the player has
/// picked with a tap on its ship. The dock is entered beside its list (GUIPK) and left as that closes.
/// </summary>
public class PlayerDockStatus : IFingerEventListener
{
	public const int NUM_PER_PAGE = 5;
	// The ships lie in a row below the port's buildings, this far apart.
	private const float ShipSpacing = 2.0f;
	private const float ShipRow = -3.0f;

	private List<PlayerWarship> _mPlayerWarships = new List<PlayerWarship>();
	private int _mCurrPageIndex = 0;
	private int _mCurrSelectedIndex = -1;
	private List<GameObject> _mShips = new List<GameObject>();
	private ISubscriber _mListClosed;

	public class PlayerWarship
	{
		public Player_Dock_Res.Player_Dock_Info playerInfo;
	}

	public void UpdateFromServerData(Player_Dock_Res dockRes)
	{
		_mPlayerWarships.Clear();
		foreach (Player_Dock_Res.Player_Dock_Info info in dockRes.playerDockInfo)
		{
			PlayerWarship player = new PlayerWarship();
			player.playerInfo = info;
			_mPlayerWarships.Add(player);
		}
		_mCurrPageIndex = 0;
		_mCurrSelectedIndex = -1;
		RefreshPage();
	}

	public void EnterDock(Player_Dock_Res dockRes)
	{
		Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PLAYER_DOCK);
		Singleton<Globals>.Instance.MFingerEvent.Add3DEventListener(this);
		if (null == _mListClosed)
		{
			_mListClosed = EventManager.Subscribe(GUIWindowPublisher.NAME + ":" + GUIWindowPublisher.EVENT_DESTROY);
			_mListClosed.Handler = (args) =>
			{
				if (args[0] is GUIPK)
				{
					LeaveDock();
				}
			};
		}
		UpdateFromServerData(dockRes);
	}

	private void LeaveDock()
	{
		_mListClosed.Unsubscribe();
		_mListClosed = null;
		Singleton<Globals>.Instance.MFingerEvent.Remove3DEventListener(this);
		ClearShips();
		GUIPlayerDock gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPlayerDock>();
		if (null != gui)
		{
			gui.Close();
		}
		Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
	}

	/// <summary>
	/// Picks the player at index on the current page.
	/// </summary>
	public void SelectPlayer(int indexInPage)
	{
		int index = _mCurrPageIndex * NUM_PER_PAGE + indexInPage;
		_mCurrSelectedIndex = index >= 0 && index < _mPlayerWarships.Count ? index : -1;
	}

	public bool IsFingerEventActive()
	{
		return Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PLAYER_DOCK;
	}

	public bool OnFingerDownEvent(int fingerIndex, Vector2 fingerPos)
	{
		return false;
	}

	/// <summary>
	/// A tap on a ship picks its player and shows the HUD's buttons.
	/// </summary>
	public bool OnFingerUpEvent(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
	{
		RaycastHit hit;
		if (null == Camera.main || !Physics.Raycast(Camera.main.ScreenPointToRay(new Vector3(fingerPos.x, fingerPos.y, 0f)), out hit) || !_mShips.Contains(hit.collider.gameObject))
		{
			return false;
		}
		SelectPlayer(_mShips.IndexOf(hit.collider.gameObject));
		GUIPlayerDock gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPlayerDock>();
		if (null != gui)
		{
			gui.ButtonsParent.gameObject.SetActiveRecursively(true);
		}
		return true;
	}

	public PlayerWarship GetCurrSelectedPlayer()
	{
		if (_mCurrSelectedIndex < 0 || _mCurrSelectedIndex >= _mPlayerWarships.Count)
		{
			return null;
		}
		return _mPlayerWarships[_mCurrSelectedIndex];
	}

	/// <summary>
	/// Turns to the previous (up) or next page; the pick is dropped.
	/// </summary>
	public void FlipPage(bool up)
	{
		int pageIndex = _mCurrPageIndex + (up ? -1 : 1);
		if (pageIndex < 0 || pageIndex >= GetPageTotalNum())
		{
			return;
		}
		_mCurrPageIndex = pageIndex;
		_mCurrSelectedIndex = -1;
		RefreshPage();
	}

	private int GetPageTotalNum()
	{
		return System.Math.Max(1, (_mPlayerWarships.Count + NUM_PER_PAGE - 1) / NUM_PER_PAGE);
	}

	private void ClearShips()
	{
		foreach (GameObject ship in _mShips)
		{
			Object.Destroy(ship);
		}
		_mShips.Clear();
	}

	// the page's ships, each with its header over it
	private void RefreshPage()
	{
		ClearShips();
		GameObject dock = GameObject.Find("PlayerDock");
		if (null == dock)
		{
			dock = new GameObject("PlayerDock");
		}
		for (int i = _mCurrPageIndex * NUM_PER_PAGE; i < _mPlayerWarships.Count && _mShips.Count < NUM_PER_PAGE; ++i)
		{
			GameObject ship = Object.Instantiate(Resources.Load("Warship/" + _mPlayerWarships[i].playerInfo.warshipId)) as GameObject;
			ship.name = "Ship" + _mShips.Count;
			ship.transform.parent = dock.transform;
			ship.transform.localPosition = new Vector3(_mShips.Count * ShipSpacing, ShipRow, 0f);
			ship.AddComponent<BoxCollider>();
			GameObject header = Object.Instantiate(Resources.Load("UIPrefabs/PlayerDockHeader")) as GameObject;
			header.name = "PlayerDockHeader";
			header.transform.parent = ship.transform;
			PlayerDockHeader playerHeader = header.AddComponent<PlayerDockHeader>();
			playerHeader.UpdatePlayerInfo(_mPlayerWarships[i].playerInfo);
			playerHeader.LayoutPosition(ship.transform.position);
			_mShips.Add(ship);
		}
		GUIPlayerDock gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPlayerDock>();
		if (null != gui)
		{
			gui.RefreshPage(_mCurrPageIndex, GetPageTotalNum());
		}
	}
}
