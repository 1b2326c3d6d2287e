/*
 * Declares a protobuf-net reply with a required errorCode, two optional ints and an optional
 * nested Explore_Fall message. A zero int is left off the wire, and so is a null nested message. A
 * receiver that reads zero or null therefore cannot tell whether the sender set that value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"Explore_Skip_Res")]
  public class Explore_Skip_Res
  {
    public Explore_Skip_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The initializer matches DefaultValue. A field missing from the input therefore keeps the
    /// same zero that the writer left out.
    /// </summary>
    private int _currentExploreId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = DataFormat.TwosComplement)]
    public int currentExploreId
    {
      get { return _currentExploreId; }
      set { _currentExploreId = value; }
    }
    private int _farthestExploreId = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"farthestExploreId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int farthestExploreId
    {
      get { return _farthestExploreId; }
      set { _farthestExploreId = value; }
    }
  
    /// <summary>
    /// Stays null unless it is assigned or decoded from the input.
    /// </summary>
    private Explore_Fall _exploreFall = null;
    [DefaultValue(null)]
    [ProtoMember(4, IsRequired = false, Name=@"exploreFall", DataFormat = DataFormat.Default)]
    public Explore_Fall exploreFall
    {
      get { return _exploreFall; }
      set { _exploreFall = value; }
    }
  }
  
}
