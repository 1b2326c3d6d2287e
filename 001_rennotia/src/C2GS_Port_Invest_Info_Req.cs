/*
 * Declares protobuf-net message contracts for several client, game-server and login-server
 * messages. Each class keeps private backing fields behind get/set properties. The ProtoMember
 * attributes set the field number, wire name and varint encoding, and both ends must agree on
 * them. Two classes have no members at all, so an instance of either serializes to an empty body.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    /// <summary>
    /// Asks for the investment information of the ports of one sea area.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Port_Invest_Info_Req")]
    public class C2GS_Port_Invest_Info_Req
    {
        /// <summary>
        /// Field 1 is marked required, so protobuf-net writes seaId even when it is 0. For seaId 3
        /// the whole body is the two bytes 08 03: the tag (field 1, varint) and then the value.
        /// </summary>
        private int _seaId;
        [ProtoMember(1, IsRequired = true, Name = @"seaId", DataFormat = DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }

    /// <summary>
    /// A reply that carries only a required error code. Because the code is always written, a
    /// success value of 0 still appears on the wire as 08 00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GS2C_PortDefense_Delete_Member_Res")]
    public class GS2C_PortDefense_Delete_Member_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// Has no members, so an instance serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_ArmySoul_Get_Map_Info_Req")]
    public class C2GS_ArmySoul_Get_Map_Info_Req
    {
    }

    /// <summary>
    /// Also memberless; like the request above, it encodes as an empty body.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Explore_Buy_Inspire_Req")]
    public class C2GS_Explore_Buy_Inspire_Req
    {
    }

    [Serializable, ProtoContract(Name = @"GS2C_Grant_GetMoney_Res")]
    public class GS2C_Grant_GetMoney_Res
    {
        /// <summary>
        /// Required, so errorCode is written even when it is 0.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional with DefaultValue 0: protobuf-net leaves money out while it equals 0. A reader
        /// that finds no field 2 keeps the initial 0, so on the receiving side a zero amount and an
        /// absent one look the same.
        /// </summary>
        private int _money = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
    }

    /// <summary>
    /// Picks one of the evolution places offered for a warship; answered by Evolution_Choice_Place_Res.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Evolution_Choice_Place_Req")]
    public class Evolution_Choice_Place_Req
    {
        /// <summary>
        /// All three fields are required, so even zero values are sent. roleWarShipId 7, placeId 2
        /// and choiceType 0 give the body 08 07 10 02 18 00.
        /// </summary>
        private int _roleWarShipId;
        [ProtoMember(1, IsRequired = true, Name = @"roleWarShipId", DataFormat = DataFormat.TwosComplement)]
        public int roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }

        private int _placeId;
        [ProtoMember(2, IsRequired = true, Name = @"placeId", DataFormat = DataFormat.TwosComplement)]
        public int placeId
        {
            get { return _placeId; }
            set { _placeId = value; }
        }

        private int _choiceType;
        [ProtoMember(3, IsRequired = true, Name = @"choiceType", DataFormat = DataFormat.TwosComplement)]
        public int choiceType
        {
            get { return _choiceType; }
            set { _choiceType = value; }
        }
    }

    /// <summary>
    /// Sets the player's fleet (sect) name; answered by GS2C_Update_Role_Fleet_Name_Res.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Update_Role_Fleet_Name_Req")]
    public class C2GS_Update_Role_Fleet_Name_Req
    {
        /// <summary>
        /// A required string, sent as the length-delimited field 1 in UTF-8. An empty name still
        /// goes out as the two bytes 0A 00.
        /// </summary>
        private string _fleetName;
        [ProtoMember(1, IsRequired = true, Name = @"fleetName", DataFormat = DataFormat.Default)]
        public string fleetName
        {
            get { return _fleetName; }
            set { _fleetName = value; }
        }
    }

    /// <summary>
    /// Login server's answer to C2LS_Login_Challenge_Req.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LS2C_Login_Challenge_Res")]
    public class LS2C_Login_Challenge_Res
    {
        /// <summary>
        /// The only member and required, so every reply carries at least the two bytes 08 and the
        /// code.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
