using System;
using System.Collections.Generic;

using GameData.BattleGameData;

using UnityEngine;

/// <summary>
/// The battle being played: a battle report from the server (GS2C_Battle_Res) becomes MBattleResult,
/// shown by GUIBattleMain, whose steps Update runs each frame until the battle ends; then Release
/// closes the battle windows, gives the player's warships the life they ended with and announces
/// the leave through BattleStatusPublisher. The tutorial battle registers delegates for its events; each such
/// event pauses the battle until Resume.
/// </summary>
public class BattleStatus
{
	public enum EBattleState
	{
		DO_STEP,
		DELAY,
		END,
	}

	public enum TeachBattleEvent
	{
		e_startMoving,
		e_firstFire,
		e_battleEnd,
	}

	// Seconds GUIBattleMain waits after the last step before it ends the battle.
	public static float DELAY_TIME = 1.5f;
	// Main camera position before the battle; the camera goes back there when the battle is left.
	public static Vector3 CamOrignalPos = Vector3.zero;
	public static string FightCameraTrack = "FightCameraTrack";

	public BattleResult MBattleResult;
	public Action<GUIBattle> m_guiLoadedCallback;

	public bool _isPauseBattle = false;
	public bool _isBattleEnd = false;

	private EBattleState _mLogicState = EBattleState.END;
	private GUIBattleMain _mGUIBattleMain;
	private ISubscriber _mAttackStartSub;
	private BattleStatusPublisher _mPublisher = new BattleStatusPublisher();

	private Dictionary<TeachBattleEvent, Action<TeachBattleEvent>> _mTeachEvents = new Dictionary<TeachBattleEvent, Action<TeachBattleEvent>>();
	private List<TeachBattleEvent> _mFiredTeachEvents = new List<TeachBattleEvent>();

	public BattleStatus()
	{
		NetReceiver.Register<rennotia.GS2C_Battle_Res>(OnBattleRes);
	}

	private void OnBattleRes(rennotia.GS2C_Battle_Res res)
	{
		GUIRadarScan.Hide();
		if (res.errorCode != (int)PacketErrorCode.SUCCESS)
		{
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			return;
		}

		MBattleResult = ProtobufBuilder.BattleResProtocolToClient(res);
		Singleton<Globals>.Instance.MGameDataManager.FillEnemyPlayerData(MBattleResult);
		if (null != Singleton<Globals>.Instance.MTeachManager)
		{
			Singleton<Globals>.Instance.MTeachManager.NewEnterBattleEvent(Singleton<Globals>.Instance.MGameDataManager.MCurrentCopyData.MCopyBasicData.CopyID);
		}
		Initialize();
	}

	public void SetTeachEventDelegateType(TeachBattleEvent type, Action<TeachBattleEvent> del)
	{
		_mTeachEvents[type] = del;
	}

	/// <summary>
	/// Opens the battle windows for MBattleResult; GUIBattleMain shows the fleets and, after its
	/// opening, calls BeginBattleDoStep.
	/// </summary>
	public void Initialize()
	{
		_isPauseBattle = false;
		_isBattleEnd = false;
		_mLogicState = EBattleState.DELAY;
		_mFiredTeachEvents.Clear();

		if (null != Camera.main)
		{
			CamOrignalPos = Camera.main.transform.position;
		}

		if (null == _mAttackStartSub)
		{
			_mAttackStartSub = EventManager.Subscribe(WarshipPublisher.NAME + ":" + WarshipPublisher.EVENT_ATTACK_START);
			_mAttackStartSub.Handler = (args) =>
			{
				FireTeachEvent(TeachBattleEvent.e_firstFire);
			};
		}

		Action<GUIBattle> guiLoadedCallback = m_guiLoadedCallback;
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBattle>((gui) =>
		{
			if (null != guiLoadedCallback)
			{
				guiLoadedCallback(gui);
			}
		});

		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBattleMain>((gui) =>
		{
			_mGUIBattleMain = gui;
			gui.BeginBattleLogic();
		});
	}

	public void BeginBattleDoStep()
	{
		_mLogicState = EBattleState.DO_STEP;
		FireTeachEvent(TeachBattleEvent.e_startMoving);
	}

	public void Update()
	{
		if (_isPauseBattle)
		{
			return;
		}

		// An ended battle reaches END here, so a tutorial sees it only after its end event.
		if (_isBattleEnd)
		{
			_mLogicState = EBattleState.END;
			return;
		}

		if (_mLogicState == EBattleState.DO_STEP && null != _mGUIBattleMain)
		{
			_mGUIBattleMain.UpdateBattleLogic();
		}
	}

	public EBattleState GetLogicState()
	{
		return _mLogicState;
	}

	public void Resume()
	{
		_isPauseBattle = false;
	}

	/// <summary>
	/// Ends the battle once (after the last step or by the quick-fight button). The tutorial battle
	/// waits for its end event to be resumed and then releases it itself; other battles are left at
	/// once.
	/// </summary>
	public void EndBattleLogic()
	{
		if (_isBattleEnd)
		{
			return;
		}
		_isBattleEnd = true;

		if (FireTeachEvent(TeachBattleEvent.e_battleEnd))
		{
			return;
		}
		_mLogicState = EBattleState.END;

		if (null != MBattleResult && MBattleResult.BattleType != BattleType.TASK_TEACH)
		{
			Release();
		}
	}

	public void Release()
	{
		_mLogicState = EBattleState.END;
		_isBattleEnd = true;
		_isPauseBattle = false;

		if (null != _mAttackStartSub)
		{
			_mAttackStartSub.Unsubscribe();
			_mAttackStartSub = null;
		}
		_mTeachEvents.Clear();
		_mFiredTeachEvents.Clear();

		GUIManager guiManager = Singleton<Globals>.Instance.MGUIManager;
		GUIBattleMain battleMain = guiManager.GetGUIWindow<GUIBattleMain>();
		if (null != battleMain)
		{
			battleMain.Close();
		}
		GUIBattle battle = guiManager.GetGUIWindow<GUIBattle>();
		if (null != battle)
		{
			battle.Close();
		}
		_mGUIBattleMain = null;

		if (null != MBattleResult)
		{
			foreach (WarshipBattleEndCurrLife life in MBattleResult.ListWarshipBattleEndCurrLife)
			{
				Singleton<Globals>.Instance.MGameDataManager.MActorData.UpdateWarshipDataLife(life.ShipID, life.ShipCurrLife);
			}
			if (null != Singleton<Globals>.Instance.MTeachManager)
			{
				Singleton<Globals>.Instance.MTeachManager.NewBattleEndEvent();
			}
		}
		_mPublisher.Notify(BattleStatusPublisher.EVENT_LEAVE_BATTLE, new object[] { MBattleResult });
	}

	// Calls the tutorial's delegate for the event once per battle and pauses until Resume.
	private bool FireTeachEvent(TeachBattleEvent type)
	{
		Action<TeachBattleEvent> del;
		if (!_mTeachEvents.TryGetValue(type, out del) || null == del || _mFiredTeachEvents.Contains(type))
		{
			return false;
		}

		_mFiredTeachEvents.Add(type);
		_isPauseBattle = true;
		del(type);
		return true;
	}
}
