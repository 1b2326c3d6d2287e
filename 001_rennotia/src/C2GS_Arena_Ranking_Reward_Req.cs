namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="C2GS_Arena_Ranking_Reward_Req")]
    [Serializable]
    public partial class C2GS_Arena_Ranking_Reward_Req
    {
    }
}
