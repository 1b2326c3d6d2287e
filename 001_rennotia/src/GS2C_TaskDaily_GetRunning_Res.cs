/*
 * Response message with a required errorCode and seven optional integers on fields 2 to 8, holding
 * counts, a task id and two percent values. Each optional value is omitted when zero and restored
 * as zero from its initializer, so the receiver cannot tell an absent value from a zero one. The
 * class stores the numbers as given and checks no range or relation between them. A percent above
 * 100 or a completed count above the maximum passes through unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_TaskDaily_GetRunning_Res")]
	public class GS2C_TaskDaily_GetRunning_Res
	{
		/// <summary>
		/// Field 1 is required and always written; the fields below are skipped when zero.
		/// </summary>
		private int _errorCode;
		private int _maxNumber = 0;
		private int _acceptNumber = 0;
		private int _completedNumber = 0;
		private int _taskId = 0;
		private int _taskNumber = 0;
		/// <summary>
		/// beginPercent and percent are plain ints with no scaling applied here, so a value of 50
		/// is written and read back as 50.
		/// </summary>
		private int _beginPercent = 0;
		private int _percent = 0;
		public GS2C_TaskDaily_GetRunning_Res()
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

		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name="maxNumber", DataFormat = DataFormat.TwosComplement)]
		public int maxNumber
		{
			get
			{
				return this._maxNumber;
			}
			set
			{
				this._maxNumber = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="acceptNumber", DataFormat = DataFormat.TwosComplement)]
		public int acceptNumber
		{
			get
			{
				return this._acceptNumber;
			}
			set
			{
				this._acceptNumber = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired = false, Name="completedNumber", DataFormat = DataFormat.TwosComplement)]
		public int completedNumber
		{
			get
			{
				return this._completedNumber;
			}
			set
			{
				this._completedNumber = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired = false, Name="taskId", DataFormat = DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(6, IsRequired = false, Name="taskNumber", DataFormat = DataFormat.TwosComplement)]
		public int taskNumber
		{
			get
			{
				return this._taskNumber;
			}
			set
			{
				this._taskNumber = value;
			}
		}

		[DefaultValue(0), ProtoMember(7, IsRequired = false, Name="beginPercent", DataFormat = DataFormat.TwosComplement)]
		public int beginPercent
		{
			get
			{
				return this._beginPercent;
			}
			set
			{
				this._beginPercent = value;
			}
		}

		[DefaultValue(0), ProtoMember(8, IsRequired = false, Name="percent", DataFormat = DataFormat.TwosComplement)]
		public int percent
		{
			get
			{
				return this._percent;
			}
			set
			{
				this._percent = value;
			}
		}
	}
}
