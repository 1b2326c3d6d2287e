/*
 * Response with a required error code and a read-only list of task IDs.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Task_Pass_Copy_Res")]
	public class GS2C_Task_Pass_Copy_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		/// <summary>
		/// IsPacked is not set, so each ID goes out as its own field-two varint; the list is
		/// created up front and is never null.
		/// </summary>
		private readonly List<int> _taskIds = new List<int>();
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> taskIds
		{
			get { return _taskIds; }
		}
	}
}
