/*
 * Describes one general as a protobuf-net message: a required list id, optional nested sections
 * for base info, degree, properties, skills, culture and pharmacy, two repeated Item_Pack lists, a
 * string and an integer. Each section is its own contract class declared inside Role_General and
 * stays null until set, so a reader may receive any subset of them and must test each for null.
 * Inside the sections, required integers are always written, while members with a DefaultValue are
 * skipped whenever they equal it and are restored from their initializers on reading. Tag numbers,
 * not names, identify members on the wire, so existing tags must keep their numbers.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General")]
  public class Role_General
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before filling it from
    /// the wire; every nested section class has one as well.
    /// </summary>
    public Role_General() {}
    

    /// <summary>
    /// Tag 1 and required, so it is written on every message even when it is 0.
    /// </summary>
    private int _generalListId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalListId
    {
      get { return _generalListId; }
      set { _generalListId = value; }
    }
    /// <summary>
    /// The null initializer matches DefaultValue(null). An unset base section writes nothing for
    /// tag 2, and after reading, the property stays null unless tag 2 was present.
    /// </summary>
    private Role_General.Role_General_Base _roleGeneralBase = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGeneralBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Base roleGeneralBase
    {
      get { return _roleGeneralBase; }
      set { _roleGeneralBase = value; }
    }
    /// <summary>
    /// Same null-by-default rule as the base section, applied to tag 3.
    /// </summary>
    private Role_General.Role_General_Degree _roleGeneralDegree = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Degree roleGeneralDegree
    {
      get { return _roleGeneralDegree; }
      set { _roleGeneralDegree = value; }
    }
    /// <summary>
    /// Null by default under tag 4. When present, its own members use -1 as their unsent default,
    /// as described on the Role_General_Property class.
    /// </summary>
    private Role_General.Role_General_Property _roleGeneralProperty = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleGeneralProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Property roleGeneralProperty
    {
      get { return _roleGeneralProperty; }
      set { _roleGeneralProperty = value; }
    }
    /// <summary>
    /// Null by default under tag 5. A non-null section with no skill ids is still written as a
    /// zero-length nested message, so it reads back as non-null, unlike a section left null.
    /// </summary>
    private Role_General.Role_General_Skill _roleGeneralSkill = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleGeneralSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Skill roleGeneralSkill
    {
      get { return _roleGeneralSkill; }
      set { _roleGeneralSkill = value; }
    }
    /// <summary>
    /// Get-only and created once, so it is never null. Each element is written as its own nested
    /// Item_Pack under tag 6, and decoding appends elements in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item_Pack> _roleGeneralEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();
    [global::ProtoBuf.ProtoMember(6, Name=@"roleGeneralEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item_Pack> roleGeneralEquipmentList
    {
      get { return _roleGeneralEquipmentList; }
    }
    
    /// <summary>
    /// Same list rules as the equipment list, under tag 7. The two lists share the Item_Pack type
    /// and are told apart only by their tag numbers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item_Pack> _roleGeneralArmySoulList = new global::System.Collections.Generic.List<Item_Pack>();
    [global::ProtoBuf.ProtoMember(7, Name=@"roleGeneralArmySoulList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item_Pack> roleGeneralArmySoulList
    {
      get { return _roleGeneralArmySoulList; }
    }
    
    /// <summary>
    /// Null by default under tag 8. Every member of the culture class is required, so a present
    /// section written by this class carries all seven integers.
    /// </summary>
    private Role_General.Role_General_Culture _roleGeneralCulture = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleGeneralCulture", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Culture roleGeneralCulture
    {
      get { return _roleGeneralCulture; }
      set { _roleGeneralCulture = value; }
    }
    /// <summary>
    /// Null by default under tag 9. All eighteen pharmacy members are required, so a present
    /// section carries every counter, zeros included.
    /// </summary>
    private Role_General.Role_General_Pharmacy _roleGeneralPharmacy = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleGeneralPharmacy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_General.Role_General_Pharmacy roleGeneralPharmacy
    {
      get { return _roleGeneralPharmacy; }
      set { _roleGeneralPharmacy = value; }
    }
    /// <summary>
    /// String under tag 10. When it equals its default it is not sent, and the reader keeps the
    /// initializer's value; nothing here parses its contents.
    /// </summary>
    private string _usedPotionNumList = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"usedPotionNumList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string usedPotionNumList
    {
      get { return _usedPotionNumList; }
      set { _usedPotionNumList = value; }
    }
    /// <summary>
    /// Under tag 11, zero is omitted and reads back as 0 from the initializer.
    /// </summary>
    private int _armySoulPoint = 0;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"armySoulPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int armySoulPoint
    {
      get { return _armySoulPoint; }
      set { _armySoulPoint = value; }
    }
  
    /// <summary>
    /// Identity section: three required members (generalId, isAdmiral, profession) that are always
    /// written, plus two optional strings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Base")]
    public class Role_General_Base
    {
      public Role_General_Base() {}
      
      private int _generalId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int generalId
      {
        get { return _generalId; }
        set { _generalId = value; }
      }
      /// <summary>
      /// Required bool encoded as a varint, so false is still written as a one-byte value after its
      /// key.
      /// </summary>
      private bool _isAdmiral;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isAdmiral
      {
        get { return _isAdmiral; }
        set { _isAdmiral = value; }
      }
      private int _profession;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int profession
      {
        get { return _profession; }
        set { _profession = value; }
      }
      /// <summary>
      /// The initializer must stay equal to the DefaultValue attribute: a value equal to the
      /// attribute is not written, and the reader relies on the initializer to restore it.
      /// admiralAvatar follows the same rule.
      /// </summary>
      private string _admiralName = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string admiralName
      {
        get { return _admiralName; }
        set { _admiralName = value; }
      }
      private string _admiralAvatar = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string admiralAvatar
      {
        get { return _admiralAvatar; }
        set { _admiralAvatar = value; }
      }
    }
  
    /// <summary>
    /// Three required integers, so every present degree section writes all of them even when they
    /// are 0. Nothing here ties generalExp to nextLevelExp; any pair of values is carried as given.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Degree")]
    public class Role_General_Degree
    {
      public Role_General_Degree() {}
      
      private int _generalDegree;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int generalDegree
      {
        get { return _generalDegree; }
        set { _generalDegree = value; }
      }
      private int _generalExp;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int generalExp
      {
        get { return _generalExp; }
        set { _generalExp = value; }
      }
      private int _nextLevelExp;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int nextLevelExp
      {
        get { return _nextLevelExp; }
        set { _nextLevelExp = value; }
      }
    }
  
    /// <summary>
    /// Every member starts at -1 and carries DefaultValue(-1), which lets a reader tell an unsent
    /// member from a real 0: an unsent member reads back as -1, while 0 is written and reads back
    /// as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Property")]
    public class Role_General_Property
    {
      public Role_General_Property() {}
      
      /// <summary>
      /// Skipping -1 also saves space. With TwosComplement, a negative int is sign-extended to a
      /// ten-byte varint, so writing -1 would cost 11 bytes with its key, while writing 0 under tag
      /// 1 costs two.
      /// </summary>
      private int _maxSeaAttack = -1;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxSeaAttack
      {
        get { return _maxSeaAttack; }
        set { _maxSeaAttack = value; }
      }
      private int _minSeaAttack = -1;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int minSeaAttack
      {
        get { return _minSeaAttack; }
        set { _minSeaAttack = value; }
      }
      private int _maxSubmarineAttack = -1;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxSubmarineAttack
      {
        get { return _maxSubmarineAttack; }
        set { _maxSubmarineAttack = value; }
      }
      private int _minSubmarineAttack = -1;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int minSubmarineAttack
      {
        get { return _minSubmarineAttack; }
        set { _minSubmarineAttack = value; }
      }
      private int _warShipDefense = -1;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int warShipDefense
      {
        get { return _warShipDefense; }
        set { _warShipDefense = value; }
      }
      private int _skillAddition = -1;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int skillAddition
      {
        get { return _skillAddition; }
        set { _skillAddition = value; }
      }
      private int _maxLife = -1;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxLife
      {
        get { return _maxLife; }
        set { _maxLife = value; }
      }
      /// <summary>
      /// Tags jump from 8 to 21 after this member. Tags 9 through 20 are unused by this class, and
      /// a new member must avoid the numbers already taken.
      /// </summary>
      private int _range = -1;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int range
      {
        get { return _range; }
        set { _range = value; }
      }
      /// <summary>
      /// Tags 16 and above need a two-byte key. For tag 21 as a varint field the key is (21
      /// &lt;&lt; 3) | 0 = 168, which exceeds 127 and so takes two bytes; tags 1 to 15 take one.
      /// </summary>
      private int _generalChivalrous = -1;
      [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int generalChivalrous
      {
        get { return _generalChivalrous; }
        set { _generalChivalrous = value; }
      }
      private int _generalCommand = -1;
      [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int generalCommand
      {
        get { return _generalCommand; }
        set { _generalCommand = value; }
      }
      private int _generalIntelligence = -1;
      [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int generalIntelligence
      {
        get { return _generalIntelligence; }
        set { _generalIntelligence = value; }
      }
      /// <summary>
      /// The four power members (tags 24 to 27) follow the same -1 default rule; this class sets no
      /// range or relation among them.
      /// </summary>
      private int _powerInitial = -1;
      [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int powerInitial
      {
        get { return _powerInitial; }
        set { _powerInitial = value; }
      }
      private int _powerTimeUp = -1;
      [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int powerTimeUp
      {
        get { return _powerTimeUp; }
        set { _powerTimeUp = value; }
      }
      private int _powerAttackedUp = -1;
      [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int powerAttackedUp
      {
        get { return _powerAttackedUp; }
        set { _powerAttackedUp = value; }
      }
      private int _powerAttackUp = -1;
      [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int powerAttackUp
      {
        get { return _powerAttackUp; }
        set { _powerAttackUp = value; }
      }
    }
  
    /// <summary>
    /// Holds only a repeated integer id list, so an empty list writes no bytes inside the section.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Skill")]
    public class Role_General_Skill
    {
      public Role_General_Skill() {}
      
      /// <summary>
      /// Not marked packed, so each id is written with its own tag key. Three small ids cost three
      /// keys plus three varints, and a negative id takes ten bytes under TwosComplement.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _skillIds = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"skillIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> skillIds
      {
        get { return _skillIds; }
      }
    }
  
    /// <summary>
    /// Seven required integers, split into base and temp modifiers for command, intelligence and
    /// chivalrous. All are written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Culture")]
    public class Role_General_Culture
    {
      public Role_General_Culture() {}
      
      private int _cultureNum;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cultureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int cultureNum
      {
        get { return _cultureNum; }
        set { _cultureNum = value; }
      }
      private int _baseCommandMod;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"baseCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int baseCommandMod
      {
        get { return _baseCommandMod; }
        set { _baseCommandMod = value; }
      }
      private int _baseIntelligenceMod;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"baseIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int baseIntelligenceMod
      {
        get { return _baseIntelligenceMod; }
        set { _baseIntelligenceMod = value; }
      }
      private int _baseChivalrousMod;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"baseChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int baseChivalrousMod
      {
        get { return _baseChivalrousMod; }
        set { _baseChivalrousMod = value; }
      }
      /// <summary>
      /// The temp members (tags 5 to 7) are separate fields from the base ones, and nothing in this
      /// class combines the two.
      /// </summary>
      private int _tempCommandMod;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tempCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int tempCommandMod
      {
        get { return _tempCommandMod; }
        set { _tempCommandMod = value; }
      }
      private int _tempIntelligenceMod;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"tempIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int tempIntelligenceMod
      {
        get { return _tempIntelligenceMod; }
        set { _tempIntelligenceMod = value; }
      }
      private int _tempChivalrousMod;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"tempChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int tempChivalrousMod
      {
        get { return _tempChivalrousMod; }
        set { _tempChivalrousMod = value; }
      }
    }
  
    /// <summary>
    /// Eighteen required counters in three blocks of six, grouped by tag: 1 to 6 for command, 11 to
    /// 16 for intelligence and 21 to 26 for chivalrous.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_General_Pharmacy")]
    public class Role_General_Pharmacy
    {
      public Role_General_Pharmacy() {}
      
      private int _pharmacyCommand1Num;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pharmacyCommand1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand1Num
      {
        get { return _pharmacyCommand1Num; }
        set { _pharmacyCommand1Num = value; }
      }
      private int _pharmacyCommand2Num;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pharmacyCommand2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand2Num
      {
        get { return _pharmacyCommand2Num; }
        set { _pharmacyCommand2Num = value; }
      }
      private int _pharmacyCommand3Num;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pharmacyCommand3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand3Num
      {
        get { return _pharmacyCommand3Num; }
        set { _pharmacyCommand3Num = value; }
      }
      private int _pharmacyCommand4Num;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pharmacyCommand4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand4Num
      {
        get { return _pharmacyCommand4Num; }
        set { _pharmacyCommand4Num = value; }
      }
      private int _pharmacyCommand5Num;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pharmacyCommand5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand5Num
      {
        get { return _pharmacyCommand5Num; }
        set { _pharmacyCommand5Num = value; }
      }
      private int _pharmacyCommand6Num;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pharmacyCommand6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyCommand6Num
      {
        get { return _pharmacyCommand6Num; }
        set { _pharmacyCommand6Num = value; }
      }
      /// <summary>
      /// Tags 7 to 10 are unused, so the intelligence block starts at 11. Only the tag numbers
      /// decide wire identity, not the order of the declarations.
      /// </summary>
      private int _pharmacyIntelligence1Num;
      [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pharmacyIntelligence1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence1Num
      {
        get { return _pharmacyIntelligence1Num; }
        set { _pharmacyIntelligence1Num = value; }
      }
      private int _pharmacyIntelligence2Num;
      [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"pharmacyIntelligence2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence2Num
      {
        get { return _pharmacyIntelligence2Num; }
        set { _pharmacyIntelligence2Num = value; }
      }
      private int _pharmacyIntelligence3Num;
      [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"pharmacyIntelligence3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence3Num
      {
        get { return _pharmacyIntelligence3Num; }
        set { _pharmacyIntelligence3Num = value; }
      }
      private int _pharmacyIntelligence4Num;
      [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"pharmacyIntelligence4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence4Num
      {
        get { return _pharmacyIntelligence4Num; }
        set { _pharmacyIntelligence4Num = value; }
      }
      private int _pharmacyIntelligence5Num;
      [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"pharmacyIntelligence5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence5Num
      {
        get { return _pharmacyIntelligence5Num; }
        set { _pharmacyIntelligence5Num = value; }
      }
      /// <summary>
      /// Tag 16 is the first tag in this class that needs a two-byte key, since 16 &lt;&lt; 3 =
      /// 128. This counter and all the chivalrous ones cost one byte more per field than the
      /// earlier counters.
      /// </summary>
      private int _pharmacyIntelligence6Num;
      [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"pharmacyIntelligence6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyIntelligence6Num
      {
        get { return _pharmacyIntelligence6Num; }
        set { _pharmacyIntelligence6Num = value; }
      }
      /// <summary>
      /// Chivalrous block, tags 21 to 26. Because each counter is required, a present section
      /// writes all six of them even when every one is 0.
      /// </summary>
      private int _pharmacyChivalrous1Num;
      [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"pharmacyChivalrous1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous1Num
      {
        get { return _pharmacyChivalrous1Num; }
        set { _pharmacyChivalrous1Num = value; }
      }
      private int _pharmacyChivalrous2Num;
      [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"pharmacyChivalrous2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous2Num
      {
        get { return _pharmacyChivalrous2Num; }
        set { _pharmacyChivalrous2Num = value; }
      }
      private int _pharmacyChivalrous3Num;
      [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"pharmacyChivalrous3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous3Num
      {
        get { return _pharmacyChivalrous3Num; }
        set { _pharmacyChivalrous3Num = value; }
      }
      private int _pharmacyChivalrous4Num;
      [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"pharmacyChivalrous4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous4Num
      {
        get { return _pharmacyChivalrous4Num; }
        set { _pharmacyChivalrous4Num = value; }
      }
      private int _pharmacyChivalrous5Num;
      [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pharmacyChivalrous5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous5Num
      {
        get { return _pharmacyChivalrous5Num; }
        set { _pharmacyChivalrous5Num = value; }
      }
      private int _pharmacyChivalrous6Num;
      [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"pharmacyChivalrous6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pharmacyChivalrous6Num
      {
        get { return _pharmacyChivalrous6Num; }
        set { _pharmacyChivalrous6Num = value; }
      }
    }
  
  }
}
