/*
 * Holds one row of the friend screen: the UI parts found in an instantiated row prefab, plus the
 * server record behind it, which is either a friend entry or a nearby-player entry. SetFriendData
 * stores the record in one of two fields. Each getter reads the friend field when it is set and
 * the nearby field otherwise, so SetFriendData must run before any getter.
 */
using rennotia;
using UnityEngine;


public class FriendItemData{

	public UIListItemContainer container;
	public PackedSprite avatar;
	public SpriteText name;
	public SpriteText adressName;
	public UIButton chatBtn;
	public UIButton forbiddenBtn;
	public UIButton deleteBtn;
	public SpriteText deleteCaption;
	public UICheckButton checkBox;
	public UIButton bgBtn;
	public PackedSprite selectedBg;

	private Friend_Res friendData;
	private Nearby_Friend_Res nearbyData;


	/// <summary>
	/// True casts to Friend_Res and false to Nearby_Friend_Res, and a wrong type throws
	/// InvalidCastException. Only one field is written, so a row is meant to get a single call.
	/// </summary>
	public void SetFriendData(object _friend, bool _friendOrNearby)
	{
		if (_friendOrNearby)
		{
			friendData = (Friend_Res)_friend;
		}
		else
		{
			nearbyData = (Nearby_Friend_Res)_friend;
		}
	}

	public string GetAvatar()
	{
        if (friendData != null)
        {
            return friendData.Admiral_Avatar;
        }
        else
        {
            return nearbyData.Admiral_Avatar;
        }
	}

	public string GetFriendName()
	{
		if (friendData != null)
		{
			return friendData.Admiral_Name;
		}
		else
		{
			return nearbyData.Admiral_Name;
		}
	}

	public int GetArenaRanking()
	{
		if (friendData != null)
		{
			return friendData.Arena_Ranking;
		}
		else
		{
			return nearbyData.Arena_Ranking;
		}
	}

	public string GetLocation()
	{
		if (friendData != null)
		{
			return friendData.location;
		}
		else
		{
			return nearbyData.location;
		}
	}

	public int GetRoleId()
	{
		if (friendData != null)
		{
			return friendData.roleId;
		}
		else
		{
			return nearbyData.roleId;
		}
	}

	public int GetLevel()
	{
		if (friendData != null)
		{
			return friendData.level;
		}
		else
		{
			return nearbyData.level;
		}
	}

	/// <summary>
	/// True for friend rows and false for nearby rows; GUIFriend uses this to decide what the
	/// delete button does.
	/// </summary>
	public bool IsFriendOrNearby()
	{
		return friendData != null;
	}

	/// <summary>
	/// Selection is shown through the row's check box state.
	/// </summary>
	public void SetSelectedBgVisible(bool _visible)
	{
		checkBox.Checked = _visible;
	}
}
