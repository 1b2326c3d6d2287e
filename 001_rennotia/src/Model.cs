/*
 * Declares protobuf-net message contracts that are turned into protocol-buffer bytes and read back
 * from them. Each class holds private backing fields behind public properties and has a
 * parameterless constructor; its ProtoMember tag numbers, not its property names, set the wire
 * layout. Members marked IsRequired are always written. Optional members that carry a DefaultValue
 * are skipped when they equal it, so a zero or a null simply does not appear on the wire. Repeated
 * members are getter-only lists that the serializer fills through Add, and several messages embed
 * other contracts as child objects or inner classes. None of these members run logic; all state
 * lives in the instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Carries one required int at tag 1. Because it is required it is written even when chestId is
    /// 0, so a freshly constructed instance still encodes as two bytes: key 0x08 (tag 1 shifted
    /// left three, wire type 0) followed by value 0x00.
    /// </summary>
    [ProtoContract(Name="C2GS_Random_Copy_Chest_Req")]
    [System.Serializable]
    public class C2GS_Random_Copy_Chest_Req
    {
        /// <summary>
        /// The parameterless constructor lets the serializer create an empty instance and then set
        /// each member as its tag arrives.
        /// </summary>
        public C2GS_Random_Copy_Chest_Req() {}

        private int _chestId;
        /// <summary>
        /// TwosComplement stores the int as a plain varint, not ZigZag. 300 becomes 0xAC 0x02, but
        /// a negative value is sign-extended and always takes ten bytes. The Name only labels the
        /// field in a generated schema; changing tag 1 would break compatibility, while renaming
        /// the property would not.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"chestId", DataFormat = DataFormat.TwosComplement)]
        public int chestId
        {
            get { return _chestId; }
            set { _chestId = value; }
        }
    }

    /// <summary>
    /// Both members are required, so a reply with errorCode 0 and isOpen false still encodes as
    /// four bytes: 08 00 10 00.
    /// </summary>
    [ProtoContract(Name="GS2C_PortContend_IsBegin_Res")]
    [System.Serializable]
    public class GS2C_PortContend_IsBegin_Res
    {
        public GS2C_PortContend_IsBegin_Res() {}

        private int _errorCode;
        /// <summary>
        /// Every response class here that has an errorCode marks it required at tag 1, so a reader
        /// always receives an explicit code, even 0, rather than inferring it from absence.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private bool _isOpen;
        /// <summary>
        /// A bool with DataFormat.Default travels as a varint 0 or 1 under key 0x10.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.Default)]
        public bool isOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
    }

    /// <summary>
    /// Six required ints at tags 1 to 6 are followed by a repeated list at tag 7. The scalars are
    /// always sent; the list may be empty.
    /// </summary>
    [ProtoContract(Name="GS2C_Manager_Item_Add_Res")]
    [System.Serializable]
    public class GS2C_Manager_Item_Add_Res
    {
        public GS2C_Manager_Item_Add_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _packType;
        [ProtoMember(2, IsRequired = true, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }

        private int _serialNumber;
        [ProtoMember(3, IsRequired = true, Name=@"serialNumber", DataFormat = DataFormat.TwosComplement)]
        public int serialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        private int _itemId;
        [ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _strengthenLevel;
        [ProtoMember(5, IsRequired = true, Name=@"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
        public int strengthenLevel
        {
            get { return _strengthenLevel; }
            set { _strengthenLevel = value; }
        }

        private int _amount;
        [ProtoMember(6, IsRequired = true, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter, so the serializer adds each
        /// decoded element to it. Deserializing into an instance that already holds elements
        /// appends to them instead of replacing them.
        /// </summary>
        private readonly List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> _additionAttibutes = new List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute>();
        /// <summary>
        /// Each element is written as its own length-delimited sub-message under key 0x3A (tag 7,
        /// wire type 2). An empty list writes nothing at all for tag 7.
        /// </summary>
        [ProtoMember(7, Name=@"additionAttibutes", DataFormat = DataFormat.Default)]
        public List<GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> additionAttibutes
        {
            get { return _additionAttibutes; }
        }
    /// <summary>
    /// Nested inside the item message, so code refers to it as
    /// GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute, spelled as it stands. Both members are
    /// required, so an element with type 0 and value 0 still encodes as 08 00 10 00 inside its
    /// length prefix.
    /// </summary>
    [ProtoContract(Name="DoctrineAdditionAttibute")]
        [System.Serializable]
        public class DoctrineAdditionAttibute
        {
            public DoctrineAdditionAttibute() {}

            private int _type;
            [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }

            private int _value;
            /// <summary>
            /// Inside the setter, value is the setter's implicit parameter, not this property, so
            /// the assignment stores the incoming number in _value.
            /// </summary>
            [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
            public int value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
    }

    /// <summary>
    /// A required errorCode at tag 1 is followed by repeated Role_WarShip elements at tag 2. Their
    /// order on the wire is the order they come back in the list.
    /// </summary>
    [ProtoContract(Name="WarShip_Info_Res")]
    [System.Serializable]
    public class WarShip_Info_Res
    {
        public WarShip_Info_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Like every repeated member here, the list is readonly and filled through its getter;
        /// reading into a reused instance accumulates elements.
        /// </summary>
        private readonly List<Role_WarShip> _roleWarShip = new List<Role_WarShip>();
        [ProtoMember(2, Name=@"roleWarShip", DataFormat = DataFormat.Default)]
        public List<Role_WarShip> roleWarShip
        {
            get { return _roleWarShip; }
        }
    }

    /// <summary>
    /// Has no members, so it serializes to zero bytes and only its type sets it apart. The other
    /// member-less requests in this file behave the same way.
    /// </summary>
    [ProtoContract(Name="C2GS_Buy_Oil_Req")]
    [System.Serializable]
    public class C2GS_Buy_Oil_Req
    {
        public C2GS_Buy_Oil_Req() {}

    }

    /// <summary>
    /// One required id at tag 1, sent even when it is 0.
    /// </summary>
    [ProtoContract(Name="Ship_Blueprint_Engineer_Draw_Req")]
    [System.Serializable]
    public class Ship_Blueprint_Engineer_Draw_Req
    {
        public Ship_Blueprint_Engineer_Draw_Req() {}

        private int _shipBlueprintEngineerId;
        [ProtoMember(1, IsRequired = true, Name=@"shipBlueprintEngineerId", DataFormat = DataFormat.TwosComplement)]
        public int shipBlueprintEngineerId
        {
            get { return _shipBlueprintEngineerId; }
            set { _shipBlueprintEngineerId = value; }
        }
    }

    /// <summary>
    /// errorCode is always present, while seaPort is sent only when it is set.
    /// </summary>
    [ProtoContract(Name="Enter_Port_Res")]
    [System.Serializable]
    public class Enter_Port_Res
    {
        public Enter_Port_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Null by default. With IsRequired false the serializer writes tag 2 only when a Sea_Port
        /// is assigned, and after reading a message without it the property stays null, so callers
        /// must check for null before use.
        /// </summary>
        private Sea_Port _seaPort = null;
        /// <summary>
        /// The global:: prefix names the same ProtoBuf attribute types used unqualified elsewhere;
        /// it only forces lookup from the root namespace.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seaPort", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port seaPort
        {
            get { return _seaPort; }
            set { _seaPort = value; }
        }
    }

    /// <summary>
    /// Every scalar is optional with a default of 0, so a reader cannot tell an explicit 0 from an
    /// absent field. Setting only money = 50 encodes as the two bytes 08 32, and all other scalars
    /// read back as 0.
    /// </summary>
    [ProtoContract(Name="Explore_Fall")]
    [System.Serializable]
    public class Explore_Fall
    {
        public Explore_Fall() {}

        /// <summary>
        /// The initializer and the DefaultValue attribute both give 0, and they must stay equal. A
        /// sender omits any value equal to DefaultValue, and the reader keeps its initializer, so a
        /// mismatch would turn a sent 0 into the initializer's value.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _ingot = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingot
        {
            get { return _ingot; }
            set { _ingot = value; }
        }

        private int _oil = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }

        private int _technology = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technology
        {
            get { return _technology; }
            set { _technology = value; }
        }

        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _honour = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honour
        {
            get { return _honour; }
            set { _honour = value; }
        }

        /// <summary>
        /// The repeated ItemList entries at tag 7 are kept separate from the scalar totals that
        /// follow.
        /// </summary>
        private readonly List<Explore_Fall.ItemList> _itemList = new List<Explore_Fall.ItemList>();
        [ProtoMember(7, Name=@"itemList", DataFormat = DataFormat.Default)]
        public List<Explore_Fall.ItemList> itemList
        {
            get { return _itemList; }
        }
    /// <summary>
    /// Declared between tag 7 and tag 8, but source position does not matter: the outer message's
    /// fields are ordered by tag number. Both itemId and itemNum are required inside each entry, so
    /// a zero count is still sent.
    /// </summary>
    [ProtoContract(Name="ItemList")]
        [System.Serializable]
        public class ItemList
        {
            public ItemList() {}

            private int _itemId;
            [ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }

            private int _itemNum;
            [ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = DataFormat.TwosComplement)]
            public int itemNum
            {
                get { return _itemNum; }
                set { _itemNum = value; }
            }
        }

        /// <summary>
        /// Tags 8 to 13 mirror tags 1 to 6, but nothing in the class derives totalMoney from money
        /// or any other total from its counterpart. Each value is whatever the sender set.
        /// </summary>
        private int _totalMoney = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }

        private int _totalIngot = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalIngot
        {
            get { return _totalIngot; }
            set { _totalIngot = value; }
        }

        private int _totalOil = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"totalOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalOil
        {
            get { return _totalOil; }
            set { _totalOil = value; }
        }

        private int _totalTechnology = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalTechnology
        {
            get { return _totalTechnology; }
            set { _totalTechnology = value; }
        }

        private int _totalExp = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }

        private int _totalHonour = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"totalHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalHonour
        {
            get { return _totalHonour; }
            set { _totalHonour = value; }
        }

        /// <summary>
        /// totalDropItemNum and dropItemNum are independent ints. The class does not tie either one
        /// to itemList.Count or to the other.
        /// </summary>
        private int _totalDropItemNum = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalDropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalDropItemNum
        {
            get { return _totalDropItemNum; }
            set { _totalDropItemNum = value; }
        }

        private int _dropItemNum = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"dropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dropItemNum
        {
            get { return _dropItemNum; }
            set { _dropItemNum = value; }
        }
    }

    /// <summary>
    /// Member-less request; the serializer produces an empty payload for it.
    /// </summary>
    [ProtoContract(Name="C2GS_PortContend_Start_Battle_Req")]
    [System.Serializable]
    public class C2GS_PortContend_Start_Battle_Req
    {
        public C2GS_PortContend_Start_Battle_Req() {}

    }

    /// <summary>
    /// Four optional ints, each omitted when 0. An instance with all four at 0 encodes to zero
    /// bytes.
    /// </summary>
    [ProtoContract(Name="Copy_Fall")]
    [System.Serializable]
    public class Copy_Fall
    {
        public Copy_Fall() {}

        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _contribution = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }

        private int _technology = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technology
        {
            get { return _technology; }
            set { _technology = value; }
        }

        private int _addFleetExp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addFleetExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addFleetExp
        {
            get { return _addFleetExp; }
            set { _addFleetExp = value; }
        }
    }

    /// <summary>
    /// errorCode is required, copyScore is optional and omitted at 0, and copyFall is an optional
    /// embedded Copy_Fall.
    /// </summary>
    [ProtoContract(Name="GS2C_Copy_Fall_Res")]
    [System.Serializable]
    public class GS2C_Copy_Fall_Res
    {
        public GS2C_Copy_Fall_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _copyScore = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyScore
        {
            get { return _copyScore; }
            set { _copyScore = value; }
        }

        /// <summary>
        /// Null means tag 3 is not written, and the property reads back null. An assigned Copy_Fall
        /// whose members are all 0 is still written, as 1A 00: key 0x1A (tag 3, wire type 2) with a
        /// zero-length body. So a reader sees a non-null object with zero values.
        /// </summary>
        private Copy_Fall _copyFall = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"copyFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Copy_Fall copyFall
        {
            get { return _copyFall; }
            set { _copyFall = value; }
        }
    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="General_Info_Req")]
    [System.Serializable]
    public class General_Info_Req
    {
        public General_Info_Req() {}

    }

    /// <summary>
    /// Both members are optional with default 0, so an unset instance serializes to zero bytes,
    /// just like the empty requests.
    /// </summary>
    [ProtoContract(Name="BI_Pay_HandselResources_Mes")]
    [System.Serializable]
    public class BI_Pay_HandselResources_Mes
    {
        public BI_Pay_HandselResources_Mes() {}

        private int _handselType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"handselType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselType
        {
            get { return _handselType; }
            set { _handselType = value; }
        }

        private int _handselValue = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"handselValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselValue
        {
            get { return _handselValue; }
            set { _handselValue = value; }
        }
    }

    /// <summary>
    /// Only errorCode is guaranteed. generalId and generalListId are dropped when 0, so a reader
    /// gets 0 whether the sender set 0 or nothing.
    /// </summary>
    [ProtoContract(Name="General_Leave_Res")]
    [System.Serializable]
    public class General_Leave_Res
    {
        public General_Leave_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _generalId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

        private int _generalListId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="Explore_Start_Req")]
    [System.Serializable]
    public class Explore_Start_Req
    {
        public Explore_Start_Req() {}

    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="C2GS_Login_Package_List_Req")]
    [System.Serializable]
    public class C2GS_Login_Package_List_Req
    {
        public C2GS_Login_Package_List_Req() {}

    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="Explore_Refresh_Req")]
    [System.Serializable]
    public class Explore_Refresh_Req
    {
        public Explore_Refresh_Req() {}

    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="C2GS_TaskDaily_GetList_Req")]
    [System.Serializable]
    public class C2GS_TaskDaily_GetList_Req
    {
        public C2GS_TaskDaily_GetList_Req() {}

    }

    /// <summary>
    /// Member-less request with an empty payload.
    /// </summary>
    [ProtoContract(Name="Player_Dock_Chest_Num_Req")]
    [System.Serializable]
    public class Player_Dock_Chest_Num_Req
    {
        public Player_Dock_Chest_Num_Req() {}

    }

    /// <summary>
    /// Seven required ints occupy tags 1 to 7 and are always sent. Two separate repeated lists of
    /// the same element type follow at tags 8 and 9, then one optional int at tag 10.
    /// </summary>
    [ProtoContract(Name="GS2C_ArmySoul_Get_Map_Info_Res")]
    [System.Serializable]
    public class GS2C_ArmySoul_Get_Map_Info_Res
    {
        public GS2C_ArmySoul_Get_Map_Info_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _createdNumber;
        [ProtoMember(2, IsRequired = true, Name=@"createdNumber", DataFormat = DataFormat.TwosComplement)]
        public int createdNumber
        {
            get { return _createdNumber; }
            set { _createdNumber = value; }
        }

        private int _freeMapNumber;
        [ProtoMember(3, IsRequired = true, Name=@"freeMapNumber", DataFormat = DataFormat.TwosComplement)]
        public int freeMapNumber
        {
            get { return _freeMapNumber; }
            set { _freeMapNumber = value; }
        }

        private int _buyRemainderNumber;
        [ProtoMember(4, IsRequired = true, Name=@"buyRemainderNumber", DataFormat = DataFormat.TwosComplement)]
        public int buyRemainderNumber
        {
            get { return _buyRemainderNumber; }
            set { _buyRemainderNumber = value; }
        }

        private int _consumeMoney;
        [ProtoMember(5, IsRequired = true, Name=@"consumeMoney", DataFormat = DataFormat.TwosComplement)]
        public int consumeMoney
        {
            get { return _consumeMoney; }
            set { _consumeMoney = value; }
        }

        private int _freeGrubNumber;
        [ProtoMember(6, IsRequired = true, Name=@"freeGrubNumber", DataFormat = DataFormat.TwosComplement)]
        public int freeGrubNumber
        {
            get { return _freeGrubNumber; }
            set { _freeGrubNumber = value; }
        }

        private int _grubNumber;
        [ProtoMember(7, IsRequired = true, Name=@"grubNumber", DataFormat = DataFormat.TwosComplement)]
        public int grubNumber
        {
            get { return _grubNumber; }
            set { _grubNumber = value; }
        }

        /// <summary>
        /// An element lands in souls or in mapSouls only according to the tag it arrives under, 8
        /// here. Both lists share one element type but are never merged.
        /// </summary>
        private readonly List<BI_ArmySoul_Mes> _souls = new List<BI_ArmySoul_Mes>();
        [ProtoMember(8, Name=@"souls", DataFormat = DataFormat.Default)]
        public List<BI_ArmySoul_Mes> souls
        {
            get { return _souls; }
        }

        /// <summary>
        /// Tag 9 feeds this list. Swapping the tag numbers of the two lists would silently move
        /// every element into the other list.
        /// </summary>
        private readonly List<BI_ArmySoul_Mes> _mapSouls = new List<BI_ArmySoul_Mes>();
        [ProtoMember(9, Name=@"mapSouls", DataFormat = DataFormat.Default)]
        public List<BI_ArmySoul_Mes> mapSouls
        {
            get { return _mapSouls; }
        }

        /// <summary>
        /// Optional at tag 10 and omitted when 0, so an absent value and a value of 0 read the
        /// same.
        /// </summary>
        private int _nextBuyGrubConsumeIngot = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nextBuyGrubConsumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nextBuyGrubConsumeIngot
        {
            get { return _nextBuyGrubConsumeIngot; }
            set { _nextBuyGrubConsumeIngot = value; }
        }
    }

    /// <summary>
    /// Only a required errorCode, so the reply is never empty on the wire.
    /// </summary>
    [ProtoContract(Name="GS2C_Update_Role_Fleet_Name_Res")]
    [System.Serializable]
    public class GS2C_Update_Role_Fleet_Name_Res
    {
        public GS2C_Update_Role_Fleet_Name_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// errorCode is required. m2 and accountID are optional, and the nested server entries arrive
    /// as repeated sub-messages at tag 4.
    /// </summary>
    [ProtoContract(Name="LS2C_Login_Proof_Res")]
    [System.Serializable]
    public class LS2C_Login_Proof_Res
    {
        public LS2C_Login_Proof_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Sent as a length-delimited bytes field only when the array is non-null. default(byte[])
        /// is null, so an unset array is left out and reads back as null.
        /// </summary>
        private byte[] _m2 = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"m2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] m2
        {
            get { return _m2; }
            set { _m2 = value; }
        }

        /// <summary>
        /// Optional with default 0; a reader cannot distinguish an account id of 0 from a missing
        /// one.
        /// </summary>
        private int _accountID = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int accountID
        {
            get { return _accountID; }
            set { _accountID = value; }
        }

        /// <summary>
        /// Server entries are appended in wire order. Reading into a reused response adds to
        /// entries already in the list.
        /// </summary>
        private readonly List<LS2C_Login_Proof_Res.LoginGameServer> _allGameList = new List<LS2C_Login_Proof_Res.LoginGameServer>();
        [ProtoMember(4, Name=@"allGameList", DataFormat = DataFormat.Default)]
        public List<LS2C_Login_Proof_Res.LoginGameServer> allGameList
        {
            get { return _allGameList; }
        }
    /// <summary>
    /// Nested in the login response. Five of its six members are required; port at tag 4 is
    /// optional, so a port of 0 is never sent and an absent port reads as 0.
    /// </summary>
    [ProtoContract(Name="LoginGameServer")]
        [System.Serializable]
        public class LoginGameServer
        {
            public LoginGameServer() {}

            private int _id;
            [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }

            /// <summary>
            /// Strings go out as UTF-8 length-prefixed fields. The backing field stays null until
            /// it is set or read from a message.
            /// </summary>
            private string _name;
            [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _ip;
            [ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = DataFormat.Default)]
            public string ip
            {
                get { return _ip; }
                set { _ip = value; }
            }

            private int _port = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int port
            {
                get { return _port; }
                set { _port = value; }
            }

            /// <summary>
            /// loginState and recommendState are required ints, so each entry always carries both,
            /// even when they are 0.
            /// </summary>
            private int _loginState;
            [ProtoMember(5, IsRequired = true, Name=@"loginState", DataFormat = DataFormat.TwosComplement)]
            public int loginState
            {
                get { return _loginState; }
                set { _loginState = value; }
            }

            private int _recommendState;
            [ProtoMember(6, IsRequired = true, Name=@"recommendState", DataFormat = DataFormat.TwosComplement)]
            public int recommendState
            {
                get { return _recommendState; }
                set { _recommendState = value; }
            }
        }
    }

    /// <summary>
    /// errorCode is always sent. roleFormation is a nullable embedded message and maxShipNum is
    /// optional with default 0, so a reader must handle a null formation.
    /// </summary>
    [ProtoContract(Name="Formation_ChangeWarship_Res")]
    [System.Serializable]
    public class Formation_ChangeWarship_Res
    {
        public Formation_ChangeWarship_Res() {}

        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Left null when tag 2 is absent; an assigned Role_Formation is written as a
        /// length-delimited sub-message under key 0x12.
        /// </summary>
        private Role_Formation _roleFormation = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Role_Formation roleFormation
        {
            get { return _roleFormation; }
            set { _roleFormation = value; }
        }

        private int _maxShipNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxShipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxShipNum
        {
            get { return _maxShipNum; }
            set { _maxShipNum = value; }
        }
    }

    /// <summary>
    /// Carries packType as a required int at tag 1. Tag numbers are scoped to each contract, so the
    /// packType at tag 2 in GS2C_Manager_Item_Add_Res does not conflict with it.
    /// </summary>
    [ProtoContract(Name="Pack_Get_All_Pack_Req")]
    [System.Serializable]
    public class Pack_Get_All_Pack_Req
    {
        public Pack_Get_All_Pack_Req() {}

        private int _packType;
        [ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
    }


}
