/*
 * Describes one entry of a friend list for protobuf-net. roleId and Admiral_Name are required,
 * while the avatar, level, ranking and location are optional. GS2C_Friend_List_Res holds a
 * repeated list of these under its friendRes field.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend_Res")]
  public class Friend_Res {
    private int _roleId;
    private string _Admiral_Name;
    /// <summary>
    /// The optional strings start as the empty string, not null, and DefaultValue("") matches that.
    /// An empty value is therefore not written, and an absent field reads back as "".
    /// </summary>
    private string _Admiral_Avatar = "";
    /// <summary>
    /// level and Arena_Ranking read back as 0 when the sender left them out, so a real 0 cannot be
    /// told apart from a value that was never sent.
    /// </summary>
    private int _level = default(int);
    private int _Arena_Ranking = default(int);
    private string _location = "";

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Admiral_Name {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Avatar {
      get { return _Admiral_Avatar; }
      set { _Admiral_Avatar = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Arena_Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int Arena_Ranking {
      get { return _Arena_Ranking; }
      set { _Arena_Ranking = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string location {
      get { return _location; }
      set { _location = value; }
    }
  }
  
}
