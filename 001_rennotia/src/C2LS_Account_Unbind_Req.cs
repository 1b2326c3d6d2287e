/*
 * Request message of three strings, accountName, deviceUniqueID and cooperateID, each a required
 * protobuf-net field written under tags 1 to 3.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="C2LS_Account_Unbind_Req")]
	public class C2LS_Account_Unbind_Req
	{
		private string _accountName;
		/// <summary>
		/// Required strings are written even when empty, and the tag numbers must match the
		/// receiving side's contract, so renumbering them breaks the wire format.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="accountName", DataFormat = DataFormat.Default)]
		public string accountName
		{
			get { return this._accountName; }
			set { this._accountName = value; }
		}
	
		private string _deviceUniqueID;
		[ProtoMember(2, IsRequired=true, Name="deviceUniqueID", DataFormat = DataFormat.Default)]
		public string deviceUniqueID
		{
			get { return this._deviceUniqueID; }
			set { this._deviceUniqueID = value; }
		}
	
		private string _cooperateID;
		[ProtoMember(3, IsRequired=true, Name="cooperateID", DataFormat = DataFormat.Default)]
		public string cooperateID
		{
			get { return this._cooperateID; }
			set { this._cooperateID = value; }
		}
	}
	
}
