namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="C2GS_Receive_Rank_Package_Req")]
    [Serializable]
    public partial class C2GS_Receive_Rank_Package_Req
    {
    }
}
