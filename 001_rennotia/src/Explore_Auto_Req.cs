/*
 * Request with two required explore IDs, fields one and two, both written even when zero.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="Explore_Auto_Req")]
	public class Explore_Auto_Req
	{
		
		private int _startExploreId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="startExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int startExploreId
		{
			get { return _startExploreId; }
			set { _startExploreId = value; }
		}
		
		/// <summary>
		/// Nothing here compares the two IDs, so an end value below the start value passes through
		/// unchanged.
		/// </summary>
		private int _endExploreId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="endExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endExploreId
		{
			get { return _endExploreId; }
			set { _endExploreId = value; }
		}
	}
}
