/*
 * Shared value types for the game: enums for stats, camps, items and bag slots, buildings,
 * dialogs, skills, login, loading and game states, plus two delegate signatures, a subscriber
 * interface and two small int structs. None of them carries behaviour, so their meaning lies in
 * their numeric values. Many enums set explicit starting values or skip ranges. Where 0 is left
 * unnamed, default(T) is not a named member.
 */
using System;
/// <summary>
/// Numbering starts at 1, so MaxHP is 1 and CritRate is 9, and 0 has no name.
/// </summary>
public enum AdditionAttibuteType
{
	MaxHP = 1,
	Defense,
	SeaAttack,
	SubmarineAttack,
	SkillAddition,
	Range,
	HitRate,
	DodgeRate,
	CritRate
}
public enum AffectorType
{
	DELAY_FLY_UP,
	DELAY_FADE
}
/// <summary>
/// Callback that receives the remaining time as a long.
/// </summary>
public delegate void CDTimingDelegate(long remainTime);
/// <summary>
/// The members take the distinct bits 1, 2, 4, 8 and 16 (LOOKAT is implicitly 2), so modes can be
/// combined with bitwise OR. There is no Flags attribute, so ToString on a combination prints the
/// number.
/// </summary>
public enum CameraBehaviourMode
{
	BEHAVIOUR_SMOOTH_FOLLOW = 1,
	BEHAVIOUR_SMOOTH_LOOKAT,
	BEHAVIOUR_SMOOTH_MOVE = 4,
	BEHAVIOUR_SMOOTH_ZOOM = 8,
	BEHAVIOUR_SMOOTH_TRACK_MOTION = 16
}
public enum CampType
{
	/// <summary>
	/// -1 stands apart from the real camps 1 to 4, and no member is 0.
	/// </summary>
	CAMP_RANDOM = -1,
	ALLIED_POWERS = 1,
	AXIS_POWSERS,
	NEUTRAL,
	UNLIMIT
}
public enum CardJuniorType
{
	SHIP,
	EQUIPMENT,
	FEMULAR
}
public enum CellType
{
	Weapon,
	Xczj,
	Ctzj,
	Fzbz
}
public enum ChangeActionType
{
	LOAD,
	UPLOAD
}
[Serializable]
public enum ColliderStyle
{
	BOX,
	SPHERE,
	MESH
}
/// <summary>
/// Failed is -1, and the in-progress and success states are 1 and 2, so 0 is unnamed.
/// </summary>
public enum CommodityPayState
{
	Failed = -1,
	Paying = 1,
	Success = 2
}
public enum CommodityState
{
	OnStore,
	OffStore
}
public enum CommodityType
{
	Recharge,
	GameInner
}
public enum CountryID
{
	COUNTRY_ENGLAND = 800000001,
	COUNTRY_GERMANY = 800000002
}
public enum CurrencyType
{
	Diamond,
	//RMB
	RmbYuan,
	RmbJiao,
	RmbFen
}
public enum DAILYTASKTYPE
{
	STRENGEQUIP = 1,
	DEVELOPSOUL,
	LEARNCARD,
	FIGHTBATTLE,
	BEATBATTLE,
	REWARD,
	PKTASK,
	ELITECOPY,
	CHUANGDANG,
	FLOWER,
	PURSUITCARD,
	OTHER
}
public struct DayData
{
	public int money;

	public int Oil;

	public int itemid;
}
public enum DoctrineEquipType
{
	WEAPON_CANNON = 1,
	WEAPON_AIRPLANE,
	WEAPON_FISH,
	HULL,
	SHIP_BOARD,
	ASSISTANT
}
/// <summary>
/// MAX is 4, one past the last slot, so a loop from 1 to MAX-1 covers every slot.
/// </summary>
public enum DoctrineEquipmentLocation
{
	EQUIP_1 = 1,
	EQUIP_2,
	EQUIP_3,
	MAX
}
public enum DropTargetGUI
{
	BAG,
	GENERAL_BAG,
	EQUIP,
	GENERAL_EQUIP,
	SKILL,
	SHOP,
	BLACK_MARKET,
	SCENE
}
public enum DropTargetType
{
	ITEM,
	SKILL
}
public enum DropType
{
	BATTLE,
	COPY
}
/// <summary>
/// The explicit values make some names share a number: JuXianLou and SHIPYARD are both 7, and
/// YanWuTang and TECHNOLOGY are both 8. A cast from 7 therefore equals both, and ToString may
/// return either name. The values 12 to 14 are unused.
/// </summary>
public enum EBuildingType
{
	TTRN = 1,
	DEFENCE_FACILITY,
	MATERIALS_CENTRE,
	DIRECTORATE,
	PLAYER_PORT,
	MARINE_BOARD,
	SHIPYARD,
	TECHNOLOGY,
	OIL_REFINERY,
	STATUE,
	BLACK_MARKET = 11,
	JuXianLou = 7,
	YanWuTang,
	GuanShiFang = 15,
	YuanBaoLou,
	ChuanDangJianghu,
}
public enum EDialogStyle
{
	DialogOk,
	DialogOkCancel,
	DialogOkGoto,
	DialogOkCancelGoto
}
/// <summary>
/// Values are implicit from 0 in listed order, so inserting a member in the middle renumbers every
/// later one. Nothing is pinned to -1 and is not shifted.
/// </summary>
public enum EDialogType
{
	SELL_ITEM,
	EXTEND_BAG,
	TEMP_BAG,
	HQ_DISMISS_GENERAL,
	DISMISS_GENERAL,
	ADD_BATTLE_NUM,
	NOSELECT_TARGET,
	REDUCE_BATTLE_CD,
	RANKING_BATTLE_NUM_ZERO,
	EQUIPMENT_REINFORCE,
	SWEEP_SPEED,
	PORT_INVEST,
	PORT_INVEST_OK,
	CARD_GOLD_REINFORCE,
	REINFORCE_CACULATE,
	MODIFY_NAME_COST,
	FIRST_RECHARGE,
	RECHARGE_TIPS,
	CARD_ACTIVE_SLOT,
	TASKDAILY_IMMEDIATELY,
	TASKDAILY_GAVEUP,
	TASKDAILY_ALLFINISHED,
	FREE_ADD_BLOOD,
	INGOT_ADD_BLOOD,
	BATTLE_FAILED_PROMPT,
	MULTIPLE_LOGIN,
	CHECK_VERSION,
	CHECK_NETWORK,
	QUIT_GAME,
	BUY_OIL_INGOT,
	PORT_DEFENSE_INGOT,
	PORT_DEFENSE_MONEY,
	PORT_DEFENSE_EXIT_DEFENSE,
	PORT_DEFENSE_START_BATTLE_NOFULL,
	PORT_VIE_INGOT_INSPIRE,
	PORT_VIE_MONEY_INSPIRE,
	PORT_VIE_ORDER,
	JUNHUN_UNSEAL_BAG,
	JUNHUN_GOLD_DIG,
	JUNHUN_BUY_TREASURE_MAP,
	JUNHUN_SWALLOW,
	JUNHUN_EXP,
	TEACH_WARN,
	JUNHUN_ONEKEY,
	Friend_delete_ask,
	Friend_forbiddeng_ask,
	INGOT_EXCHANGE,
	TASK_BATTLE,
	TASK_NOBATTLE,
	TASK_TRACE_LEVELUP,
	LANTU_SHIP11,
	LANTU_SHIP12,
	LANTU_SHIP13,
	EXIT_COPY,
	FORBID_SELL_SHIP,
	SELL_SHIP,
	USE_GOLD_POTION,
	TECH_SUCCESS,
	TECH_FORMATION_SUCCESS,
	TECH_NORMAL_RESEARCH,
	TECH_NEEDVIP_RESEARCH,
	SWITCH_SERVER,
	LOGOUT_GUEST,
	LOGOUT,
	GUEST_PAY,
	RANK_REWARD,
	DIAMOND_REWARD,
	ARENA_VIEW_LOG,
	ELITE_COPY_REFRESH,
	USING_FORMATION,
	EVOLUTION_PLACE_CHOICE,
	EVOLUTION_REFRESH_PLACE,
	EVOLUTION_CHUANGONG,
	PRODUCT_YUANBAO,
	ND_FORCE_UPDATE,
	ND_NORMAL_UPDATE,
	REGISTER_ACCOUNT,
	EXPLORATION_SKIP_COST
	,EXPLORATION_BuyCommand
	,EXPLORATION_BuyInspire
	,EXPLORATION_REFRESH_COST
	,EXPLORATION_FIGHT_FAIL
	,RANKWORSHIPREWARD1
	,RANKWORSHIPREWARD2
	,MONTH_CARD_LINGQU
	,
	Nothing = -1
}
/// <summary>
/// The same numbers appear in EWarshipTypeID, so 1230000001 is both CARRIER_GENERAL and
/// AIRCRAFT_CARRIER. 1230000000 is the only value here with no counterpart there.
/// </summary>
public enum EGeneralProfession
{
	ALL_ADAPTED = 1230000000,
	CARRIER_GENERAL = 1230000001,
	SURFACE_SHIP_GENERAL = 1230000002,
	SUBMARINE_GENERAL = 1230000005
}
public enum EHitParticleType
{
	HIT_PARTICLE_PRIMARY,
	HIT_PARTICLE_ASSISTANT,
	HIT_PARTICLE_WATER_SURFACE
}
public enum ELoginState
{
	NOT_CONNECT,
	CONNECTING,
	CONNECTED,
	LOGINNING,
	LOGIN_FINISHED,
	LOGIN_FAILED
}
public enum EMotionTrackType
{
	TYPE_NONE,
	TYPE_MISSILE,
	TYPE_TORPEDO,
	TYPE_ARI_PLANE_GROUP,
	TYPE_INVALID
}
/// <summary>
/// Values run 1 to 3, then jump to 9, 10 and 11, so 4 to 8 are unnamed.
/// </summary>
public enum ESkillType
{
	ACTIVE = 1,
	PASSIVE,
	TYPE3,
	SINGLE_NIVOSE = 9,
	GROUP_NIVOSE,
	GROUP_REPAIR_NIVOSE
}
public enum ESpriteData
{
	BtnFormationOK,
	BtnEquipControl,
	BtnLoad2Formation,
	BtnUnLoad,
	BtnChangePosition,
	BtnClose
}
public enum ETextAnchor
{
	MiddleCenter,
	MiddleLeft
}
public enum EType
{
	TYPE_TALK = 1,
	TYPE_KILL,
	TYPE_PASS,
	TYPE_TOPOS,
	TYPE_JuQing
}
public enum EWarshipType
{
	CARRIER = 1,
	SURFACE_SHIP,
	SUBMARINE,
	UNKNOWN
}
public enum EWarshipTypeID
{
	AIRCRAFT_CARRIER = 1230000001,
	SURFACE_CRAFT = 1230000002,
	SURFACE_CRAFT_1 = 1230000003,
	SURFACE_CRAFT_2 = 1230000004,
	UNDER_WATER_CRAFT = 1230000005,
	SURFACE_CRAFT_3 = 1230000006,
	SURFACE_CRAFT_4 = 1230000007,
	SURFACE_CRAFT_5 = 1230000008,
	SURFACE_CRAFT_6 = 1230000009
}
public enum GLEquipJuniorType
{
	WEAPON = 1,
	SWORD,
	CAP,
	UNIFORM,
	MEDAL,
	BOOK
}
public enum GameLanguage
{
	LANGUAGE_CN,
	LANGUAGE_EN,
	LANGUAGE_JP,
	LANGUAGE_OTHER
}
public enum GameState
{
	GAME_STATE_INVALID,
	GAME_STATE_INITIAL,
	GAME_STATE_LOGIN,
	GAME_STATE_LOADING,
	GAME_STATE_ROLE_CREATE,
	GAME_STATE_PORT,
	GAME_STATE_COPY,
	GAME_STATE_BATTLE,
	GAME_STATE_PLAYER_DOCK,
	GAME_STATE_QUIT
}
public enum GeneralEquipLocation
{
	WEAPON = 1,
	SWORD,
	CAP,
	UNIFORM,
	MEDAL,
	BOOK,
	MAX
}
public enum GeneralState
{
	NOT_RECRUIT = 1,
	CANNOT_RECRUIT,
	RECRUITED,
	DISMISSED
}
public enum HQRecruitType
{
	RECRUIT,
	RECALL,
	DISMISS
}
/// <summary>
/// Signature for a handler that receives one Packet.
/// </summary>
public delegate void HandlePacketDelegate(Packet p);
/// <summary>
/// The handler can only be assigned, never read, and it takes its arguments as an object array, so
/// an implementer must cast each element to the type it expects.
/// </summary>
public interface ISubscriber
{
	Action<object[]> Handler
	{
		set;
	}
	void Unsubscribe();
}
/// <summary>
/// Values run 1 to 8 and skip 9, then JUNHUN is 10 and ZHENTU is 11.
/// </summary>
public enum ItemMajorType
{
	GENERAL_EQUIP = 1,
	SHIP_EQUIP,
	MATERIAL,
	GIFT_PACKAGE,
	EXPENDABLE,
	SHIP_CARD,
	EQUIPMENT_CARD,
	FEMULAR_CARD,
	JUNHUN = 10,
	ZHENTU
}
public enum ItemRarityLevel
{
	WHITE = 1,
	GREEN,
	BLUE,
	PURPLE,
	ORANGE,
	RED
}
public enum ItemSlotState
{
	UNLOCK = 1,
	LOCK,
	DISABLE
}
/// <summary>
/// Values are grouped by range: bag kinds 11 to 18, equipment slots 31 to 33, shop kinds 50 and 51,
/// and 100. NUM is 101, one past the highest.
/// </summary>
public enum ItemSlotType
{
	TEMP_BAG = 11,
	GENERAL_BAG,
	SHIP_BAG,
	OTHER_BAG,
	SHIP_CARD_BAG,
	EQU_CARD_BAG,
	PILL_CARD_BAG,
	JUNHUN_BAG,
	GENERAL_EQUIPMENT = 31,
	SHIP_EQUIPMENT,
	JUNHUN_EQUIPMENT,
	SHOP = 50,
	BLACK_MARKET,
	JUNHUN_TREASURE_MAP = 100,
	NUM = 101
}
public enum ItemStrengthenLevel
{
	STAR_1 = 1
}
public enum JunHunEquipmentLocation
{
	EQUIP_1 = 1,
	EQUIP_2,
	EQUIP_3,
	MAX
}
public enum LoadingState
{
	INVALID,
	NOT_CONNECT,
	CONNECTING_LOGIN,
	CONNECTED_LOGIN,
	CONNECT_LOGIN_FAILED,
	CONNECTING_GAME,
	CONNECTED_GAME,
	CONNECT_GAME_FAILED,
	REQUEST_CHANGE_SCENE,
	RECEIVE_CHANGE_SCENE,
	LOAD_SCENE,
	LOADING_SCENE,
	LOADED_SCENE,
	END
}
public struct LoginDayData
{
	public int itemTypeId;

	public int itemCount;
}
public enum MoveMethod
{
	METHOD_FIXED_POSITION = 0,
	METHOD_FIXED_DIRECTION = 1
}
/// <summary>
/// Values run 0 to 12 in listed order, and None is pinned to -1.
/// </summary>
public enum OutputVersionDefs
{
	Windows,
	Nd91Android,
	Nd91iPhone,
	DordanoAndroid,
	GfaniPhone,
	UCAndroid,
	UCiPhone,
	PPAndroid,
	PPiPhone,
	MiAndroid,
	MiiPhone,
	AppStore,
	WPay,
	None = -1
}
/// <summary>
/// SUCCESS is 10000 and the next four follow as 10001 to 10004, while VERSION_NEED_UPDATE jumps to
/// 10037.
/// </summary>
public enum PacketErrorCode
{
	SUCCESS = 10000,
	UNKNOW,
	INVALID_CLIENT_PARAMETER,
	LOGIN_FAILED,
	INVALID_ACCOUNT,
	VERSION_NEED_UPDATE = 10037
}
public enum PacketModule
{
	Invalid,
	Login,
	Item,
	Shop,
	BluePrint
}
