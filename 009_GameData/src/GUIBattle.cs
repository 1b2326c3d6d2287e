using UnityEngine;

using GameData.BattleGameData;

/// <summary>
/// The battle HUD, open for the whole battle: the quick-fight camera button, and in a copy's battle
/// the button that leaves the copy (after the EXIT_COPY confirmation). Outside the tutorial battle
/// (which its scene drives itself) it runs MBattleStatus every frame.
/// </summary>
public class GUIBattle : GUIWindow
{
	public UIButton quickFightCameraBtn;
	public UIButton leaveCopyBtn;

	public override void InitializeGUI()
	{
		if (_mIsLoaded) return;
		_mIsLoaded = true;

		GUILevel = 5;

		BattleResult result = Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult;
		leaveCopyBtn.Hide(null == result || result.BattleType != BattleType.COPY_BATTLE);
		leaveCopyBtn.SetValueChangedDelegate(delegate(IUIObject obj)
		{
			Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
			{
				gui.SetDialogType(EDialogType.EXIT_COPY, ItemDataManager.Instance.CopyDropData.PickupItemList.Count);
			}, EDialogStyle.DialogOkCancel, Singleton<GameStatusManager>.Instance.MCopyStatus.LeaveCopy);
		});
	}

	public void SetQuickFightCameraButtonVisible(bool visible)
	{
		quickFightCameraBtn.Hide(!visible);
	}

	protected override void Update()
	{
		base.Update();

		BattleStatus battleStatus = Singleton<GameStatusManager>.Instance.MBattleStatus;
		if (null == battleStatus.MBattleResult || battleStatus.MBattleResult.BattleType == BattleType.TASK_TEACH)
		{
			return;
		}
		battleStatus.Update();
	}
}
