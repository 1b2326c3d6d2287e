// Replacement for the FingerGestures asset: the finger events the game listens to. The host reports a
// finger put down and lifted at a screen point (FingerDown, FingerUp), as the touch input would.
#pragma warning disable 0067
using UnityEngine;

public static class FingerGestures
{
	public delegate void FingerDownEventHandler(int fingerIndex, Vector2 fingerPos);
	public delegate void FingerUpEventHandler(int fingerIndex, Vector2 fingerPos, float timeHeldDown);
	public delegate void FingerMoveEventHandler(int fingerIndex, Vector2 fingerPos);

	public static event FingerDownEventHandler OnFingerDown;
	public static event FingerUpEventHandler OnFingerUp;
	public static event FingerMoveEventHandler OnFingerMoveBegin;
	public static event FingerMoveEventHandler OnFingerMove;
	public static event FingerMoveEventHandler OnFingerMoveEnd;

	public static void FingerDown(int fingerIndex, Vector2 fingerPos)
	{
		if (OnFingerDown != null)
			OnFingerDown(fingerIndex, fingerPos);
	}

	public static void FingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
	{
		if (OnFingerUp != null)
			OnFingerUp(fingerIndex, fingerPos, timeHeldDown);
	}
}
