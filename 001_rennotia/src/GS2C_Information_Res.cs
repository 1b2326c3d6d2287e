/*
 * Declares a statistics reply whose scalar counts are all optional ints with a default of 0, plus
 * the per-port entry it nests. protobuf-net writes only the counts that differ from 0, and a
 * receiver reads any missing count as 0. The counts run in field-number order: totals per
 * ship-type name, then a PvE group, then a PvP group. A 64-bit contribution total and a repeated
 * Port_Detail list follow.
 */
namespace rennotia
{
  /// <summary>
  /// Reply to the sect statistics request (opcode 12034): warship counts by type, PvE/PvP results,
  /// daily income, and the contribution of each port.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Information_Res")]
  public class GS2C_Information_Res
  {
    /// <summary>
    /// errorCode is the only required member, so it is the one field present in every reply, even
    /// when it is 0.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Overall warship total. Nothing in this class ties it to the per-type counts that follow, so
    /// their sum matches only if the sender keeps it so.
    /// </summary>
    private int _totalWarshipNum = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalWarshipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalWarshipNum
    {
      get { return _totalWarshipNum; }
      set { _totalWarshipNum = value; }
    }
    /// <summary>
    /// First of the per-type counts, fields 3 to 10, one per ship-type name as given. With
    /// DefaultValue 0, a type the player has none of adds no bytes.
    /// </summary>
    private int _cvNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cvNum
    {
      get { return _cvNum; }
      set { _cvNum = value; }
    }
    private int _bbNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bbNum
    {
      get { return _bbNum; }
      set { _bbNum = value; }
    }
    private int _bcNum = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bcNum
    {
      get { return _bcNum; }
      set { _bcNum = value; }
    }
    private int _caNum = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"caNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int caNum
    {
      get { return _caNum; }
      set { _caNum = value; }
    }
    private int _clNum = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clNum
    {
      get { return _clNum; }
      set { _clNum = value; }
    }
    private int _ddNum = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ddNum
    {
      get { return _ddNum; }
      set { _ddNum = value; }
    }
    private int _ssNum = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ssNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ssNum
    {
      get { return _ssNum; }
      set { _ssNum = value; }
    }
    /// <summary>
    /// ot8Num closes the plain per-type group at field 10. The PvE group below also has an ot9
    /// count, and the PvP group does not.
    /// </summary>
    private int _ot8Num = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ot8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ot8Num
    {
      get { return _ot8Num; }
      set { _ot8Num = value; }
    }
    /// <summary>
    /// The PvE results start at field 11. Each optional int is a varint, so a count under 128 costs
    /// two bytes with its tag: 11 victories encode as 58 0B.
    /// </summary>
    private int _pveVictoryNum = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"pveVictoryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveVictoryNum
    {
      get { return _pveVictoryNum; }
      set { _pveVictoryNum = value; }
    }
    private int _pveTotalKillNum = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pveTotalKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveTotalKillNum
    {
      get { return _pveTotalKillNum; }
      set { _pveTotalKillNum = value; }
    }
    private int _pveChestNum = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pveChestNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveChestNum
    {
      get { return _pveChestNum; }
      set { _pveChestNum = value; }
    }
    /// <summary>
    /// The PvP result fields are 14 to 16. They follow the PvE ones directly, so field numbers 11
    /// to 16 alternate between the two groups by meaning, not by number.
    /// </summary>
    private int _pvpVictoryNum = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"pvpVictoryNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpVictoryNum
    {
      get { return _pvpVictoryNum; }
      set { _pvpVictoryNum = value; }
    }
    /// <summary>
    /// An int, not a fraction. Whatever scale the sender fills it with reaches the client unchanged
    /// and must be read with that same scale.
    /// </summary>
    private int _pvpVictoryRate = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"pvpVictoryRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpVictoryRate
    {
      get { return _pvpVictoryRate; }
      set { _pvpVictoryRate = value; }
    }
    private int _pvpTotalKillNum = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pvpTotalKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpTotalKillNum
    {
      get { return _pvpTotalKillNum; }
      set { _pvpTotalKillNum = value; }
    }
    /// <summary>
    /// The daily income figures are fields 17 and 18, each dropped from the stream when 0.
    /// </summary>
    private int _dailyMoneyNum = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dailyMoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyMoneyNum
    {
      get { return _dailyMoneyNum; }
      set { _dailyMoneyNum = value; }
    }
    private int _dailyOilNum = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"dailyOilNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dailyOilNum
    {
      get { return _dailyOilNum; }
      set { _dailyOilNum = value; }
    }
    /// <summary>
    /// First of the PvE counts per ship-type name, fields 19 to 27. This group has both ot8 and ot9
    /// entries, nine fields in all.
    /// </summary>
    private int _pveCvNum = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"pveCvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveCvNum
    {
      get { return _pveCvNum; }
      set { _pveCvNum = value; }
    }
    private int _pveBbNum = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"pveBbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveBbNum
    {
      get { return _pveBbNum; }
      set { _pveBbNum = value; }
    }
    private int _pveBcNum = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"pveBcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveBcNum
    {
      get { return _pveBcNum; }
      set { _pveBcNum = value; }
    }
    private int _pveCaNum = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"pveCaNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveCaNum
    {
      get { return _pveCaNum; }
      set { _pveCaNum = value; }
    }
    private int _pveClNum = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"pveClNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveClNum
    {
      get { return _pveClNum; }
      set { _pveClNum = value; }
    }
    private int _pveDdNum = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"pveDdNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveDdNum
    {
      get { return _pveDdNum; }
      set { _pveDdNum = value; }
    }
    private int _pveSsNum = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"pveSsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveSsNum
    {
      get { return _pveSsNum; }
      set { _pveSsNum = value; }
    }
    private int _pveOt8Num = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"pveOt8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveOt8Num
    {
      get { return _pveOt8Num; }
      set { _pveOt8Num = value; }
    }
    private int _pveOt9Num = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"pveOt9Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pveOt9Num
    {
      get { return _pveOt9Num; }
      set { _pveOt9Num = value; }
    }
    /// <summary>
    /// The PvP per-type counts continue at field 28 and stop at pvpOt8Num, field 35, so there is no
    /// PvP ot9 count. Fields 36 and 37 are taken, so any new member needs a number above 37.
    /// </summary>
    private int _pvpCvNum = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"pvpCvNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpCvNum
    {
      get { return _pvpCvNum; }
      set { _pvpCvNum = value; }
    }
    private int _pvpBbNum = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"pvpBbNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpBbNum
    {
      get { return _pvpBbNum; }
      set { _pvpBbNum = value; }
    }
    private int _pvpBcNum = default(int);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"pvpBcNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpBcNum
    {
      get { return _pvpBcNum; }
      set { _pvpBcNum = value; }
    }
    private int _pvpCaNum = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"pvpCaNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpCaNum
    {
      get { return _pvpCaNum; }
      set { _pvpCaNum = value; }
    }
    private int _pvpClNum = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"pvpClNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpClNum
    {
      get { return _pvpClNum; }
      set { _pvpClNum = value; }
    }
    private int _pvpDdNum = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"pvpDdNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpDdNum
    {
      get { return _pvpDdNum; }
      set { _pvpDdNum = value; }
    }
    private int _pvpSsNum = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"pvpSsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpSsNum
    {
      get { return _pvpSsNum; }
      set { _pvpSsNum = value; }
    }
    private int _pvpOt8Num = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"pvpOt8Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpOt8Num
    {
      get { return _pvpOt8Num; }
      set { _pvpOt8Num = value; }
    }
    /// <summary>
    /// The only 64-bit value in the reply, so the total may pass the int range. It still encodes as
    /// a varint, so small totals stay short on the wire.
    /// </summary>
    private long _totalContribution = default(long);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"totalContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long totalContribution
    {
      get { return _totalContribution; }
      set { _totalContribution = value; }
    }
    /// <summary>
    /// Readonly and created with the object, so portDetail is never null and has no setter.
    /// protobuf-net adds one Port_Detail per incoming field 37, and each entry travels as its own
    /// length-delimited field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Port_Detail> _portDetail = new global::System.Collections.Generic.List<Port_Detail>();
    [global::ProtoBuf.ProtoMember(37, Name=@"portDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Port_Detail> portDetail
    {
      get { return _portDetail; }
    }
  }

  /// <summary>
  /// What one port produced for the player, as listed in GS2C_Information_Res.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Detail")]
  public class Port_Detail
  {
    /// <summary>
    /// All four fields are optional with default 0. A port entry holding only zeros is written as
    /// an empty sub-message: the field 37 tag AA 02, then the length 00.
    /// </summary>
    private int _portID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int portID
    {
      get { return _portID; }
      set { _portID = value; }
    }
    /// <summary>
    /// Oil and money from this port, each a plain int that is left out when 0.
    /// </summary>
    private int _produceOil = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"produceOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int produceOil
    {
      get { return _produceOil; }
      set { _produceOil = value; }
    }
    private int _produceMoney = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"produceMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int produceMoney
    {
      get { return _produceMoney; }
      set { _produceMoney = value; }
    }
    /// <summary>
    /// This per-port value is an int, while the reply's totalContribution is a long. The sum of
    /// many entries can outgrow an int even when each entry fits.
    /// </summary>
    private int _contribution = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int contribution
    {
      get { return _contribution; }
      set { _contribution = value; }
    }
  }
}
