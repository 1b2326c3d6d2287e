/*
 * Shows a read-only summary of another player's admiral, fleet and formation, built from the
 * Player_Short_Info_Res held by GameDataManager. InitializeGUI fills the text fields, builds a
 * FormationData from the response's formation type and degree, creates one cell per ShipFormations
 * transform, and then calls RefreshFormation. RefreshFormation places ships onto grid cells and
 * stores each Role_WarShip in its cell button. Clicking a cell passes that button data to
 * RefreshWarshipAttr, which either shows the ship's stats panel or moves it out of view when the
 * data is null.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

using ProtoBuf;

public class GUIPlayerShort : GUIWindow
{
    public SpriteText PlayerName;
    public SpriteText FleetName;
    public SpriteText GeneralLevel;
    public SpriteText GeneralRank;
    public SpriteText CurrentFormation;
    public SpriteText ShipName;
    public SpriteText ShipType;
    public Transform ShipAttrParent;
    public AttributeIcon[] ShipAttributes;
    public Transform[] ShipFormations;
    public UIButton OKBtn;

    /// <summary>
    /// One cell per ShipFormations entry, indexed as X + Y * 3. RefreshFormation reaches indices 0
    /// to 11, so it needs at least 12 cells.
    /// </summary>
    GUIFormation.CellSprite[] mCellSprite;
    
	public override void InitializeGUI()
	{
        // Runs once; later calls return before delegates and cells are created a second time.
        if (_mIsLoaded)		
			return;
         _mIsLoaded = true;
        GUILevel=3;

        OKBtn.SetValueChangedDelegate((IUIObject obj) =>
        {
            Close();
        });

        Player_Short_Info_Res structParam = GameDataManager.GetServerData<Player_Short_Info_Res>();

        PlayerName.Text = structParam.admiralName;
        FleetName.Text = structParam.roleFleetName;
        GeneralLevel.Text = structParam.admiralDegree.ToString() + Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200015);

        RankConfig rankConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RankConfig>();

        RankConfig.RankElement element = rankConfig.GetRankElement(structParam.roleRank);
        GeneralRank.Text=Singleton<Globals>.Instance.MDataTableManager.GetWordText(element.RankNameID);
        GameData.FormationData formationData = new GameData.FormationData();
        formationData.formationTpyeID = structParam.roleFormation.formationTypeId;
        formationData.currFormationDegree = structParam.roleFormation.formationDegree;

        // The formation type and degree must be set before this call, because the location list
        // and display name come from the config it loads.
        formationData.FillDataFromConfig();

        CurrentFormation.Text = formationData.GetDisplayName();
        List<GameData.FormationData.SingleLocation> formationLocation = formationData.formationLocationList;

        mCellSprite = new GUIFormation.CellSprite[ShipFormations.Length];

        //先把12个位置设为空缺
        for (int pos = 0; pos < mCellSprite.Length; pos++) {
            mCellSprite[pos] = new GUIFormation.CellSprite();
            mCellSprite[pos].Init(ShipFormations[pos]);
            mCellSprite[pos].btn.SetValueChangedDelegate(FormationCellClickedEvent);
        }
 

        RefreshFormation(formationData);
        // The stats panel starts hidden until a cell holding a ship is clicked.
        RefreshWarshipAttr(null);
	}
    /// <summary>
    /// Marks each config location as Available or Locked and shows any ship assigned to it. Every
    /// grid index that no location maps to is then set to NotAvailable.
    /// </summary>
    void RefreshFormation(global::GameData.FormationData data) 
    {
        Player_Short_Info_Res structParam = GameDataManager.GetServerData<Player_Short_Info_Res>();

        int currFormationDegree = data.currFormationDegree;
        int maxFormationTypeLocationId = data.maxFormationTypeLocationID;

        List<GameData.FormationData.SingleLocation> formationLocation = data.formationLocationList;

        Dictionary<int, bool> posOccupied = new Dictionary<int, bool>();

        foreach (GameData.FormationData.SingleLocation location in formationLocation) {
            int locationId = location._formationLocationID;
            int X = location._locationX;
            int Y = location._locationY;

            // Grid is three rows deep. For example, X = 2 and Y = 1 gives cell 5.
            int pos = X + Y * 3;
            mCellSprite[pos].locationID = locationId;

            bool available = location.canUse;
            if (available) {//位置可用
                mCellSprite[pos].SetStatus(GUIFormation.CellSprite.ECellAvailableType.Available);

                // 先要去读取是否在位置上
                foreach (Role_Formation_Location l in structParam.roleFormation.formationLocationList) {
                    if (l.roleFormationLocationId == locationId) {
                        if (l.roleWarShipId != -1) { //编队下匹配位置是否有舰船
                            // 有舰船
                            // 找到舰船了
                            foreach (Role_WarShip ship in structParam.rolewarShips) {
                                if (ship.roleWarShipId == l.roleWarShipId) {
                                    WarshipBasicData warshipCfgData = new WarshipBasicData();
                                    warshipCfgData.LogicID = ship.roleWarShipBase.warShipId;
                                    warshipCfgData.FillDataFromConfig();

                                    mCellSprite[pos].btn.Data = ship;
                                    mCellSprite[pos].shipSprite.PlayAnim(warshipCfgData.Icon);
                                    mCellSprite[pos].blood.gameObject.SetActiveRecursively(true);
                                    // Health bar fraction, for example 300 current of 400 max
                                    // gives 0.75.
                                    mCellSprite[pos].blood.Value = (float)ship.roleCurrentLife / (float)ship.roleWarShipProperty.maxLife;

                                    mCellSprite[pos].typeFlag.gameObject.SetActiveRecursively(true);
                                    // Takes the two characters just before the last one of the
                                    // model name, for example "ABCDE" gives "CD". The name must be
                                    // at least three characters long.
                                    mCellSprite[pos].typeFlagText.Text = warshipCfgData.GetDisplayColor() + warshipCfgData.ModelName.Substring(warshipCfgData.ModelName.Length - 3, 2);
                                    break;
                                }
                            }
                        }
                        // Stops at the first matching location, whether or not it holds a ship.
                        break;
                    }
                }
            }
            // 这种状态下，全部显示为“锁”
            else { //位置不可用
                mCellSprite[pos].SetStatus(GUIFormation.CellSprite.ECellAvailableType.Locked);
            }
            // Records every listed location, including locked ones, so the loop below leaves them
            // unchanged.
            posOccupied[pos] = true;
        }

        //给没有对应位置的阵列设为不可用
        for (int row = 0; row < 3; row++) {
            for (int col = 0; col < 4; col++) {
                // Visits all 12 indices 0 to 11 with the same X + Y * 3 layout, with row as X and
                // col as Y.
                int EachPosition = row + col * 3;
                if (!posOccupied.ContainsKey(EachPosition))
                    mCellSprite[EachPosition].SetStatus(GUIFormation.CellSprite.ECellAvailableType.NotAvailable);
            }
        }
    }

    void FormationCellClickedEvent(IUIObject btn)
    {
        // Only cells filled in RefreshFormation carry a Role_WarShip. A null here hides the stats
        // panel.
        Role_WarShip structParam= (Role_WarShip)((IEZDragDrop)btn).Data;
        RefreshWarshipAttr(structParam);
    }
    void RefreshWarshipAttr(Role_WarShip warshipAttrs)
    {
        if (warshipAttrs == null)
         {
                // Hiding is done by moving the panel far off-screen, not by deactivating it.
                ShipAttrParent.localPosition = new Vector3(0, 20000, 0);       
        }
        else
        {
            ShipAttrParent.localPosition= new Vector3(0, 0, 0);
            
            // Order must match the ShipAttributes icons. Attacks are the integer mean of min and
            // max, for example 10 and 15 give 12. There are 11 values, so ShipAttributes may hold
            // at most 11 icons.
            int[] param = { 
                (warshipAttrs.roleWarShipProperty.minSeaAttack+warshipAttrs.roleWarShipProperty.maxSeaAttack)/2,
                                           (warshipAttrs.roleWarShipProperty.minSubmarineAttack+warshipAttrs.roleWarShipProperty.maxSubmarineAttack)/2,
                         warshipAttrs.roleWarShipProperty.skillAddition,
                         warshipAttrs.roleWarShipProperty.warShipDefense,
                         warshipAttrs.roleWarShipProperty.maxLife,
                         warshipAttrs.roleWarShipProperty.range,
                         warshipAttrs.roleWarShipProperty.fillSpeed,
                         warshipAttrs.roleWarShipBase.warShipTon,
                         warshipAttrs.roleWarShipProperty.hitRate,
                         warshipAttrs.roleWarShipProperty.dodgeRate,
                         warshipAttrs.roleWarShipProperty.critRate};

                for (int index = 0; index < ShipAttributes.Length; index++) {
                    ShipAttributes[index].SetAttribute(param[index]);
                }


            // Name and type come from the config entry for the ship's base id, not from the server
            // response.
            WarshipBasicData warshipData = new WarshipBasicData();
            warshipData.LogicID = warshipAttrs.roleWarShipBase.warShipId;
            warshipData.FillDataFromConfig();
            ShipName.Text = warshipData.GetDisplayName();
            ShipType.Text = warshipData.GetWarshipTypeName();
        }
    }
}
