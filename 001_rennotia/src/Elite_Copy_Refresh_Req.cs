/*
 * Carries a single required integer under tag 1 that is written even when 0, so its encoding is
 * never shorter than two bytes.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Elite_Copy_Refresh_Req")]
		[System.Serializable]
		public class Elite_Copy_Refresh_Req
		{
			public Elite_Copy_Refresh_Req() {}
			
			private int _seaId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int seaId
			{
				get { return _seaId; }
				set { _seaId = value; }
			}
		}
}
