/*
 * Loads the game's config tables through DataTableManager components and checks both the loading
 * and the values read back. One test finds every concrete ConfigBase subclass by reflection,
 * requires its XML file under Resources/Config, and loads it through GetConfig<T>. That test
 * captures Console.Error during the loads and fails on any "could not be loaded" message. The
 * other tests read known rows: effect ids written in hex, bone and offset vectors, word texts, sea
 * areas with their designer buildings, and tutorial steps. Most tests build their own manager on a
 * new GameObject, while the word-text test uses the one held in Globals.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The config tables, loaded the way the game loads them: a DataTableManager component reading
// Resources/Config/<Table>.xml beside the program.
[Collection("Game")]
public class ConfigTests
{
	static DataTableManager NewTableManager()
	{
		// Each call creates a separate manager on a new GameObject, apart from the one in Globals.
		return new GameObject("ConfigTests").AddComponent<DataTableManager>();
	}

	[Fact]
	public void EveryTableLoadsFromItsFile()
	{
		Assembly game = typeof(DataTableManager).Assembly;
		Type[] tables = game.GetTypes().Where(t => t.IsSubclassOf(typeof(ConfigBase)) && !t.IsAbstract).ToArray();
		// Guards the loop below: if reflection found no tables, the loop would pass without
		// loading anything.
		Assert.Contains(typeof(SeaAreaConfig), tables);

		// The table types are only known at run time, so the generic GetConfig is closed over each
		// one with MakeGenericMethod.
		MethodInfo getConfig = typeof(DataTableManager).GetMethod("GetConfig");
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		// Load errors go to the captured writer; the finally block puts the real stream back even
		// when an assertion in the loop throws.
		Console.SetError(log);
		try
		{
			DataTableManager manager = NewTableManager();
			foreach (Type table in tables)
			{
				Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", "Config", table.Name + ".xml")), table.Name);
				getConfig.MakeGenericMethod(table).Invoke(manager, null);
			}
		}
		finally
		{
			Console.SetError(error);
		}
		Assert.DoesNotContain("could not be loaded", log.ToString());
	}

	[Fact]
	public void EffectIdsAreHexAndBonesAreVectors()
	{
		ResEffectConfig effects = NewTableManager().GetConfig<ResEffectConfig>();

		int keyFrameID, actionID, pfxCount, sfxCount;
		Assert.True(effects.GetEffectByID(0x1001, out keyFrameID, out actionID, out pfxCount, out sfxCount));
		Assert.Equal(1, keyFrameID);
		Assert.Equal(0x10, actionID);
		// Decimal 1001 is not 0x1001 (4097), so this lookup failing shows the ids are read as hex.
		Assert.False(effects.GetEffectByID(1001, out keyFrameID, out actionID, out pfxCount, out sfxCount));

		Vector3 bone, offset;
		bool boneFollow;
		string pfx;
		int sound;
		Assert.True(effects.GetFireEffectByID(0x1001, out bone, out boneFollow, out offset, out pfx, out sound));
		Assert.Equal(new Vector3(0f, 1.5f, 0f), bone);
		Assert.Equal(new Vector3(0f, 0f, 0.5f), offset);
		Assert.True(boneFollow);
		Assert.Equal("Effects/Fire1", pfx);
		Assert.Equal(0x2001, sound);
	}

	[Fact]
	public void WordTextsComeFromTheWordTable()
	{
		// the table manager the boot registered in Globals, as the windows reach it
		DataTableManager manager = Globals.Instance.MDataTableManager;
		Assert.Equal("Righteous", manager.GetWordText(22710021));
		// The word text is a format string; with 5 it becomes "Level 5".
		Assert.Equal("Level 5", string.Format(manager.GetWordText(23400045), 5));
		// An unknown id gives an empty string rather than an exception.
		Assert.Equal(string.Empty, manager.GetWordText(-12345));
	}

	[Fact]
	public void SeaAreasAndTutorialStepsAreRead()
	{
		DataTableManager manager = NewTableManager();

		SeaAreaConfig seaAreas = manager.GetConfig<SeaAreaConfig>();
		SeaAreaConfig.SeaAreaObject home;
		Assert.True(seaAreas.GetSeaAreaElement(1600000001, out home));
		Assert.Equal("Peach Blossom Isle", manager.GetWordText(home.PortNameID));
		Assert.Equal(new Vector2(0.25f, 0.6f), StrParser.ParseVec2(home.PortPosition));
		Assert.Equal(4, seaAreas.GetSeaAreaMap().Count);
		// the third port's designer building is for the other camp only
		Assert.Equal(new[] { 1600000001 }, seaAreas.GetSeaAreaHasDesignerBuilding(800000001).Select(s => s.SeaAreaID).ToArray());
		Assert.Equal(new[] { 1600000001, 1600000003 }, seaAreas.GetSeaAreaHasDesignerBuilding(800000002).Select(s => s.SeaAreaID).ToArray());

		// TeachFirstEnterGame runs steps 0..8 and reads step 0's and step 7's first view as word ids
		TeachElement teach;
		Assert.True(manager.GetConfig<NewPalyerTeachConfig>().GetTeachElement("x01", out teach));
		Assert.Equal(9, teach.mStepElementList.Count);
		Assert.NotEqual(string.Empty, manager.GetWordText(StrParser.ParseDecInt(teach.mStepElementList[7].mUIViewElementList[0].ChildName, 0)));
		UIViewElement tapBubble = teach.mStepElementList[5].mUIViewElementList[0];
		Assert.Equal("bubble", tapBubble.ViewName);
		// The control names come back as raw strings in table order, not parsed.
		Assert.Equal(new[] { "-300,-250", "0,60", "1" }, tapBubble.mCtrolNameList.ToArray());
	}
}
