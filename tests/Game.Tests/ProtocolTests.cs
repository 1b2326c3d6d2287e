/*
 * Checks that seven precompiled protobuf-net TypeModels write and read the game's message
 * contracts byte for byte the same as RuntimeTypeModel.Default. Fill builds a sample message by
 * reflection, Encode and Decode pass it through a MemoryStream, and the runtime model's encoding
 * is the yardstick every comparison uses. KnownTypes reads each model's private type list, and
 * EveryKnownType turns it into theory rows, so each type a model declares is tested against that
 * model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class ProtocolTests
{
	static readonly TypeModel[] Models = { new MySerialize1(), new MySerialize2(), new MySerialize3(), new MySerialize4(), new MySerialize5(), new MySerialize6(), new MySerialize7() };

	static byte[] Encode(TypeModel model, object value)
	{
		var stream = new MemoryStream();
		model.Serialize(stream, value);
		return stream.ToArray();
	}

	static object Decode(TypeModel model, byte[] data, Type type)
	{
		return model.Deserialize(new MemoryStream(data), null, type);
	}

	// Fills every member of a contract with a value that is not its default, so each field reaches the wire.
	static object Fill(Type type, Random random, int depth)
	{
		// OR-ing with 1 makes the value odd, so it is never the zero default: a draw of 0 gives 1,
		// and -4 gives -3.
		if (type == typeof(int)) return random.Next(-5, 100000) | 1;
		// The base is at least 1 and the shift is at most 29 bits, so the result is never zero and
		// stays far inside the long range, with a random sign.
		if (type == typeof(long)) return ((long)random.Next(1, int.MaxValue) << random.Next(0, 30)) * (random.Next(2) == 0 ? -1 : 1);
		if (type == typeof(bool)) return true;
		// Lies in [1, 2), so it is never the default 0.
		if (type == typeof(float)) return (float)random.NextDouble() + 1;
		if (type == typeof(double)) return random.NextDouble() + 1;
		if (type == typeof(string)) return "s" + random.Next(1000);
		if (type == typeof(byte[])) return new byte[] { 1, (byte)random.Next(256), 3 };
		if (type.IsEnum)
		{
			Array values = Enum.GetValues(type);
			return values.GetValue(random.Next(values.Length));
		}
		// Needs a public parameterless constructor. Past depth 4 the instance keeps its
		// constructor values, which stops self-nesting contracts from recursing without end.
		object result = Activator.CreateInstance(type);
		if (depth > 4)
			return result;
		foreach (PropertyInfo property in type.GetProperties())
		{
			// Only ProtoMember properties are filled; any other property keeps its constructor
			// value.
			if (property.GetCustomAttribute<ProtoMemberAttribute>() == null)
				continue;
			Type propertyType = property.PropertyType;
			if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(List<>))
			{
				// Adds to the list the instance already holds, so a List<> member must be created
				// by the contract's constructor; a null list would fail on Add.
				IList list = (IList)property.GetValue(result);
				for (int i = 0; i < 2; i++)
					list.Add(Fill(propertyType.GetGenericArguments()[0], random, depth + 1));
			}
			else
				property.SetValue(result, Fill(propertyType, random, depth + 1));
		}
		return result;
	}

	static IEnumerable<Type> KnownTypes(TypeModel model)
	{
		// Reads the private instance field "knownTypes" from the concrete model class; if that
		// field is missing, GetField returns null and the call throws.
		return (Type[])model.GetType().GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(model);
	}

	public static IEnumerable<object[]> EveryKnownType()
	{
		// Rows carry a 1-based model number, matching the InlineData rows, together with the
		// type's full name, which is resolved again in the test.
		for (int i = 0; i < Models.Length; i++)
			foreach (Type type in KnownTypes(Models[i]))
				yield return new object[] { i + 1, type.FullName };
	}

	[Theory]
	[InlineData(1, "rennotia.GS2C_Nearby_Friend_List_Res")]
	[InlineData(2, "rennotia.LS2C_Login_Proof_Res")]
	[InlineData(3, "rennotia.GS2C_Task_GetRunning_Res")]
	[InlineData(4, "rennotia.GS2C_Rank_List_Res")]
	[InlineData(5, "rennotia.Player_Short_Info_Res")]
	[InlineData(6, "rennotia.GS2C_Battle_Res")]
	[InlineData(7, "rennotia.GS2C_Information_Res")]
	public void A_message_comes_back_from_its_model_with_every_field(int model, string typeName)
	{
		Type type = typeof(rennotia.Role_General).Assembly.GetType(typeName);
		// Seeding with the model number makes each row draw the same message on every run.
		object message = Fill(type, new Random(model), 0);

		object decoded = Decode(Models[model - 1], Encode(Models[model - 1], message), type);

		Assert.IsType(type, decoded);
		// The decoded object is re-encoded with the runtime model and the bytes are compared,
		// rather than comparing object graphs.
		Assert.Equal(Encode(RuntimeTypeModel.Default, message), Encode(RuntimeTypeModel.Default, decoded));
	}

	[Fact]
	public void The_rank_list_reply_keeps_its_entries_and_nested_detail()
	{
		// errorCode 0 and the empty rewardMsg are default values, so this also checks that
		// unset-looking members come back as they went in.
		var reply = new rennotia.GS2C_Rank_List_Res { errorCode = 0, rankType = 2, myRank = 7, rewardMsg = "", myRankDetail = new rennotia.Rank_Detail() };
		reply.rankDetail.Add(new rennotia.Rank_Detail());
		reply.rankDetail.Add(new rennotia.Rank_Detail());

		// Models[3] is model 4, the model the InlineData row uses for this same reply type.
		var decoded = (rennotia.GS2C_Rank_List_Res)Decode(Models[3], Encode(Models[3], reply), typeof(rennotia.GS2C_Rank_List_Res));

		Assert.Equal(2, decoded.rankType);
		Assert.Equal(7, decoded.myRank);
		Assert.Equal("", decoded.rewardMsg);
		Assert.Equal(2, decoded.rankDetail.Count);
		Assert.NotNull(decoded.myRankDetail);
	}

	[Theory]
	[MemberData(nameof(EveryKnownType))]
	public void Every_known_type_matches_the_runtime_model(int model, string typeName)
	{
		Type type = typeof(rennotia.Role_General).Assembly.GetType(typeName);
		TypeModel precompiled = Models[model - 1];
		for (int seed = 0; seed < 3; seed++)
		{
			// Three deterministic seeds per type: for a 30-character name the seeds are 30, 61 and
			// 92.
			object value = Fill(type, new Random(seed * 31 + typeName.Length), 0);
			byte[] expected = Encode(RuntimeTypeModel.Default, value);

			Assert.Equal(expected, Encode(precompiled, value));
			// Enum types get only the encode comparison; the decode round trip and the
			// empty-instance check below apply to the other types.
			if (!type.IsEnum)
				Assert.Equal(expected, Encode(RuntimeTypeModel.Default, Decode(precompiled, expected, type)));
		}
		if (!type.IsEnum)
		{
			// An instance straight from its constructor must also encode identically, covering
			// members left at their defaults.
			object empty = Activator.CreateInstance(type);
			Assert.Equal(Encode(RuntimeTypeModel.Default, empty), Encode(precompiled, empty));
		}
	}
}
