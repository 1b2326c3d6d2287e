/*
 * Defines two protobuf-net requests: an empty port-defense entry request, and a recharge state
 * update carrying a channel id, an order id string and a state code, all required.
 */
using System;
using ProtoBuf;

namespace rennotia
{
   /// <summary>
   /// With no members, this class encodes to zero bytes.
   /// </summary>
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_PortDefense_Enter_Req")]
    public class C2GS_PortDefense_Enter_Req
    {
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Recharge_Update_State_Req")]
    public class C2GS_Recharge_Update_State_Req
    {
        private int _channelId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// No initializer, so orderId starts null until the caller sets it; the two ints around it
        /// are written even when they are 0.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private int _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
