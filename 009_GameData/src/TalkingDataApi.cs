/*
 * Chainable builders for purchase records and user profiles, plus a static TalkingDataGA facade
 * that accepts them. Every TalkingDataGA method has an empty body, so calls such as Login or
 * Purchase return without effect and their arguments are discarded.
 */
using System.Collections.Generic;
/// <summary>
/// Each setter stores one field and returns the same instance, so calls can chain, e.g. new
/// TDGAPurchaseInfo().setItemId(id).setItemNumber(2). The string fields start as empty strings, so
/// unset ones are not null, and the numeric fields default to 0.
/// </summary>
public class TDGAPurchaseInfo
{
	public double virtualCurrency;
	public int virtualCurrencyType;

	public int itemNumber;

	public int purchaseType;

	public string itemId = string.Empty;

	public string itemName = string.Empty;

	public string itemType = string.Empty;

	public TDGAPurchaseInfo setVirtualCurrency(double vc)
	{
		this.virtualCurrency = vc;
		return this;
	}

	public TDGAPurchaseInfo setVirtualCurrencyType(int type)
	{
		this.virtualCurrencyType = type;
		return this;
	}

	public TDGAPurchaseInfo setItemId(string id)
	{
		this.itemId = id;
		return this;
	}

	public TDGAPurchaseInfo setItemName(string name)
	{
		this.itemName = name;
		return this;
	}

	public TDGAPurchaseInfo setItemType(string type)
	{
		this.itemType = type;
		return this;
	}

	public TDGAPurchaseInfo setItemNumber(int number)
	{
		this.itemNumber = number;
		return this;
	}

	public TDGAPurchaseInfo setPurchaseType(int type)
	{
		this.purchaseType = type;
		return this;
	}
}
/// <summary>
/// Uses the same chaining setters as TDGAPurchaseInfo. An unset profile keeps age and level at 0,
/// an empty id and account, TDGAGender.Male and TDGAAccountType.Default.
/// </summary>
public class TDGAUserProfile
{
	public int mAge;

	public int mUserLevel;

	public string mUserId = string.Empty;

	public TDGAGender mSex = TDGAGender.Male;

	public TDGAAccountType mAccountType = TDGAAccountType.Default;

	public string mAccount = string.Empty;

	public TDGAUserProfile setUserId(string userId)
	{
		this.mUserId = userId;
		return this;
	}

	public TDGAUserProfile setAccountType(TDGAAccountType type)
	{
		this.mAccountType = type;
		return this;
	}

	public TDGAUserProfile setAccount(string account)
	{
		this.mAccount = account;
		return this;
	}

	public TDGAUserProfile setSex(TDGAGender sex)
	{
		this.mSex = sex;
		return this;
	}

	public TDGAUserProfile setAge(int age)
	{
		this.mAge = age;
		return this;
	}

	public TDGAUserProfile setUserLevel(int userLevel)
	{
		this.mUserLevel = userLevel;
		return this;
	}
}
public class TalkingDataGA
{
	private string unityVersion = "1.0.1";

	public static void SessionStarted(string appKey, string channelId)
	{
	}

	public static void SessionStoped()
	{
	}

	public static void CustomEvent(string actionId, string actionName, Dictionary<string, object> parameters, int level)
	{
	}

	public static void Login(TDGAUserProfile userProfile, string gameServer)
	{
	}

	public static void Logout()
	{
	}

	public static void UpdateUserProfile(TDGAUserProfile userProfile)
	{
	}

	public static void UpdateLevel(int level)
	{
	}

	public static void MissionCompleted(string missionName, int level)
	{
	}

	public static void Charge(TDGAChargeInfo chargeInfo, int level)
	{
	}
	
	public static void Purchase(TDGAPurchaseInfo purchaseInfo, int level)
	{
	}
}
