namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="Evolution_Description_Req")]
    [Serializable]
    public partial class Evolution_Description_Req
    {
    }
}
