using System.Collections.Generic;

using rennotia;

/// <summary>
/// The player dock: the players in port (from Player_Dock_Res), shown a page at a time, and the one
/// the player has picked.
/// </summary>
public class PlayerDockStatus
{
	public const int NUM_PER_PAGE = 5;

	private List<PlayerWarship> _mPlayerWarships = new List<PlayerWarship>();
	private int _mCurrPageIndex = 0;
	private int _mCurrSelectedIndex = -1;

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

	/// <summary>
	/// Picks the player at index on the current page.
	/// </summary>
	public void SelectPlayer(int indexInPage)
	{
		int index = _mCurrPageIndex * NUM_PER_PAGE + indexInPage;
		_mCurrSelectedIndex = index >= 0 && index < _mPlayerWarships.Count ? index : -1;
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

	private void RefreshPage()
	{
		GUIPlayerDock gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPlayerDock>();
		if (null != gui)
		{
			gui.RefreshPage(_mCurrPageIndex, GetPageTotalNum());
		}
	}
}
