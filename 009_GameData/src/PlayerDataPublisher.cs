/*
 * Sends player-data change events through the EventManager publisher base, identifying itself by
 * NAME through the overridden Name property. Each Notify method passes the whole PlayerData object
 * with one fixed event key, so listeners tell what changed only by the key, not by the payload.
 */
using UnityEngine;

public class PlayerDataPublisher : EventManager.Publisher
{
    public static string NAME = "PlayerData";
    /// <summary>
    /// Event keys: each Notify method below sends exactly one of these, one key per method.
    /// </summary>
    public static string EVENT_INFO_UPDATE = "InfoUpdate";
    public static string EVENT_LEVEL_UPDATE = "LevelUpdate";
    public static string EVENT_WORTH_UPDATE = "WorthUpdate";
    public static string EVENT_PROPERTY_UPDATE = "PropertyUpdate";
    public static string EVENT_VIP_UPDATE = "VipUpdate";
    public static string EVENT_GENERAL_UPDATE = "GeneralUpdate";
    public static string EVENT_FORMATION_UPDATE = "FormationUpdate";
    public static string EVENT_WARSHIP_UPDATE = "WarshipUpdate";

    /// <summary>
    /// Returns the static NAME field, so assigning NAME at runtime changes this value too.
    /// </summary>
    public override string Name 
    {
        get
        {
            return(NAME);
        }
    }

    public void NotifyInfoUpdate(PlayerData data)
    {
        Notify(EVENT_INFO_UPDATE, data);
    }

    public void NotifyLevelUpdate(PlayerData data)
    {
        Notify(EVENT_LEVEL_UPDATE, data);
    }

    public void NotifyWorthUpdate(PlayerData data)
    {
        Notify(EVENT_WORTH_UPDATE, data);
    }

    public void NotifyPropertyUpdate(PlayerData data)
    {
        Notify(EVENT_PROPERTY_UPDATE, data);
    }

    public void NotifyVipUpdate(PlayerData data)
    {
        Notify(EVENT_VIP_UPDATE, data);
    }


    public void NotifyGeneralUpdate(PlayerData data)
    {
        Notify(EVENT_GENERAL_UPDATE, data);
    }

    public void NotifyFormationUpdate(PlayerData data)
    {
        Notify(EVENT_FORMATION_UPDATE, data);
    }

    public void NotifyWarshipUpdate(PlayerData data)
    {
        Notify(EVENT_WARSHIP_UPDATE, data);
    }
}
