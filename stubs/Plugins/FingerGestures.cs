// Replacement for the FingerGestures asset: the finger-move events the game listens to.
#pragma warning disable 0067
using UnityEngine;

public static class FingerGestures
{
	public delegate void FingerMoveEventHandler(int fingerIndex, Vector2 fingerPos);

	public static event FingerMoveEventHandler OnFingerMoveBegin;
	public static event FingerMoveEventHandler OnFingerMove;
	public static event FingerMoveEventHandler OnFingerMoveEnd;
}
