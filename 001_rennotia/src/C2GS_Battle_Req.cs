/*
 * Describes a battle request with two role ids, a battle kind and a sneak-attack mode, all mapped
 * to protobuf fields by protobuf-net. The three required fields are always written, and only
 * sneakAttack may be left off the wire. Both nested enums are sent as their integer values.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="C2GS_Battle_Req")]
    [Serializable]
    public partial class C2GS_Battle_Req
    {
        private int _RoleID_Attacker;
        
        private int _RoleID_Attacked;
        
        private C2GS_Battle_Req.BattleType _battleType;
        
        /// <summary>
        /// Starts at FACE_ATTACK to match the DefaultValue on the property, so a message that omits
        /// tag 4 reads back as FACE_ATTACK, not as ROLE_ATTACK, the enum's zero. If the two ever
        /// differ, a value equal to the DefaultValue would be dropped on write and come back as the
        /// initializer on read.
        /// </summary>
        private C2GS_Battle_Req.SneakAttack _sneakAttack = C2GS_Battle_Req.SneakAttack.FACE_ATTACK;
        
        [ProtoMember(1, IsRequired=true, Name="RoleID_Attacker", DataFormat=DataFormat.TwosComplement)]
        public int RoleID_Attacker
        {
            get
            {
                return this._RoleID_Attacker;
            }
            set
            {
                this._RoleID_Attacker = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="RoleID_Attacked", DataFormat=DataFormat.TwosComplement)]
        public int RoleID_Attacked
        {
            get
            {
                return this._RoleID_Attacked;
            }
            set
            {
                this._RoleID_Attacked = value;
            }
        }
        
        /// <summary>
        /// Required, so COPY_BATTLE (0) is still sent rather than skipped.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="battleType", DataFormat=DataFormat.TwosComplement)]
        public C2GS_Battle_Req.BattleType battleType
        {
            get
            {
                return this._battleType;
            }
            set
            {
                this._battleType = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="sneakAttack", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(C2GS_Battle_Req.SneakAttack.FACE_ATTACK)]
        public C2GS_Battle_Req.SneakAttack sneakAttack
        {
            get
            {
                return this._sneakAttack;
            }
            set
            {
                this._sneakAttack = value;
            }
        }
        
        /// <summary>
        /// The ProtoEnum values are what goes on the wire, so renumbering a member changes what
        /// peers read. Each Value here matches its C# constant.
        /// </summary>
        [ProtoContract(Name="BattleType")]
        public enum BattleType
        {
            
            [ProtoEnum(Name="COPY_BATTLE", Value=0)]
            COPY_BATTLE = 0,
            
            [ProtoEnum(Name="ARENA_BATTLE", Value=1)]
            ARENA_BATTLE = 1,
            
            [ProtoEnum(Name="PORT_VIE_BATTLE", Value=2)]
            PORT_VIE_BATTLE = 2,
            
            [ProtoEnum(Name="PROT_DEFENSE_BATTLE", Value=3)]
            PROT_DEFENSE_BATTLE = 3,
            
            [ProtoEnum(Name="TASK_BATTLE", Value=4)]
            TASK_BATTLE = 4,
        }
        
        [ProtoContract(Name="SneakAttack")]
        public enum SneakAttack
        {
            
            [ProtoEnum(Name="ROLE_ATTACK", Value=0)]
            ROLE_ATTACK = 0,
            
            [ProtoEnum(Name="NPC_ATTACK", Value=1)]
            NPC_ATTACK = 1,
            
            [ProtoEnum(Name="FACE_ATTACK", Value=2)]
            FACE_ATTACK = 2,
        }
    }
}
