/*
 * Declares a protobuf-net reply with five nested message types. The top level carries a required
 * errorCode and taskId, five optional reward ints, a repeated list of Reward_Item and an optional
 * WarShip_Info. WarShip_Info in turn holds a WarShip_Basic_Info stat block, a WarShip_General, a
 * list of WarShip_Equipment and logicId. A sender fills the properties and lists, and protobuf-net
 * writes them by tag number. On the receiving side, absent optional ints read as zero, absent
 * strings as empty, absent sub-messages as null and absent lists as empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Manager_Task_Complete_Res")]
  public class GS2C_Manager_Task_Complete_Res
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor and then fills fields
    /// from the input. The field initializers run first and supply the value of anything the input
    /// omits.
    /// </summary>
    public GS2C_Manager_Task_Complete_Res() {}
    
    /// <summary>
    /// Required fields are written on every serialization, even when zero, so errorCode and taskId
    /// are always present in the bytes.
    /// </summary>
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _taskId;
    [ProtoMember(2, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
    /// <summary>
    /// The reward ints at tags 3 to 7 are optional with a zero default, and a zero is left off the
    /// wire. For example, rewardMoney 150 writes the key byte 0x18 (tag 3 shifted left three bits,
    /// wire type 0) and then the varint bytes 0x96 0x01, while rewardMoney 0 writes nothing.
    /// </summary>
    private int _rewardMoney = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = DataFormat.TwosComplement)]
    public int rewardMoney
    {
      get { return _rewardMoney; }
      set { _rewardMoney = value; }
    }
    /// <summary>
    /// Because a zero is never sent, a receiver cannot tell a zero reward from a field the sender
    /// never set.
    /// </summary>
    private int _rewardExp = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rewardExp
    {
      get { return _rewardExp; }
      set { _rewardExp = value; }
    }
    private int _rewardFeat = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"rewardFeat", DataFormat = DataFormat.TwosComplement)]
    public int rewardFeat
    {
      get { return _rewardFeat; }
      set { _rewardFeat = value; }
    }
    private int _rewardTechnology = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"rewardTechnology", DataFormat = DataFormat.TwosComplement)]
    public int rewardTechnology
    {
      get { return _rewardTechnology; }
      set { _rewardTechnology = value; }
    }
    private int _rewardContribution = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"rewardContribution", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rewardContribution
    {
      get { return _rewardContribution; }
      set { _rewardContribution = value; }
    }
    /// <summary>
    /// The field is readonly with an initializer, so rewardItems is never null and reads back as an
    /// empty list when no items arrive. Callers add or remove entries; they cannot assign a new
    /// list.
    /// </summary>
    private readonly List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> _rewardItems = new List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item>();
    /// <summary>
    /// Each element is written as its own length-delimited tag-8 entry (key byte 0x42). Three items
    /// yield three entries, and an empty list writes none. Decoding into an instance that already
    /// holds items appends to them.
    /// </summary>
    [ProtoMember(8, Name=@"rewardItems", DataFormat = DataFormat.Default)]
    public List<rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> rewardItems
    {
      // There is no setter; protobuf-net fills the list through this getter while decoding.
      get { return _rewardItems; }
    }
  
    /// <summary>
    /// Null by default and omitted when null. A reply that carries only rewards decodes with
    /// warshipInfo null, so check it before reading its members.
    /// </summary>
    private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info _warshipInfo = null;
    [ProtoMember(9, IsRequired = false, Name=@"warshipInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info warshipInfo
    {
      get { return _warshipInfo; }
      set { _warshipInfo = value; }
    }
    /// <summary>
    /// One reward entry whose five ints are all optional. An amount of 0 decodes as 0 whether or
    /// not the sender wrote it. Its tags 1 to 5 belong to this message alone and do not clash with
    /// tags 1 to 5 of the outer reply.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Reward_Item")]
    public class Reward_Item
    {
      public Reward_Item() {}
      
      private int _packType = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int packType
      {
        get { return _packType; }
        set { _packType = value; }
      }
      private int _serialNumber = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int serialNumber
      {
        get { return _serialNumber; }
        set { _serialNumber = value; }
      }
      private int _itemId = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _strengthenLevel = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
      public int strengthenLevel
      {
        get { return _strengthenLevel; }
        set { _strengthenLevel = value; }
      }
      /// <summary>
      /// amount is a plain varint: 5 takes one byte after its key, while a negative amount would
      /// take ten.
      /// </summary>
      private int _amount = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
    }
  
    /// <summary>
    /// Written inside tag 9 of the outer reply as one length-delimited block with its own tags 1 to
    /// 7. Its sub-messages and its list follow the same omit-when-default rules as the outer
    /// message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WarShip_Info")]
    public class WarShip_Info
    {
      public WarShip_Info() {}
      
      private int _shipId = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"shipId", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int shipId
      {
        get { return _shipId; }
        set { _shipId = value; }
      }
      /// <summary>
      /// Starts as an empty string to match DefaultValue. An empty name is therefore left off the
      /// wire, and a missing one decodes as empty rather than null.
      /// </summary>
      private string _shipName = "";
      [ProtoMember(2, IsRequired = false, Name=@"shipName", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string shipName
      {
        get { return _shipName; }
        set { _shipName = value; }
      }
      private int _typeID = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"typeID", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int typeID
      {
        get { return _typeID; }
        set { _typeID = value; }
      }
    
      /// <summary>
      /// Stays null unless assigned or present in decoded input; creating a WarShip_Info does not
      /// fill it.
      /// </summary>
      private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info _WarShipBasicInfo = null;
      [ProtoMember(4, IsRequired = false, Name=@"WarShipBasicInfo", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
      public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info WarShipBasicInfo
      {
        get { return _WarShipBasicInfo; }
        set { _WarShipBasicInfo = value; }
      }
    
      private rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General _warshipGeneral = null;
      [ProtoMember(5, IsRequired = false, Name=@"warshipGeneral", DataFormat = DataFormat.Default)]
      [DefaultValue(null)]
      public rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General warshipGeneral
      {
        get { return _warshipGeneral; }
        set { _warshipGeneral = value; }
      }
      /// <summary>
      /// Follows the same pattern as rewardItems: readonly and never null, with each
      /// WarShip_Equipment written as a separate tag-6 entry.
      /// </summary>
      private readonly List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> _warShipEquipment = new List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment>();
      [ProtoMember(6, Name=@"warShipEquipment", DataFormat = DataFormat.Default)]
      public List<rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> warShipEquipment
      {
        get { return _warShipEquipment; }
      }
    
      /// <summary>
      /// Tag numbers, not declaration order, tie each value to its field on the wire. Reordering
      /// members here leaves the bytes readable, but renumbering a tag breaks peers that use the
      /// old number.
      /// </summary>
      private int _logicId = default(int);
      [ProtoMember(7, IsRequired = false, Name=@"logicId", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int logicId
      {
        get { return _logicId; }
        set { _logicId = value; }
      }
    }
  
    /// <summary>
    /// Holds eleven optional int stats at tags 1 to 11, each sent only when non-zero. A ship with
    /// dodgeRate 0 produces no tag-8 entry, and the receiver still reads 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WarShip_Basic_Info")]
    public class WarShip_Basic_Info
    {
      public WarShip_Basic_Info() {}
      
      private int _Sea_Attack = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"Sea_Attack", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int Sea_Attack
      {
        get { return _Sea_Attack; }
        set { _Sea_Attack = value; }
      }
      private int _Submarine_Attack = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(2, IsRequired = false, Name=@"Submarine_Attack", DataFormat = DataFormat.TwosComplement)]
      public int Submarine_Attack
      {
        get { return _Submarine_Attack; }
        set { _Submarine_Attack = value; }
      }
      private int _Skill_Attack = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"Skill_Attack", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int Skill_Attack
      {
        get { return _Skill_Attack; }
        set { _Skill_Attack = value; }
      }
      private int _defense = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"defense", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int defense
      {
        get { return _defense; }
        set { _defense = value; }
      }
      /// <summary>
      /// life and maxLife are separate fields at tags 5 and 11. Nothing in this class ties one to
      /// the other.
      /// </summary>
      private int _life = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(5, IsRequired = false, Name=@"life", DataFormat = DataFormat.TwosComplement)]
      public int life
      {
        get { return _life; }
        set { _life = value; }
      }
      private int _hitRate = default(int);
      [ProtoMember(6, IsRequired = false, Name=@"hitRate", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int hitRate
      {
        get { return _hitRate; }
        set { _hitRate = value; }
      }
      private int _critRate = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(7, IsRequired = false, Name=@"critRate", DataFormat = DataFormat.TwosComplement)]
      public int critRate
      {
        get { return _critRate; }
        set { _critRate = value; }
      }
      private int _dodgeRate = default(int);
      [ProtoMember(8, IsRequired = false, Name=@"dodgeRate", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int dodgeRate
      {
        get { return _dodgeRate; }
        set { _dodgeRate = value; }
      }
      private int _ton = default(int);
      [ProtoMember(9, IsRequired = false, Name=@"ton", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int ton
      {
        get { return _ton; }
        set { _ton = value; }
      }
      private int _skillId = default(int);
      [ProtoMember(10, IsRequired = false, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int skillId
      {
        get { return _skillId; }
        set { _skillId = value; }
      }
      private int _maxLife = default(int);
      [ProtoMember(11, IsRequired = false, Name=@"maxLife", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int maxLife
      {
        get { return _maxLife; }
        set { _maxLife = value; }
      }
    }
  
    /// <summary>
    /// Uses the same five tags and int types as Reward_Item, so bytes written for one decode field
    /// for field into the other. They remain distinct C# types, and changing one layout does not
    /// change the other.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WarShip_Equipment")]
    public class WarShip_Equipment
    {
      public WarShip_Equipment() {}
      
      private int _packType = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int packType
      {
        get { return _packType; }
        set { _packType = value; }
      }
      private int _serialNumber = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int serialNumber
      {
        get { return _serialNumber; }
        set { _serialNumber = value; }
      }
      private int _itemId = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _strengthenLevel = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int strengthenLevel
      {
        get { return _strengthenLevel; }
        set { _strengthenLevel = value; }
      }
      private int _amount = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
    }
  
    /// <summary>
    /// Holds a single optional int. When generalListId is 0 but the instance is non-null, it
    /// serializes as an empty length-delimited entry under tag 5 of WarShip_Info. That entry still
    /// decodes to a non-null instance.
    /// </summary>
    [Serializable, ProtoContract(Name=@"WarShip_General")]
    public class WarShip_General
    {
      public WarShip_General() {}
      
      private int _generalListId = default(int);
      [ProtoMember(1, IsRequired = false, Name=@"generalListId", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int generalListId
      {
        get { return _generalListId; }
        set { _generalListId = value; }
      }
    }
  
  }
  
}
