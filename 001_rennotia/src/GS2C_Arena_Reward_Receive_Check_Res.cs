/*
 * Response to an arena reward check: a required error code plus an optional receive flag and
 * remaining time.
 */
namespace rennotia
{
	using System;
    using System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="GS2C_Arena_Reward_Receive_Check_Res")]
	public class GS2C_Arena_Reward_Receive_Check_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}
	
		private bool _isCanReceive = false;
		/// <summary>
		/// With IsRequired false and a DefaultValue of false, protobuf-net skips writing false, and
		/// an absent field reads back as the initializer's false.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="isCanReceive", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue(false)]
		public bool isCanReceive
		{
			get { return this._isCanReceive; }
			set { this._isCanReceive = value; }
		}
	
		private long _remainTime = default(long);
		/// <summary>
		/// remainTime is a long; zero is omitted on the wire, so a reader cannot tell a zero from
		/// an absent value.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="remainTime", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(long))]
		public long remainTime
		{
			get { return this._remainTime; }
			set { this._remainTime = value; }
		}
	}
	
}
