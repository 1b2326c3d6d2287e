/*
 * Fills a PlayerData from hand-built Player_Role messages and checks the basic, wealth and VIP
 * fields. It also checks that a later message keeps earlier values where its part is null, and
 * that it moves the old values into the Pre fields. A subscriber on the worth-update event records
 * what is published. GameDataManager's store is checked to hold one reply per message type, with
 * the last write winning.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The player's own data as the game fills it from the server's role message, and the store of the last reply of each type.
[Collection("Game")]
public class PlayerDataTests
{
	/// <summary>
	/// PlayerData needs a DataTableManager on Globals. It is created only when missing, so tests in
	/// this collection share the first one.
	/// </summary>
	static PlayerData NewActor()
	{
		if (Globals.Instance.MDataTableManager == null)
			Globals.Instance.MDataTableManager = new GameObject("PlayerDataTests").AddComponent<DataTableManager>();
		return new PlayerData();
	}

	/// <summary>
	/// Every part of the role is filled with fixed values. Only money, level and exp vary, so the
	/// tests can tell a first message from a later one.
	/// </summary>
	static rennotia.Player_Role Role(int money, int level, int exp)
	{
		rennotia.Player_Role role = new rennotia.Player_Role();
		role.roleId = 7001;
		role.playerRoleBase = new rennotia.Player_Role.Player_Role_Base();
		role.playerRoleBase.admiralName = "Nelson";
		role.playerRoleBase.roleFleetName = "Nelson Sect";
		role.playerRoleBase.admiralAvatar = "Avatar3";
		role.playerRoleBase.admiralGender = (int)PlayerGender.GENDER_FEMALE;
		role.playerRoleBase.campId = (int)CampType.AXIS_POWSERS;
		role.playerRoleBase.countryId = 3;
		role.playerRoleWealth = new rennotia.Player_Role.Player_Role_Wealth();
		role.playerRoleWealth.roleMoney = money;
		role.playerRoleWealth.roleIngot = 25;
		role.playerRoleWealth.roleOil = 80;
		role.playerRoleWealth.roleMostOil = 120;
		role.playerRoleDegree = new rennotia.Player_Role.Player_Role_Degree();
		role.playerRoleDegree.generalDegree = level;
		role.playerRoleDegree.generalExp = exp;
		role.playerRoleDegree.nextLevelExp = 1000;
		role.playerRoleVip = new rennotia.Player_Role.Player_Role_Vip();
		role.playerRoleVip.vipDegree = 2;
		return role;
	}

	[Fact]
	public void RoleMessageFillsNameLevelWealthAndVip()
	{
		PlayerData actor = NewActor();
		actor.UpdateFromServerData(Role(500, 4, 300));

		Assert.Equal(7001, actor.PlayerID);
		Assert.Equal("Nelson", actor.BasicData.Name);
		Assert.Equal("Nelson Sect", actor.BasicData.FleetName);
		Assert.Equal("Avatar3", actor.BasicData.AvatarName);
		Assert.Equal(PlayerGender.GENDER_FEMALE, actor.BasicData.Gender);
		Assert.Equal(CampType.AXIS_POWSERS, actor.BasicData.CampID);
		Assert.Equal(3, actor.BasicData.CountryID);
		Assert.Equal(4, actor.BasicData.Level);
		Assert.Equal(300, actor.BasicData.CurrentExp);
		// On the first fill there is no earlier exp, so PreCurrentExp equals CurrentExp (300).
		Assert.Equal(300, actor.BasicData.PreCurrentExp);
		Assert.Equal(1000, actor.BasicData.NextLevelExp);
		Assert.Equal(500, actor.WealthData.Money);
		Assert.Equal(25, actor.WealthData.GoldIngot);
		Assert.Equal(80, actor.WealthData.Oil);
		Assert.Equal(120, actor.WealthData.MaxOil);
		Assert.Equal(2, actor.VipData.Level);
	}

	[Fact]
	public void LaterRoleMessageKeepsPreviousValuesAndNotifies()
	{
		PlayerData actor = NewActor();
		actor.UpdateFromServerData(Role(500, 4, 300));

		List<object> worth = new List<object>();
		// The subscription name is the publisher's name and the event name joined by a colon.
		ISubscriber subscriber = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
		subscriber.Handler = delegate(object[] args) { worth.Add(args[0]); };
		try
		{
			rennotia.Player_Role update = Role(800, 5, 20);
			// With no base part, the name and the other base fields must keep their values from
			// the first message.
			update.playerRoleBase = null;
			actor.UpdateFromServerData(update);
		}
		finally
		{
			// Unsubscribing in finally keeps the handler from collecting events in later tests,
			// even when the update throws.
			subscriber.Unsubscribe();
		}

		Assert.Equal("Nelson", actor.BasicData.Name);
		Assert.Equal(800, actor.WealthData.Money);
		// PreMoney takes the earlier 500, while Money takes the new 800. Likewise PreCurrentExp
		// keeps 300 while CurrentExp becomes 20.
		Assert.Equal(500, actor.WealthData.PreMoney);
		Assert.Equal(5, actor.BasicData.Level);
		Assert.Equal(300, actor.BasicData.PreCurrentExp);
		Assert.Equal(20, actor.BasicData.CurrentExp);
		Assert.NotEmpty(worth);
		// The event's first argument is the PlayerData itself.
		Assert.Same(actor, worth[0]);
	}

	[Fact]
	public void ServerDataStoreKeepsTheLastReplyOfEachType()
	{
		// This only holds if no earlier test stored a reply of this type.
		Assert.Null(GameDataManager.GetServerData<rennotia.GS2C_Nearby_Friend_List_Res>());

		rennotia.Player_Short_Info_Res first = new rennotia.Player_Short_Info_Res();
		rennotia.Player_Short_Info_Res second = new rennotia.Player_Short_Info_Res();
		rennotia.Friend_Res other = new rennotia.Friend_Res();
		GameDataManager.SetServerData(first);
		GameDataManager.SetServerData(other);
		// The store is keyed by the message's type. The second Player_Short_Info_Res replaces the
		// first, and storing a Friend_Res in between leaves it alone.
		GameDataManager.SetServerData(second);

		Assert.Same(second, GameDataManager.GetServerData<rennotia.Player_Short_Info_Res>());
		Assert.Same(other, GameDataManager.GetServerData<rennotia.Friend_Res>());
	}
}
