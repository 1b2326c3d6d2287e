using UnityEngine;

using GameData.BattleGameData;

/// <summary>
/// The battle HUD, open for the whole battle: the quick-fight camera button. Outside the tutorial
/// battle (which its scene drives itself) it runs MBattleStatus every frame.
/// </summary>
public class GUIBattle : GUIWindow
{
	public UIButton quickFightCameraBtn;

	public override void InitializeGUI()
	{
		if (_mIsLoaded) return;
		_mIsLoaded = true;

		GUILevel = 5;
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
