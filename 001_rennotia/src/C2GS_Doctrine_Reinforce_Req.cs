/*
 * Request message carrying two doctrine serial numbers and a flag, serialized by protobuf-net. All
 * three fields are marked required, so each is written to the wire even when it holds zero or
 * false. The peer identifies them by tags 1 to 3, not by their names.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Doctrine_Reinforce_Req")]
	public class C2GS_Doctrine_Reinforce_Req
	{
		public C2GS_Doctrine_Reinforce_Req() {}
		
		private int _masterDoctrineSerialNumber;
		[ProtoMember(1, IsRequired = true, Name = @"masterDoctrineSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int masterDoctrineSerialNumber
		{
			get { return _masterDoctrineSerialNumber; }
			set { _masterDoctrineSerialNumber = value; }
		}
		private int _slaveDoctrineSerialNumber;
		[ProtoMember(2, IsRequired = true, Name = @"slaveDoctrineSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slaveDoctrineSerialNumber
		{
			get { return _slaveDoctrineSerialNumber; }
			set { _slaveDoctrineSerialNumber = value; }
		}
		private bool _useIngot;
		[ProtoMember(3, IsRequired = true, Name = @"useIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool useIngot
		{
			get { return _useIngot; }
			set { _useIngot = value; }
		}
	}
	
}
