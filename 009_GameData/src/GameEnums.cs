/// <summary>
/// Numbered game enums for player gender, scene loading stage, ship equipment type and slot, skill
/// stage, talk stage and kind, device platform, warship rarity and camera zoom method.
/// </summary>
public enum PlayerGender
{
    GENDER_MALE = 1,
    GENDER_FEMALE = 2,
    GENDER_BOY = 3,
    GENDER_GIRL = 4,
}

public enum SceneState
{
    /// <summary>
    /// STATE_UNKNOW is 0, the default a SceneState field starts with.
    /// </summary>
    STATE_UNKNOW = 0,
    STATE_PREPARE_LOAD = 1,
    STATE_LOADING = 2,
    STATE_LOADED = 3,
}

public enum ShipEquipJuniorType
{
    WEAPON_CANNON = 1,
    WEAPON_AIRPLANE = 2,
    WEAPON_FISH = 3,
    HULL = 4,
    SHIP_BOARD = 5,
    ASSISTANT = 6,
    BIG_WEAPON_CANNON = 7,
    THICK_HULL = 8,
    THICK_SHIP_BOARD = 9,
}

public enum ShipEquipmentLocation
{
    /// <summary>
    /// Slots group by tens digit with the units digit as index, so SHIP_SIDE_ARMOR_2 is 42; MAX is
    /// 52, one past the last slot.
    /// </summary>
    GUN_PRIMARY = 11,
    GUN_1 = 21,
    HULL_ARMOR_1 = 31,
    SHIP_SIDE_ARMOR_1 = 41,
    SHIP_SIDE_ARMOR_2 = 42,
    ASSISTANT_EQUIP_1 = 51,
    MAX = 52,
}

public enum SkillState
{
    PREPARE = 0,
    FIRE = 1,
    FLY = 2,
    HIT_TARGET = 3,
    END = 4,
}

public enum TALKSTATE
{
    BEFORE = 1,
    MIDDLE = 2,
    ACCOMPLISH = 3,
    COMPLETE = 4,
    Other = 5,
}

public enum TALKTYE
{
    TALK1 = 1,
    TALK2 = 2,
    TALK3 = 3,
    TALK4 = 4,
}

public enum UserDeviceMode
{
    Android = 0,
    Apple = 1,
}

public enum WarshipRarityLevel
{
    Ding = 1,
    Bing = 2,
    Yi = 3,
    Jia = 4,
    Shen = 5,
}

public enum ZoomMethod
{
    Position = 0,
    FOV = 1,
}
