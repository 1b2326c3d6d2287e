/*
 * Describes one fleet formation, combining server data with the formation tables.
 * UpdateFormationData copies the server's type, degree and ship placements, then calls
 * FillDataFromConfig, which rebuilds the location list from the tables. Only after that does it
 * mark the array-eye locations with their BUFFs. Because FillDataFromConfig clears the location
 * list, calling it alone later drops the array-eye marks.
 */
using System.Collections.Generic;

namespace GameData
{
    /// <summary>
    /// 舰队阵型：阵型类型、等级、格子位置和每个格子上的战舰
    /// </summary>
    public class FormationData
    {
        // 阵型格子为3行3列
        public static int MaxCellRow = 3;
        /// <summary>
        /// Both are public static fields, so changing one affects every formation; the index math
        /// below uses only MaxCellRow.
        /// </summary>
        public static int MaxCellCol = 3;

        /// <summary>
        /// 阵型中的一个位置
        /// </summary>
        public class SingleLocation
        {
            public int _formationLocationID;
            public int _locationX;
            public int _locationY;
            // 格子序号，从1开始：_locationX + _locationY * MaxCellRow + 1
            public int logicIndex;
            // 当前阵型等级下是否已开放
            public bool canUse;
            // 阵眼及其BUFF
            public bool isArrayEye;
            public BuffData buffData;
        }

        public int roleFormationId;
        public int formationTpyeID;
        public int currFormationDegree;
        public int aiTacticsId;
        public int shipLimit;
        public bool isUsed;

        public int formationNameID;
        public string icon;
        public int maxFormationTypeLocationID;

        // key为位置ID，value为玩家战舰ID（-1为空位）
        public Dictionary<int, int> _dictFormationLocationShip = new Dictionary<int, int>();
        public List<SingleLocation> formationLocationList = new List<SingleLocation>();

        public string GetDisplayName()
        {
            // formationNameID stays 0 until FillDataFromConfig finds a formation row.
            return Singleton<Globals>.Instance.MDataTableManager.GetWordText(formationNameID);
        }

        /// <summary>
        /// 按formationTpyeID和currFormationDegree从阵型表填充名称、图标和位置，阵眼标记随位置重建
        /// </summary>
        public void FillDataFromConfig()
        {
            FormationConfig formationConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<FormationConfig>();
            FormationConfig.FormationObject formationObject = formationConfig.GetFormationObject(formationTpyeID, currFormationDegree);
            if (formationObject != null)
            {
                formationNameID = formationObject.FormationNameID;
                icon = formationObject.Icon;
                maxFormationTypeLocationID = formationObject.MaxFormationTypeLocationID;
            }

            formationLocationList.Clear();
            FormationLocationConfig locationConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<FormationLocationConfig>();
            List<FormationLocationConfig.FormationLocationObject> locationObjects = locationConfig.GetFormationLocationObject(formationTpyeID);
            if (locationObjects == null)
            {
                // With no location rows for this type, the list stays empty.
                return;
            }
            foreach (FormationLocationConfig.FormationLocationObject locationObject in locationObjects)
            {
                SingleLocation location = new SingleLocation();
                location._formationLocationID = locationObject.FormationLocationID;
                location._locationX = locationObject.LocationX;
                location._locationY = locationObject.LocationY;
                // Numbers the cells row by row starting at 1; for example, X 2 and Y 1 give 2 + 1
                // * 3 + 1 = 6.
                location.logicIndex = location._locationX + location._locationY * MaxCellRow + 1;
                // A location is usable when its ID does not exceed the limit from the formation
                // row for the current degree.
                location.canUse = location._formationLocationID <= maxFormationTypeLocationID;
                formationLocationList.Add(location);
            }
        }

        /// <summary>
        /// 从服务器端的阵型数据更新
        /// </summary>
        public void UpdateFormationData(rennotia.Role_Formation source)
        {
            if (source == null)
            {
                // A null source leaves every field unchanged.
                return;
            }
            formationTpyeID = source.formationTypeId;
            currFormationDegree = source.formationDegree;
            aiTacticsId = source.aiTacticsId;
            roleFormationId = source.roleFormationId;
            shipLimit = source.shipLimit;
            isUsed = source.roleUsedFormaition;

            _dictFormationLocationShip.Clear();
            foreach (rennotia.Role_Formation_Location item in source.formationLocationList)
            {
                // Uses indexer assignment, so a repeated location ID keeps the last ship.
                _dictFormationLocationShip[item.roleFormationLocationId] = item.roleWarShipId;
            }

            // Must run before the loop below, since it recreates the location objects that the
            // loop marks.
            FillDataFromConfig();

            foreach (rennotia.Role_Formation_Point item in source.formationPointLocationList)
            {
                foreach (SingleLocation location in formationLocationList)
                {
                    // Only the first location with a matching ID is marked; point IDs with no
                    // matching location are ignored.
                    if (location._formationLocationID == item.roleFormationPointId)
                    {
                        location.isArrayEye = true;
                        location.buffData = new BuffData();
                        location.buffData.ID = item.bufferId;
                        location.buffData.FillDataFromConfig();
                        // Set after FillDataFromConfig, so the server's value replaces the table
                        // value.
                        location.buffData.Influence1.Value = item.bufferValue;
                        break;
                    }
                }
            }
        }
    }
}
