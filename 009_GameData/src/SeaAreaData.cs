/*
 * Holds one sea area's ID, display name, port data and current copy data. It is filled either from
 * a server port record or from SeaAreaConfig alone. Both paths look the area up by ID, resolve the
 * name through the word table and then hand over to the port data.
 */
using UnityEngine;
using System.Collections.Generic;

public class SeaAreaData
{
	//海区ID
	public int SeaAreaID;
	//海区名字ID
	public int SeaAreaNameID;
	//海区名字
	public string SeaAreaName;
	//港口数据
	public PortData MPortData = new PortData();
    public static int INVALID_ID = -1;
    //当前海区copy
    public CopyData MCurrentCopyData = new CopyData();
	//海贼列表
	public Dictionary<int, CopyData> MCopyDataList = new Dictionary<int, CopyData>();
	
	/// <summary>
	/// Sets SeaAreaID from source.seaId before the lookup. If the lookup fails, the ID is already
	/// updated while the name and port data keep their old values.
	/// </summary>
	public void UpdateFromServerData(rennotia.Sea_Port source)
	{
		SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
		SeaAreaConfig.SeaAreaObject seaAreaObject = null;


		SeaAreaData seaAreaData = this;
		seaAreaData.SeaAreaID = source.seaId;
		bool isGetSerassAreaObject = seaAreaConfig.GetSeaAreaElement(seaAreaData.SeaAreaID,out seaAreaObject);
		if (false == isGetSerassAreaObject)
		{
			return;
		}

        // SeaAreaNameID is taken from the config entry for the current area.
        seaAreaData.SeaAreaNameID = seaAreaObject.SeaAreaNameID;
        seaAreaData.SeaAreaName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(seaAreaData.SeaAreaNameID);

        seaAreaData.MPortData.UpdateFromServerData(source);
	}

    /// <summary>
    /// SeaAreaID must be set first. The area ID is copied into PortID before the port fills itself,
    /// so the port is looked up under the same ID.
    /// </summary>
    public void FillDataFromConfig()
    {
        SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaObject = null;

        bool isGetSerassAreaObject = seaAreaConfig.GetSeaAreaElement(SeaAreaID, out seaAreaObject);
        if (false == isGetSerassAreaObject)
        {
            return;
        }

        SeaAreaNameID = seaAreaObject.SeaAreaNameID;
        SeaAreaName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(SeaAreaNameID);

        MPortData.PortID = SeaAreaID;

        MPortData.FillDataFromConfig();
    }
}
