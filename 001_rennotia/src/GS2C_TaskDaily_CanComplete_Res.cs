/*
 * Response with a required error code and an optional task ID.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_TaskDaily_CanComplete_Res")]
	public class GS2C_TaskDaily_CanComplete_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// Zero by default and left off the wire while zero, so a reply without field two decodes
		/// with taskId set to zero.
		/// </summary>
		private int _taskId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
}
