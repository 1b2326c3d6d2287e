// Replacement for the 91 (Nd) platform SDK bindings: the platform's forum and feedback pages, which
// do not exist here; each call is logged.
using UnityEngine;

public static class NdSDKAgent
{
	public static void EnterNdGameBBS()
	{
		Debug.Log("NdSDKAgent.EnterNdGameBBS");
	}
}

public static class U3dNdSender
{
	public static void EnterAppBBS()
	{
		Debug.Log("U3dNdSender.EnterAppBBS");
	}

	public static void NdUserFeedback()
	{
		Debug.Log("U3dNdSender.NdUserFeedback");
	}
}
