/*
 * Request message holding two required integers, roleId on field 1 and deviceModel on field 2.
 * Both are always written, so a reader gets explicit zeros rather than absent fields.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="Enter_Game_Req")]
	public class Enter_Game_Req
	{
		private int _roleId;
		private int _deviceModel;
		public Enter_Game_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get
			{
				return this._roleId;
			}
			set
			{
				this._roleId = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name="deviceModel", DataFormat = DataFormat.TwosComplement)]
		public int deviceModel
		{
			get
			{
				return this._deviceModel;
			}
			set
			{
				this._deviceModel = value;
			}
		}
	}
}
