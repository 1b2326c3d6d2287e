/*
 * Response message with a required errorCode followed by four optional reward integers on fields 2
 * to 5. Each reward is dropped from the wire when it is zero and restored as zero from its
 * initializer. A receiver therefore sees zero both for an absent reward and for one explicitly set
 * to zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_PortContend_Receive_Reward_Res")]
	public class GS2C_PortContend_Receive_Reward_Res
	{
		private int _errorCode;
		/// <summary>
		/// All four initializers equal their DefaultValue(0). If an initializer became 5 while the
		/// attribute stayed 0, a sender holding 0 would omit the field and the receiver would
		/// decode 5.
		/// </summary>
		private int _rewardContribution = 0;
		private int _rewardFeat = 0;
		private int _rewardHonor = 0;
		private int _rewardIngot = 0;
		public GS2C_PortContend_Receive_Reward_Res()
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

		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name="rewardContribution", DataFormat = DataFormat.TwosComplement)]
		public int rewardContribution
		{
			get
			{
				return this._rewardContribution;
			}
			set
			{
				this._rewardContribution = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="rewardFeat", DataFormat = DataFormat.TwosComplement)]
		public int rewardFeat
		{
			get
			{
				return this._rewardFeat;
			}
			set
			{
				this._rewardFeat = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired = false, Name="rewardHonor", DataFormat = DataFormat.TwosComplement)]
		public int rewardHonor
		{
			get
			{
				return this._rewardHonor;
			}
			set
			{
				this._rewardHonor = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired = false, Name="rewardIngot", DataFormat = DataFormat.TwosComplement)]
		public int rewardIngot
		{
			get
			{
				return this._rewardIngot;
			}
			set
			{
				this._rewardIngot = value;
			}
		}
	}
}
