/*
 * Request message with one required integer, taskId, on field 1. Because the field is required, a
 * zero id is still written.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_TaskDaily_Accelerate_Req")]
	public class C2GS_TaskDaily_Accelerate_Req
	{
		private int _taskId;
		public C2GS_TaskDaily_Accelerate_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				this._taskId = value;
			}
		}
	}
}
