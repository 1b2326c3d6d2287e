namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="C2GS_Grant_GetOil_Req")]
    [Serializable]
    public partial class C2GS_Grant_GetOil_Req
    {
    }
}
