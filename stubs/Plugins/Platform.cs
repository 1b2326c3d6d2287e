// Stand-in for the phone platforms' SDK bindings (the app store / channel account SDK, the device
// bridge and the analytics SDK). Nothing here reaches a platform: an account call only changes the
// local state, nobody is ever signed in through the platform unless a caller sets it, and the
// analytics events are logged and kept.
using UnityEngine;

public static class ThirdPartyPlatform
{
	private static bool s_guestLogined;

	// Whether the platform says a guest account is signed in (never, unless set here).
	public static void SetGuestLogined(bool logined)
	{
		s_guestLogined = logined;
	}

	public static bool IsGuestLogined()
	{
		return s_guestLogined;
	}

	// The platform's register page: there is none, so no account comes of it.
	public static void Register()
	{
		Debug.Log("ThirdPartyPlatform.Register: no platform account service");
	}

	// Upgrading the guest to a platform account: there is none, the guest stays a guest.
	public static void Guest2Official()
	{
		Debug.Log("ThirdPartyPlatform.Guest2Official: no platform account service");
	}

	public static void EnterGameCenter()
	{
		Debug.Log("ThirdPartyPlatform.EnterGameCenter: no platform game centre");
	}

	// What the game does when the platform has logged the player out (the SDK's logout notice).
	public static event System.Action<bool> LoggedOut;

	public static void Logout(bool clearAccount)
	{
		s_guestLogined = false;
		Debug.Log("ThirdPartyPlatform.Logout(" + clearAccount + ")");
		if (null != LoggedOut)
			LoggedOut(clearAccount);
	}
}

public static class NativeConnectManager
{
	// The device model as the phone would report it: here, the system the program runs on.
	public static string GetMachineType()
	{
		return SystemInfo.operatingSystem;
	}
}

public class Statistics
{
	public enum CustomEventType
	{
		NewbieLogin,
		NewbieTeachScene,
		ChangeFleetName,
		MakeItem
	}

	public static readonly Statistics INSTANCE = new Statistics();

	public void CustomEventCall(CustomEventType type, params object[] args)
	{
		Debug.Log("Statistics " + type + " " + string.Join(",", System.Array.ConvertAll(args, a => "" + a)));
	}
}
