/*
 * Holds a protobuf-net payload: an order id, a status code, an optional amount, an optional role
 * id and a repeated list of BI_Pay_HandselResources_Mes entries. orderId and payStatus carry
 * IsRequired, so they are written even when payStatus is 0. virtualAmount and roleId are skipped
 * when they are 0.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Pay_Notify_Status_Req")]
  public class C2GS_Pay_Notify_Status_Req {
    private string _orderId;
    private int _payStatus;
    private int _virtualAmount = default(int);
    private int _roleId = default(int);
    /// <summary>
    /// The list is readonly and created up front, so it is never null. protobuf-net fills it in
    /// place on read, so decoded entries append to whatever it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string orderId {
      get { return _orderId; }
      set { _orderId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int payStatus {
      get { return _payStatus; }
      set { _payStatus = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"virtualAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int virtualAmount {
      get { return _virtualAmount; }
      set { _virtualAmount = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    /// <summary>
    /// The property is get-only, so callers add or clear entries on the returned list rather than
    /// assigning a new one. An empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> handselResourcesArray {
      get { return _handselResourcesArray; }
    }
  }
  
}
