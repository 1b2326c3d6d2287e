using System.Collections.Generic;
using GameData.BattleGameData;
using UnityEngine;

/// <summary>
/// The copy (dungeon) being played: the copy list (GUICopySelect), entering a copy (oil spent), its
/// NPC fleets fought one after the other in copy battles, and after the last battle the copy's
/// fall (ItemDataManager.CopyDropData) shown in GUICopyDrop; or left early (LeaveCopy). Pausing stops
/// the enemies' AI and the battle while a dialog is open.
/// </summary>
public class CopyStatus
{
	private bool _mIsPause = false;
	// the NPC fleets of the copy, in the order they are fought, and the one fought now
	private List<int> _mFleets = new List<int>();
	private int _mFleetIndex = 0;
	private ISubscriber _mLeaveBattle;
	// best score of the copy being entered, from the copy list
	private int _mEnterScore = 0;

	public CopyStatus()
	{
		NetReceiver.Register<rennotia.GS2C_Copy_List_Res>(OnCopyList);
		NetReceiver.Register<rennotia.GS2C_Enter_Copy_Res>(OnEnterCopy);
		NetReceiver.Register<rennotia.GS2C_Copy_Fall_Res>(OnCopyFall);
		NetReceiver.Register<rennotia.GS2C_Add_Role_Current_Life_Res>(OnAddShipLife);
		NetReceiver.Register<rennotia.GS2C_Quit_Copy_Res>(OnQuitCopy);
		// items that reach the bag during a copy are its pickups
		NetReceiver.Register<rennotia.Send_Item_Pack>(msg =>
		{
			if (Singleton<GameStatusManager>.Instance.MGameState != GameState.GAME_STATE_COPY)
			{
				return;
			}
			foreach (rennotia.Item_Pack pack in msg.itemPackList)
			{
				ItemDataManager.Instance.CopyDropData.PickupItemList.Add(pack.playerItem.playerItemBase.itemId);
			}
		});
		_mLeaveBattle = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
		_mLeaveBattle.Handler = (args) => OnLeaveBattle((BattleResult)args[0]);
	}

	private void OnCopyList(rennotia.GS2C_Copy_List_Res res)
	{
		GUIRadarScan.Hide();
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			return;
		}
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUICopySelect>((gui) =>
		{
			gui.SetVisible(true);
			gui.UpdateData(res);
		});
	}

	public void SetCopyScore(int score)
	{
		_mEnterScore = score;
	}

	private void OnEnterCopy(rennotia.GS2C_Enter_Copy_Res res)
	{
		GUIRadarScan.Hide();
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			return;
		}
		GameDataManager data = Singleton<Globals>.Instance.MGameDataManager;
		data.MActorData.WealthData.Oil = res.roleOil;
		data.MActorData.WealthData.Money = res.roleMoney;
		data.MActorData.WealthData.GoldIngot = res.roleIngot;
		data.MActorData.NotifyWorthUpdate();
		foreach (rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife life in res.roleCurrentLife)
		{
			data.MActorData.UpdateWarshipDataLife(life.roleWarShipId, life.roleCurrentLife);
		}

		data.MCurrentCopyData = new CopyData();
		data.MCurrentCopyData.MCopyBasicData.CopyID = res.copyId;
		data.MCurrentCopyData.MCopyMonsterData.CopyID = res.copyId;
		data.MCurrentCopyData.FillDataFromConfig();
		data.MCurrentCopyData.MCopyBasicData.CopyScore = _mEnterScore;
		data.MCurrentCopyData.MCopyChestData.ChestIDList.AddRange(res.chestIdList);
		CopyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CopyConfig>();
		CopyElement element = null;
		config.GetCopyElement(res.copyId, out element);
		_mFleets.Clear();
		foreach (MonsterElement monster in element._monsterElementList)
		{
			_mFleets.Add(monster._monsterFleetID);
		}
		_mFleetIndex = 0;
		ItemDataManager.Instance.CopyDropData.PickupItemList.Clear();

		Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_COPY);
		GUIManager guiManager = Singleton<Globals>.Instance.MGUIManager;
		if (null != guiManager.GetGUIWindow<GUICopySelect>())
		{
			guiManager.GetGUIWindow<GUICopySelect>().Close();
		}
		if (null != guiManager.GetGUIWindow<GUIMain>())
		{
			guiManager.GetGUIWindow<GUIMain>().SetVisible(false);
		}
		// the task track is made again in port (the copy's fleets are fought without it, so the
		// tutorial puts no arrow on it here)
		if (null != guiManager.GetGUIWindow<GUITaskTrack>())
		{
			guiManager.GetGUIWindow<GUITaskTrack>().Close();
		}
		if (null != Singleton<Globals>.Instance.MTeachManager)
		{
			Singleton<Globals>.Instance.MTeachManager.NewTeachEnterCopy();
		}
		FightNextFleet();
	}

	private void FightNextFleet()
	{
		int playerId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
		NetSender.Instance.RequestEnterBattle(playerId, _mFleets[_mFleetIndex], rennotia.C2GS_Battle_Req.BattleType.COPY_BATTLE, rennotia.C2GS_Battle_Req.SneakAttack.FACE_ATTACK);
		GUIRadarScan.Show();
	}

	// After a copy battle the next fleet is fought; after the last one (or a lost one) the copy's
	// fall is asked for.
	private void OnLeaveBattle(BattleResult result)
	{
		if (Singleton<GameStatusManager>.Instance.MGameState != GameState.GAME_STATE_COPY || null == result || result.BattleType != BattleType.COPY_BATTLE)
		{
			return;
		}
		if (!result.IsFinalBattle)
		{
			++_mFleetIndex;
			FightNextFleet();
			return;
		}
		GameDataManager data = Singleton<Globals>.Instance.MGameDataManager;
		NetSender.Instance.RequestCopyFall(data.MActorData.PlayerID, data.MCurrentCopyData.MCopyBasicData.CopyID);
		GUIRadarScan.Show();
	}

	private void OnCopyFall(rennotia.GS2C_Copy_Fall_Res res)
	{
		GUIRadarScan.Hide();
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			return;
		}
		DropData drop = ItemDataManager.Instance.CopyDropData;
		drop.Type = DropType.COPY;
		drop.CopyID = Singleton<Globals>.Instance.MGameDataManager.MCurrentCopyData.MCopyBasicData.CopyID;
		drop.CopyScore = res.copyScore;
		drop.BasicMoney = res.copyFall.money;
		drop.BasicContribution = res.copyFall.contribution;
		drop.Technolegy = res.copyFall.technology;
		drop.BasicExp = res.copyFall.addFleetExp;
		Singleton<Globals>.Instance.MGameDataManager.MCurrentCopyData.MCopyBasicData.CopyScore = res.copyScore;
		DisplayCopyDrops();
	}

	public void Pause()
	{
		if (_mIsPause)
		{
			return;
		}
		_mIsPause = true;
		Singleton<GameStatusManager>.Instance.MBattleStatus._isPauseBattle = true;

		foreach (AIBase ai in Object.FindObjectsOfType(typeof(AIBase)))
		{
			ai.Interrupt();
		}
	}

	public void Resume()
	{
		if (!_mIsPause)
		{
			return;
		}
		_mIsPause = false;
		Singleton<GameStatusManager>.Instance.MBattleStatus._isPauseBattle = false;

		foreach (AIBase ai in Object.FindObjectsOfType(typeof(AIBase)))
		{
			ai.Resume();
		}
	}

	public void LeaveCopy()
	{
		NetSender.Instance.RequestQuitCopy(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
		GUIRadarScan.Show();
	}

	// The copy is left: its battle ends without a result and the port is entered again.
	private void OnQuitCopy(rennotia.GS2C_Quit_Copy_Res res)
	{
		GUIRadarScan.Hide();
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			Resume();
			return;
		}
		PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		actor.WealthData.Oil = res.roleOil;
		actor.WealthData.Money = res.roleMoney;
		actor.WealthData.GoldIngot = res.roleIngot;
		actor.NotifyWorthUpdate();
		foreach (rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife life in res.roleCurrentLife)
		{
			actor.UpdateWarshipDataLife(life.roleWarShipId, life.roleCurrentLife);
		}
		_mIsPause = false;
		Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
		Singleton<GameStatusManager>.Instance.MBattleStatus.Release();
		NetSender.Instance.RequestEnterPort(actor.PlayerID, Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
	}

	private void OnAddShipLife(rennotia.GS2C_Add_Role_Current_Life_Res res)
	{
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			return;
		}
		PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		actor.WealthData.Money = res.money;
		actor.NotifyWorthUpdate();
		foreach (rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife life in res.roleCurrentLife)
		{
			actor.UpdateWarshipDataLife(life.roleWarShipId, life.roleCurrentLife);
		}
	}

	public void DisplayCopyDrops()
	{
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUICopyDrop>((gui) =>
		{
			gui.UpdateData();
		});
		// the copy statistics screen, as the tutorial names it
		if (null != Singleton<Globals>.Instance.MTeachManager)
		{
			Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent("GUICopyStatistics");
		}
	}
}
