/*
 * Describes one battle step as a protobuf message. It holds two required step ids and a list of
 * ships. Each ship carries life, power, a position string, fill speed, a move state, an attack
 * state, a skill id and its own list of targets. Each target records how it was hit and the
 * damage. The three nested enums supply the codes for those state fields. Both lists are
 * getter-only and are filled in place, so a decoded step never has a null list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"BattleStep")]
    public class BattleStep
    {
        public BattleStep() { }

        /// <summary>
        /// StepID and nextStepID are both required, so each is written even when it is 0.
        /// </summary>
        private int _StepID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"StepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StepID
        {
            get { return _StepID; }
            set { _StepID = value; }
        }
        private int _nextStepID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nextStepID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextStepID
        {
            get { return _nextStepID; }
            set { _nextStepID = value; }
        }
        /// <summary>
        /// This repeated field has no setter. protobuf-net adds each decoded ship to this readonly
        /// list, and callers add ships through the getter. An empty list writes no bytes, so a step
        /// with no ships decodes to an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.BattleStep.BattleShip> _battleShip = new global::System.Collections.Generic.List<rennotia.BattleStep.BattleShip>();
        [global::ProtoBuf.ProtoMember(3, Name = @"battleShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.BattleStep.BattleShip> battleShip
        {
            get { return _battleShip; }
        }

        /// <summary>
        /// Holds one ship's state inside a step. Every field is optional, and any field absent from
        /// the input keeps its initializer value.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleShip")]
        public class BattleShip
        {
            public BattleShip() { }

            private int _ShipID = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ShipID
            {
                get { return _ShipID; }
                set { _ShipID = value; }
            }
            private int _Current_Life = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Current_Life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_Life
            {
                get { return _Current_Life; }
                set { _Current_Life = value; }
            }
            private int _Current_Power = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Current_Power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_Power
            {
                get { return _Current_Power; }
                set { _Current_Power = value; }
            }
            /// <summary>
            /// Position is carried as a plain string and is not interpreted in this class. An empty
            /// string is the omitted default.
            /// </summary>
            private string _Current_Position = "";
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Current_Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string Current_Position
            {
                get { return _Current_Position; }
                set { _Current_Position = value; }
            }
            private int _Current_FillSpeed = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Current_FillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Current_FillSpeed
            {
                get { return _Current_FillSpeed; }
                set { _Current_FillSpeed = value; }
            }
            /// <summary>
            /// MoveState has no member with value 0, so the starting value comes from this
            /// initializer and not from default(MoveState). It is STOP (2), matching the
            /// DefaultValue. A ship set to STOP writes no field 6, and a ship decoded without field
            /// 6 reads back as STOP.
            /// </summary>
            private rennotia.BattleStep.MoveState _moveState = BattleStep.MoveState.STOP;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"moveState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(BattleStep.MoveState.STOP)]
            public rennotia.BattleStep.MoveState moveState
            {
                get { return _moveState; }
                set { _moveState = value; }
            }
            /// <summary>
            /// NORMAL_ATTACK is 0. A normal attack is never written, and an absent field 7 decodes
            /// as NORMAL_ATTACK.
            /// </summary>
            private rennotia.BattleStep.AttackState _attackState = BattleStep.AttackState.NORMAL_ATTACK;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attackState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(BattleStep.AttackState.NORMAL_ATTACK)]
            public rennotia.BattleStep.AttackState attackState
            {
                get { return _attackState; }
                set { _attackState = value; }
            }
            /// <summary>
            /// A skillID of 0 is the omitted default, so it is not sent.
            /// </summary>
            private int _skillID = default(int);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int skillID
            {
                get { return _skillID; }
                set { _skillID = value; }
            }
            /// <summary>
            /// This is a second getter-only repeated field. Decoded targets are appended to this
            /// ship's own list, and the list keeps wire order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<rennotia.BattleStep.AttackedTarget> _attackedTarget = new global::System.Collections.Generic.List<rennotia.BattleStep.AttackedTarget>();
            [global::ProtoBuf.ProtoMember(9, Name = @"attackedTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<rennotia.BattleStep.AttackedTarget> attackedTarget
            {
                get { return _attackedTarget; }
            }
        }

        /// <summary>
        /// Holds one target entry: the ship id, the AttackedState code and the damage value.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AttackedTarget")]
        public class AttackedTarget
        {
            public AttackedTarget() { }

            private int _ShipID = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ShipID
            {
                get { return _ShipID; }
                set { _ShipID = value; }
            }
            private rennotia.BattleStep.AttackedState _attackedState = BattleStep.AttackedState.NORMAL_ATTACKED;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackedState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(BattleStep.AttackedState.NORMAL_ATTACKED)]
            public rennotia.BattleStep.AttackedState attackedState
            {
                get { return _attackedState; }
                set { _attackedState = value; }
            }
            /// <summary>
            /// Damage is encoded as a TwosComplement varint. A value of 250 takes 2 bytes, but any
            /// negative value takes 10 bytes because int32 negatives are sign-extended.
            /// </summary>
            private int _damage = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int damage
            {
                get { return _damage; }
                set { _damage = value; }
            }
        }

        /// <summary>
        /// Each ProtoEnum Value has to equal the C# value, and those numbers are what go on the
        /// wire. Renumbering a member changes what the other side decodes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"AttackState")]
        public enum AttackState
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ATTACK", Value=0)]
            NORMAL_ATTACK = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_ATTACK", Value=1)]
            SKILL_ATTACK = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ATTACK_CRIT", Value=2)]
            NORMAL_ATTACK_CRIT = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_ATTACK_CRIT", Value=3)]
            SKILL_ATTACK_CRIT = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"IDLE", Value=4)]
            IDLE = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TREAT_SKILL_ATTACK", Value=5)]
            TREAT_SKILL_ATTACK = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"REDUCE_DAMAGE_SKILL_ATTACK", Value=6)]
            REDUCE_DAMAGE_SKILL_ATTACK = 6
        }
        
        /// <summary>
        /// Below 4 these numbers do not line up with AttackState. For example, 1 means SKILL_ATTACK
        /// for an attacker but NORMAL_CRIT for a target, so a value from one enum cannot simply be
        /// cast to the other. Only values 5 and 6 match by name.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"AttackedState")]
        public enum AttackedState
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_ATTACKED", Value=0)]
            NORMAL_ATTACKED = 0,
            
            [global::ProtoBuf.ProtoEnum(Name=@"NORMAL_CRIT", Value=1)]
            NORMAL_CRIT = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_ATTACKED", Value=2)]
            SKILL_ATTACKED = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SKILL_CRIT", Value=3)]
            SKILL_CRIT = 3,
            
            [global::ProtoBuf.ProtoEnum(Name=@"DODGE", Value=4)]
            DODGE = 4,
            
            [global::ProtoBuf.ProtoEnum(Name=@"TREAT_SKILL_ATTACKED", Value=5)]
            TREAT_SKILL_ATTACKED = 5,
            
            [global::ProtoBuf.ProtoEnum(Name=@"REDUCE_DAMAGE_SKILL_ATTACKED", Value=6)]
            REDUCE_DAMAGE_SKILL_ATTACKED = 6
        }
        
        /// <summary>
        /// Numbering starts at 1. Casting an int 0 to MoveState yields a value with no named
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"MoveState")]
        public enum MoveState
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"MOVE", Value=1)]
            MOVE = 1,
            
            [global::ProtoBuf.ProtoEnum(Name=@"STOP", Value=2)]
            STOP = 2,
            
            [global::ProtoBuf.ProtoEnum(Name=@"SINK", Value=3)]
            SINK = 3
        }
        
    }
}
