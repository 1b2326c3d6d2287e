/*
 * Reply with a required errorCode and a repeated tasks list of the nested GetAccept_TaskItem type.
 * Each item holds an optional taskId and taskCategory.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetAccept_Res")]
  public class GS2C_Task_GetAccept_Res {
    private int _errorCode;
    /// <summary>
    /// The list is readonly and created with the response, so tasks is never null. protobuf-net
    /// appends each decoded tag-2 entry to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Task_GetAccept_Res.GetAccept_TaskItem> _tasks = new global::System.Collections.Generic.List<GS2C_Task_GetAccept_Res.GetAccept_TaskItem>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Task_GetAccept_Res.GetAccept_TaskItem> tasks {
      get { return _tasks; }
    }

  /// <summary>
  /// GetAccept_TaskItem is nested, so it is referenced as
  /// GS2C_Task_GetAccept_Res.GetAccept_TaskItem. Both fields are optional, so an item with taskId
  /// and taskCategory both 0 encodes as an empty entry that still counts in the list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAccept_TaskItem")]
  public class GetAccept_TaskItem {
    private int _taskId = default(int);
    private int _taskCategory = default(int);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId {
      get { return _taskId; }
      set { _taskId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int taskCategory {
      get { return _taskCategory; }
      set { _taskCategory = value; }
    }
  }
  
  }
  
}
