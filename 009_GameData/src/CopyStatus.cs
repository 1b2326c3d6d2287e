using UnityEngine;

/// <summary>
/// The copy (dungeon) being played: pausing stops the enemies' AI while a dialog is open, and
/// reaching the exit shows the copy's drops (ItemDataManager.CopyDropData) in GUICopyDrop.
/// </summary>
public class CopyStatus
{
	private bool _mIsPause = false;

	public void Pause()
	{
		if (_mIsPause)
		{
			return;
		}
		_mIsPause = true;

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

		foreach (AIBase ai in Object.FindObjectsOfType(typeof(AIBase)))
		{
			ai.Resume();
		}
	}

	public void DisplayCopyDrops()
	{
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUICopyDrop>((gui) =>
		{
			gui.UpdateData();
		});
	}
}
