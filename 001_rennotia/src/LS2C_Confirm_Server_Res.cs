/*
 * Response message with three required members: errorCode and serverID as varint integers, and
 * versionNum as a length-prefixed string.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="LS2C_Confirm_Server_Res")]
	public class LS2C_Confirm_Server_Res
	{
		private int _errorCode;
		private int _serverID;
		/// <summary>
		/// versionNum has no initializer, so it is null until set or read, while the integers start
		/// at zero.
		/// </summary>
		private string _versionNum;
		public LS2C_Confirm_Server_Res()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name="serverID", DataFormat = DataFormat.TwosComplement)]
		public int serverID
		{
			get
			{
				return this._serverID;
			}
			set
			{
				this._serverID = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name="versionNum", DataFormat = DataFormat.Default)]
		public string versionNum
		{
			get
			{
				return this._versionNum;
			}
			set
			{
				this._versionNum = value;
			}
		}
	}
}
