/*
 * Resolves, for each PacketOpcode value, the message class sent in each direction and, for each
 * message class, the serializer model that handles it, and uses these to encode and decode
 * messages. Every lookup first calls Build. On its first completed run, Build scans the message
 * assembly, assigns each contract type to a model, indexes message classes by direction-tagged
 * name keys, and then matches every opcode value against the explicit tables and those keys.
 * RequestType, ReplyType and ModelOf return null when nothing matched. Encode and Decode throw
 * ArgumentException for a type that no model knows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// The message classes behind each PacketOpcode (request: client to server, reply: server to client)
/// and the serializer model (MySerialize1..7) that knows each class. Names are matched by rule
/// (C2GS_HEARTBEAT_REQ ~ C2GS_Heartbeat_Req, GS2C_ARENA_INFO_RES ~ GS2C_Arena_Info_Res); the pairs
/// whose names differ are listed in s_requests / s_replies.
/// </summary>
public static class PacketTypes
{
    /// <summary>
    /// Explicit request classes keyed by opcode. Match consults this table before any name rule, so
    /// an entry here wins even where the opcode's own name points the other way or would match
    /// another class.
    /// </summary>
    private static readonly Dictionary<PacketOpcode, Type> s_requests = new Dictionary<PacketOpcode, Type>
    {
        { PacketOpcode.CONFORM_SERVER_REQ, typeof(rennotia.C2LS_Confirm_Server_Req) },
        { PacketOpcode.USER_BINDING_REQ, typeof(rennotia.C2LS_Account_Bind_Req) },
        { PacketOpcode.USER_UNBINDING_REQ, typeof(rennotia.C2LS_Account_Unbind_Req) },
        { PacketOpcode.ACCOUNT_LOGIN_REQ, typeof(rennotia.Login_Req) },
        { PacketOpcode.GS2C_TEST_PALYER_INFO, typeof(rennotia.C2GS_Player_Req) },
        { PacketOpcode.C2GS_CREATE_ROLE_REQ, typeof(rennotia.Create_Player_Req) },
        { PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, typeof(rennotia.Enter_Game_Req) },
        { PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req) },
        { PacketOpcode.C2GS_RECONNECT_REQ, typeof(rennotia.C2GS_Reconnection_Req) },
        { PacketOpcode.Check_Player_Name_Cost_Req, typeof(rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req) },
        { PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, typeof(rennotia.C2GS_Skill_Change_Req) },
        { PacketOpcode.C2GS_CHANGE_GENERAL_EQUIP_REQ, typeof(rennotia.Pack_General_Change_Equipment_Req) },
        { PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, typeof(rennotia.Pack_Warship_Change_Equipment_Req) },
        { PacketOpcode.C2GS_GET_SHOP_INFO, typeof(rennotia.Item_Store_Get_All_Req) },
        { PacketOpcode.C2GS_BUY_ITEM, typeof(rennotia.Item_Store_Buy_Item_Req) },
        { PacketOpcode.C2GS_GET_BAG_INFO, typeof(rennotia.Pack_Get_All_Pack_Req) },
        { PacketOpcode.C2GS_SELL_ITEM, typeof(rennotia.Pack_Sell_Item_Req) },
        { PacketOpcode.C2GS_EXTEND_BAG_GRID, typeof(rennotia.Pack_Add_Pack_Req) },
        { PacketOpcode.C2GS_USE_ITEM, typeof(rennotia.Pack_Use_Item_Req) },
        { PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, typeof(rennotia.Pack_From_Temp_To_Other_Req) },
        { PacketOpcode.C2GS_CLEAN_UP_BAG_REQ, typeof(rennotia.Pack_Arrange_Pack_Req) },
        { PacketOpcode.C2GS_BUY_OIL_INGOT, typeof(rennotia.C2GS_Buy_Oil_Req) },
        { PacketOpcode.C2GS_BUY_XINGDONG_PRICE, typeof(rennotia.C2GS_Buy_Oil_Price_Req) },
        { PacketOpcode.EQUIPMENT_REINFORCE_CD_TIME, typeof(rennotia.Equipment_Get_Cooling_Req) },
        { PacketOpcode.EQUIPMENT_REINFORCE_CACULATE_REQ, typeof(rennotia.Equipment_Reinforc_Calculate_Req) },
        { PacketOpcode.C2GS_PORT_INVERT_INFO_REQ, typeof(rennotia.C2GS_Port_Invest_Info_Req) },
        { PacketOpcode.C2GS_PORT_INVERT_REQ, typeof(rennotia.C2GS_Port_Invest_Req) },
        { PacketOpcode.C2GS_GET_COPY_LIST_REQ, typeof(rennotia.C2GS_Copy_List_Req) },
        { PacketOpcode.C2GS_GET_SHIP_BLOOD_REQ, typeof(rennotia.C2GS_Add_Role_Current_Life_Use_Req) },
        { PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, typeof(rennotia.C2GS_Add_Role_Current_Life_Req) },
        { PacketOpcode.GS2C_COPY_DROP_RES, typeof(rennotia.C2GS_Copy_Fall_Req) },
        { PacketOpcode.C2GS_ENTER_BATTLE_REQ, typeof(rennotia.C2GS_Battle_Req) },
        { PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, typeof(rennotia.C2GS_Task_Complete_Req) },
        { PacketOpcode.C2GS_FOSTER_MOD_REQ, typeof(rennotia.C2GS_General_Foster_Modify_Req) },
        { PacketOpcode.C2GS_FOSTER_SAVE_REQ, typeof(rennotia.C2GS_General_Foster_Save_Req) },
        { PacketOpcode.ARENA_BATTLE_LOG_VIEW_REQ, typeof(rennotia.C2GS_Battle_Log_View_Req) },
        { PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, typeof(rennotia.C2GS_PortDefense_Create_Team_Req) },
        { PacketOpcode.CS2G_BUY_TREASURE_MAP_REQ, typeof(rennotia.C2GS_ArmySoul_Buy_Map_Req) },
        { PacketOpcode.CS2G_JUNHUN_ONEKEY_SWALLOW_REQ, typeof(rennotia.C2GS_ArmySoul_Composite_Req) },
        { PacketOpcode.CS2G_OPEN_TREASURE_MAP_REQ, typeof(rennotia.C2GS_ArmySoul_Create_Map_Req) },
        { PacketOpcode.CS2G_JUNHUN_GET_SYSTEM_PROMPT_REQ, typeof(rennotia.C2GS_ArmySoul_Get_Grub_Top_Req) },
        { PacketOpcode.CS2G_JUNHUN_GET_OPERATE_DATA_REQ, typeof(rennotia.C2GS_ArmySoul_Get_Map_Info_Req) },
        { PacketOpcode.CS2G_JUNHUN_GRUB_REQ, typeof(rennotia.C2GS_ArmySoul_Grub_Req) },
        { PacketOpcode.CS2G_JUNHUN_SWALLOW_REQ, typeof(rennotia.C2GS_ArmySoul_Swallow_Req) },
        { PacketOpcode.PLAYER_PUSH_INFO_REQ, typeof(rennotia.C2GS_Push_Info_Req) },
        { PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(rennotia.C2GS_Vip_Get_Player_Req) },
        { PacketOpcode.VIP_GET_INFO_LIST_REQ, typeof(rennotia.C2GS_Vip_Get_List_Req) },
        { PacketOpcode.EVULUTION_CHUANGONG_REQ, typeof(rennotia.Evolution_ChuanGong_Req) },
    };

    /// <summary>
    /// Explicit reply classes, consulted the same way. An opcode may appear here and in s_requests
    /// (GS2C_TEST_PALYER_INFO does) and then gets a class in each map.
    /// </summary>
    private static readonly Dictionary<PacketOpcode, Type> s_replies = new Dictionary<PacketOpcode, Type>
    {
        { PacketOpcode.CONFORM_SERVER_RES, typeof(rennotia.LS2C_Confirm_Server_Res) },
        { PacketOpcode.USER_BINDING_RES, typeof(rennotia.LS2C_Account_Bind_Res) },
        { PacketOpcode.USER_UNBINDING_RES, typeof(rennotia.LS2C_Account_Unbind_Res) },
        { PacketOpcode.ACCOUNT_LOGIN_RES, typeof(rennotia.Login_Res) },
        { PacketOpcode.GS2C_TEST_PALYER_INFO, typeof(rennotia.Player_Info) },
        { PacketOpcode.GS2C_CREATE_ROLE_RES, typeof(rennotia.Create_Player_Res) },
        { PacketOpcode.GS2C_LOGIN_GAME_SERVER_RES, typeof(rennotia.Enter_Game_Res) },
        { PacketOpcode.GS2C_UPDATE_FLEET_NAME_RES, typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res) },
        { PacketOpcode.GS2C_RECONNECT_RES, typeof(rennotia.GS2C_Reconnection_Res) },
        { PacketOpcode.Check_Player_Name_Cost_Res, typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res) },
        { PacketOpcode.GS2C_SKILL_CHANGE_INFO_RES, typeof(rennotia.GS2C_Skill_Change_Res) },
        { PacketOpcode.GS2C_CHANGE_GENERAL_EQUIP_RES, typeof(rennotia.Pack_General_Change_Equipment_Res) },
        { PacketOpcode.GS2C_PLAYER_INFO_CHANGE_RES, typeof(rennotia.GS2C_Send_Degree_Up_Res) },
        { PacketOpcode.GS2C_WARSHIP_CHANGE_EQUIPMENT_RES, typeof(rennotia.Pack_Warship_Change_Equipment_Res) },
        { PacketOpcode.GS2C_GET_SHOP_INFO, typeof(rennotia.Item_Store_Get_All_Res) },
        { PacketOpcode.GS2C_BUY_ITEM, typeof(rennotia.Item_Store_Buy_Item_Res) },
        { PacketOpcode.GS2C_GET_BAG_INFO, typeof(rennotia.Pack_Get_All_Pack_Res) },
        { PacketOpcode.GS2C_SELL_ITEM, typeof(rennotia.Pack_Sell_Item_Res) },
        { PacketOpcode.GS2C_EXTEND_BAG_GRID, typeof(rennotia.Pack_Add_Pack_Res) },
        { PacketOpcode.GS2C_USE_ITEM, typeof(rennotia.Pack_Use_Item_Res) },
        { PacketOpcode.GS2C_PICK_ITEM_TEMP_BAG, typeof(rennotia.Pack_From_Temp_To_Other_Res) },
        { PacketOpcode.GS2C_CLEAN_UP_BAG_RES, typeof(rennotia.Pack_Arrange_Pack_Res) },
        { PacketOpcode.GS2C_BUY_OIL_INGOT, typeof(rennotia.GS2C_Buy_Oil_Res) },
        { PacketOpcode.G2CS_BUY_XINGDONG_PRICE, typeof(rennotia.GS2C_Buy_Oil_Price_Res) },
        { PacketOpcode.EQUIPMENT_REINFORCE_CD_TIME, typeof(rennotia.Equipment_Get_Cooling_Res) },
        { PacketOpcode.EQUIPMENT_REINFORCE_CACULATE_RES, typeof(rennotia.Equipment_Reinforce_Calculate_Res) },
        { PacketOpcode.GS2C_OFTEN_ADD_OIL_RES, typeof(rennotia.GS2C_Add_Role_Oil_Res) },
        { PacketOpcode.GS2C_PORT_INVERT_INFO_RES, typeof(rennotia.GS2C_Port_Invest_Info_Res) },
        { PacketOpcode.GS2C_PORT_INVERT_RES, typeof(rennotia.GS2C_Port_Invest_Res) },
        { PacketOpcode.GS2C_GET_COPY_LIST_RES, typeof(rennotia.GS2C_Copy_List_Res) },
        { PacketOpcode.GS2C_GET_SHIP_BLOOD_RES, typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res) },
        { PacketOpcode.GS2C_ADD_SHIP_BLOOD_RES, typeof(rennotia.GS2C_Add_Role_Current_Life_Res) },
        { PacketOpcode.GS2C_COPY_DROP_RES, typeof(rennotia.GS2C_Copy_Fall_Res) },
        { PacketOpcode.GS2C_ENTER_BATTLE_RES, typeof(rennotia.GS2C_Battle_Res) },
        { PacketOpcode.GS2C_TASK_GETCOMPLETE_RES, typeof(rennotia.GS2C_Task_Complete_Res) },
        { PacketOpcode.GS2C_FOSTER_NEXT_ATTIBUTE_RES, typeof(rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res) },
        { PacketOpcode.GS2C_FOSTER_RESULT_RES, typeof(rennotia.GS2C_General_Foster_Saved_Res) },
        { PacketOpcode.ARENA_BATTLE_LOG_VIEW_RES, typeof(rennotia.GS2C_Battle_Log_View_Res) },
        { PacketOpcode.GS2C_REQUEST_REPEATE_RES, typeof(rennotia.GS2C_Error_Repeat_Request_Res) },
        { PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, typeof(rennotia.GS2C_PortDefense_Create_Team_Res) },
        { PacketOpcode.GS2C_BUY_TREASURE_MAP_RES, typeof(rennotia.GS2C_ArmySoul_Buy_Map_Res) },
        { PacketOpcode.GS2C_JUNHUN_ONEKEY_SWALLOW_RES, typeof(rennotia.GS2C_ArmySoul_Composite_Res) },
        { PacketOpcode.GS2C_OPEN_TREASURE_MAP_RES, typeof(rennotia.GS2C_ArmySoul_Create_Map_Res) },
        { PacketOpcode.GS2C_JUNHUN_GET_SYSTEM_PROMPT_RES, typeof(rennotia.GS2C_ArmySoul_Get_Grub_Top_Res) },
        { PacketOpcode.GS2C_JUNHUN_GET_OPERATE_DATA_RES, typeof(rennotia.GS2C_ArmySoul_Get_Map_Info_Res) },
        { PacketOpcode.GS2C_JUNHUN_GRUB_RES, typeof(rennotia.GS2C_ArmySoul_Grub_Res) },
        { PacketOpcode.GS2C_JUNHUN_SWALLOW_RES, typeof(rennotia.GS2C_ArmySoul_Swallow_Res) },
        { PacketOpcode.PLAYER_PUSH_INFO_RES, typeof(rennotia.GS2C_Push_Info_Res) },
        { PacketOpcode.VIP_GET_PLAYER_INFO_RES, typeof(rennotia.GS2C_Vip_Get_Player_Res) },
        { PacketOpcode.VIP_GET_INFO_LIST_RES, typeof(rennotia.GS2C_Vip_Get_List_Res) },
        { PacketOpcode.PAY_ND_SEND_STATUS_RES, typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res) },
        { PacketOpcode.EVULUTION_CHUANGONG_RES, typeof(rennotia.Evolution_ChuanGong_Res) },
        { PacketOpcode.GS2C_SYSTEM_NOTICE_REQ, typeof(rennotia.GS2C_System_Notice_Res) },
        { PacketOpcode.PORT_CONTEND_BATTLE_TITLE_NOTIFY_RES, typeof(rennotia.GS2C_Title_Res) },
        { PacketOpcode.GS2C_GM_GENERAL_MODIFY_VALUE, typeof(rennotia.GS2C_Manager_General_Modify_Value_Res) },
        { PacketOpcode.GS2C_GM_PLAYER_MODIFY_VALUE, typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res) },
        { PacketOpcode.GS2C_GM_ITEM_ADD, typeof(rennotia.GS2C_Manager_Item_Add_Res) },
        { PacketOpcode.GS2C_GM_ITEM_DELETE, typeof(rennotia.GS2C_Manager_Item_Delete_Res) },
        { PacketOpcode.GS2C_GM_TASK_COMPLETE, typeof(rennotia.GS2C_Manager_Task_Complete_Res) },
        { PacketOpcode.GS2C_GM_TECHNOLOGY_COMPLETE, typeof(rennotia.GS2C_Manager_Technology_Complete_Res) },
    };

    /// <summary>
    /// Direction prefixes that Core strips. Only the first one found is removed, compared without
    /// regard to case.
    /// </summary>
    private static readonly string[] s_prefixes = { "C2GS_", "C2LS_", "CS2G_", "GS2C_", "LS2C_", "G2CS_" };

    /// <summary>
    /// Keyed by the opcode's int value, so enum names that share a value resolve to the same entry.
    /// </summary>
    private static Dictionary<int, Type> s_requestMap;
    private static Dictionary<int, Type> s_replyMap;
    /// <summary>
    /// Assigned last in Build, after both opcode maps, so once Build sees it non-null the other two
    /// maps are already set.
    /// </summary>
    private static Dictionary<Type, TypeModel> s_models;
    /// <summary>
    /// Serializes Build so that two threads cannot scan and fill the maps at once.
    /// </summary>
    private static readonly object s_lock = new object();

    /// <summary>
    /// Null when no class matched this opcode value as a request.
    /// </summary>
    public static Type RequestType(PacketOpcode opcode)
    {
        Build();
        Type type;
        s_requestMap.TryGetValue((int)opcode, out type);
        return type;
    }

    /// <summary>
    /// Null when no class matched this opcode value as a reply.
    /// </summary>
    public static Type ReplyType(PacketOpcode opcode)
    {
        Build();
        Type type;
        s_replyMap.TryGetValue((int)opcode, out type);
        return type;
    }

    /// <summary>
    /// Null for a type that none of the seven models defines, even when that type was matched to an
    /// opcode.
    /// </summary>
    public static TypeModel ModelOf(Type type)
    {
        Build();
        TypeModel model;
        s_models.TryGetValue(type, out model);
        return model;
    }

    /// <summary>
    /// The message must be non-null, since its runtime type chooses the model. ToArray returns only
    /// the bytes written.
    /// </summary>
    public static byte[] Encode(object message)
    {
        TypeModel model = ModelOf(message.GetType());
        if (model == null)
            throw new ArgumentException("No serializer model knows " + message.GetType().FullName);
        MemoryStream stream = new MemoryStream();
        model.Serialize(stream, message);
        return stream.ToArray();
    }

    /// <summary>
    /// Reads only the count bytes starting at offset. Passing null as the existing value makes the
    /// model create a new instance of type, which the caller casts.
    /// </summary>
    public static object Decode(Type type, byte[] data, int offset, int count)
    {
        TypeModel model = ModelOf(type);
        if (model == null)
            throw new ArgumentException("No serializer model knows " + type.FullName);
        return model.Deserialize(new MemoryStream(data, offset, count), null, type);
    }

    /// <summary>
    /// Runs the full scan once: the first call that finishes assigns s_models, and every later call
    /// returns at the null check inside the lock. A run that throws leaves s_models null, so the
    /// next call scans again.
    /// </summary>
    private static void Build()
    {
        lock (s_lock)
        {
            if (s_models != null)
                return;

            // Order matters: a type defined by more than one model is bound to the first model in
            // this array.
            TypeModel[] models = { new MySerialize1(), new MySerialize2(), new MySerialize3(), new MySerialize4(), new MySerialize5(), new MySerialize6(), new MySerialize7() };
            Dictionary<Type, TypeModel> known = new Dictionary<Type, TypeModel>();
            List<Type> messages = new List<Type>();
            // Only the assembly that holds MySerialize1 is scanned, and only types carrying
            // ProtoContract are considered.
            foreach (Type type in typeof(MySerialize1).Assembly.GetTypes())
            {
                if (type.GetCustomAttribute<ProtoContractAttribute>() == null)
                    continue;
                // A type that no model defines gets no entry in known.
                foreach (TypeModel model in models)
                {
                    if (model.IsDefined(type))
                    {
                        known[type] = model;
                        break;
                    }
                }
                // Nested types and enums still get a model above but are never candidates for an
                // opcode. A contract type that no model defines is still a candidate.
                if (!type.IsNested && !type.IsEnum)
                    messages.Add(type);
            }

            // type name key -> type, per direction; a key that two types share is left to the tables
            Dictionary<string, Type> exact = new Dictionary<string, Type>();
            // The core key drops the direction prefix and the Req/Res suffix. The class
            // Pack_Sell_Item_Req, whose suffix says request, gets exact key ">packsellitemreq" and
            // core key ">packsellitem".
            Dictionary<string, Type> cores = new Dictionary<string, Type>();
            foreach (Type type in messages)
            {
                // For a class name, the suffix decides its side before the prefix does. A name
                // with neither, like Send_Item_Pack, gets the "?" side and is found only by
                // Match's last step.
                string side = Side(DirectionOf(type.Name, false));
                AddKey(exact, side + Flat(type.Name), type);
                AddKey(cores, side + Core(type.Name), type);
            }

            Dictionary<int, Type> requestMap = new Dictionary<int, Type>();
            Dictionary<int, Type> replyMap = new Dictionary<int, Type>();
            // GetValues yields one entry per name, so a value shared by several names comes up
            // once per name. The check below skips values that already matched.
            foreach (PacketOpcode opcode in Enum.GetValues(typeof(PacketOpcode)))
            {
                int value = (int)opcode;
                if (requestMap.ContainsKey(value) || replyMap.ContainsKey(value))
                    continue;
                // Collects every alias of this value so that Match can try each spelling.
                List<string> names = new List<string>();
                foreach (string name in Enum.GetNames(typeof(PacketOpcode)))
                {
                    if ((int)Enum.Parse(typeof(PacketOpcode), name) == value)
                        names.Add(name);
                }
                // Request and reply are matched independently, so one opcode value can hold a
                // class in both maps.
                Type request = Match(names, true, s_requests, opcode, exact, cores);
                Type reply = Match(names, false, s_replies, opcode, exact, cores);
                if (request != null)
                    requestMap[value] = request;
                if (reply != null)
                    replyMap[value] = reply;
            }

            s_requestMap = requestMap;
            s_replyMap = replyMap;
            s_models = known;
        }
    }

    /// <summary>
    /// Returns the first non-null hit of four steps: the explicit table, then the exact name, then
    /// the name core, then an undirected core. For GS2C_ARENA_INFO_RES as a reply, the alias's
    /// prefix says reply, so the exact key "&lt;gs2carenainfores" finds GS2C_Arena_Info_Res. For an
    /// alias ARENA_INFO_RES with no prefix, the exact key "&lt;arenainfores" misses, but the core
    /// key "&lt;arenainfo" finds the same class.
    /// </summary>
    private static Type Match(List<string> names, bool request, Dictionary<PacketOpcode, Type> table, PacketOpcode opcode,
        Dictionary<string, Type> exact, Dictionary<string, Type> cores)
    {
        Type type;
        if (table.TryGetValue(opcode, out type))
            return type;
        // an exact name of this direction first, then the name core of any alias; a class whose
        // name says no direction (Send_Item_Pack) only for an alias of this direction
        foreach (string name in names)
        {
            bool? direction = DirectionOf(name, true);
            // An alias whose own direction differs is skipped here. Keys poisoned by ambiguous
            // names hold null and are skipped by the type check.
            if (direction == request && exact.TryGetValue(Side(request) + Flat(name), out type) && type != null)
                return type;
        }
        foreach (string name in names)
        {
            // The alias's own direction is not checked in this step, so C2GS_QUIT_COPY_REQ, asked
            // for a reply, looks up "<quitcopy" and can find a reply class with that core.
            if (cores.TryGetValue(Side(request) + Core(name), out type) && type != null)
                return type;
        }
        foreach (string name in names)
        {
            bool? direction = DirectionOf(name, true);
            // An alias with no direction passes for both calls, so an undirected class found this
            // way can become both the request and the reply of that opcode.
            if ((direction == null || direction == request) && cores.TryGetValue(Side(null) + Core(name), out type) && type != null)
                return type;
        }
        // No match leaves the value out of this direction's map.
        return null;
    }

    /// <summary>
    /// Marks a key shared by two different types with null. Once null, the key stays null, because
    /// null never equals the next type; re-adding the same type keeps it.
    /// </summary>
    private static void AddKey(Dictionary<string, Type> keys, string key, Type type)
    {
        if (keys.ContainsKey(key) && keys[key] != type)
            keys[key] = null;
        else
            keys[key] = type;
    }

    // true: client to server; false: server to client; null: the name does not say.
    // Opcode names say it first by prefix (C2GS_QUIT_COPY_RES is a request), class names by suffix.
    private static bool? DirectionOf(string name, bool prefixFirst)
    {
        // "C2" covers C2GS and C2LS. CS2G and G2CS are checked on their own because they do not
        // start with C2 or GS2C.
        string upper = name.ToUpperInvariant();
        bool? byPrefix = null;
        if (upper.StartsWith("C2") || upper.StartsWith("CS2G"))
            byPrefix = true;
        else if (upper.StartsWith("GS2C") || upper.StartsWith("LS2C") || upper.StartsWith("G2CS"))
            byPrefix = false;
        bool? bySuffix = null;
        // _RRS counts as a reply suffix alongside _RES.
        if (upper.EndsWith("_REQ"))
            bySuffix = true;
        else if (upper.EndsWith("_RES") || upper.EndsWith("_RRS"))
            bySuffix = false;
        if (prefixFirst)
            return byPrefix ?? bySuffix;
        return bySuffix ?? byPrefix;
    }

    /// <summary>
    /// Undirected names get their own key space, so "?" keys never collide with request or reply
    /// keys.
    /// </summary>
    private static string Side(bool? request)
    {
        if (request == null)
            return "?";
        return request.Value ? ">" : "<";
    }

    /// <summary>
    /// Underscores and case are dropped, so GS2C_Arena_Info_Res and GS2C_ARENA_INFO_RES give the
    /// same key "gs2carenainfores".
    /// </summary>
    private static string Flat(string name)
    {
        return name.Replace("_", "").ToLowerInvariant();
    }

    /// <summary>
    /// Strips at most one direction prefix and then one four-character suffix, keeping the original
    /// case until Flat: LS2C_Confirm_Server_Res becomes Confirm_Server and then "confirmserver".
    /// </summary>
    private static string Core(string name)
    {
        foreach (string prefix in s_prefixes)
        {
            if (name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(prefix.Length);
                break;
            }
        }
        string upper = name.ToUpperInvariant();
        if (upper.EndsWith("_REQ") || upper.EndsWith("_RES") || upper.EndsWith("_RRS"))
            name = name.Substring(0, name.Length - 4);
        return Flat(name);
    }
}
