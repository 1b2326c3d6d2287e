/*
 * Profile window for another player. UpdateData takes a short-info server response, loads that
 * player's generals into GameDataManager's temporary general data, fills the fleet name, level,
 * location and arena ranking texts, and draws the formation grid. Formation cells are collected
 * from the children of fmtCellsRoot at initialization and are indexed by a location's logic index
 * minus one. Clicking a cell that holds a ship shows that ship's full info, and clicking one
 * without a ship shows the prompt text instead. The add-friend and private-chat buttons act on the
 * player stored by UpdateData.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIViewPlayer : GUIWindowForm
{
    public enum UIPanelType
    {
        Formation	= 0,  /// 阵形阵形
        DefaultRight,     /// 默认的右边按钮
    }
    
    public Transform[] uiPanelRoots;
    
    public KnightFullInfo knightFullInfo;
    public SpriteText knightInfoPromptText;
    public UIButton addFriendBtn;
    public UIButton privateChatBtn;

    public Transform fmtCellsRoot;
    public SpriteText formationNameText;
    
    public SpriteText playerMenpaiText;
    public SpriteText playerLevelText;
    public SpriteText playerAddressText;
    public SpriteText playerRankingText;
    
    private FormationCell selectFmtCell;
    private List <FormationCell> fmtCellSlots = new List<FormationCell>();
    
    private GameData.FormationData selectPlayerFmtData;
    
    /// <summary>
    /// Set by UpdateData and null until then; while it is null, the friend and chat buttons do
    /// nothing.
    /// </summary>
    private rennotia.Player_Short_Other_Info_Res selectRole;
    
    public override void InitializeGUI ()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 10;

        InitGUIEvents();
        // Returns early unless formation data from an earlier UpdateData call exists.
        UpdateUsingFmtCell();
        
        knightInfoPromptText.Hide(false);
        knightFullInfo.Hide(true);
    }
    protected override void OnClose(IUIObject obj)
    {
        base.OnClose(obj);
    }

    private void InitGUIEvents()
    {	
        addFriendBtn.SetValueChangedDelegate((IUIObject obj) =>
        {
            if (selectRole!=null)
                NetSender.Instance.RequestAddFriend(selectRole.admiralName);
        });
        
        privateChatBtn.SetValueChangedDelegate((IUIObject obj) =>
        {
             if (selectRole!=null)
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(gui => gui.ChatStranger(selectRole.admiralName));
        });
        
        fmtCellSlots.Clear();
        
        // The list order follows the child order under fmtCellsRoot, and both the row/column
        // lookup and the logic-index lookup below index into it. The child named IconMoveHand is
        // left out of the list.
        foreach (Transform a in fmtCellsRoot)
        {
            if (a.name == "IconMoveHand")
            {
                continue;
            }
            FormationCell slot = a.gameObject.GetComponent<FormationCell>();
            slot.SetValueChangedDelegate(FormationCellClick);
            
            fmtCellSlots.Add(slot);
        }
    }
    
	
	public void UpdateData(rennotia.Player_Short_Other_Info_Res res)
	{
        selectRole = res;
        
        // The temporary general data is cleared before it is refilled, so generals from a
        // previously viewed player do not remain.
        Singleton<Globals>.Instance.MGameDataManager.ClearTmpGeneralDatas();
        for (int i = 0; i < res.roleGenerals.Count; ++i)
        {
            GeneralData general = new GeneralData();
            general.UpdateFromServerData(res.roleGenerals[i]);
            
            Singleton<Globals>.Instance.MGameDataManager.AddTmpGeneralData(general);
        }

       
        SetPlayerInfo(res);
        selectPlayerFmtData = new GameData.FormationData();
        selectPlayerFmtData.UpdateFormationData(res.roleFormation);

        UpdateUsingFmtCell();
    }

    private  void SetPlayerInfo(rennotia.Player_Short_Other_Info_Res res)
    {
        playerMenpaiText.Text = res.roleFleetName;
        playerLevelText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700020), res.admiralDegree);
        playerAddressText.Text = res.location;

		// A ranking id of 0 gets its own word text; any other id is appended to a prefix word
		// text.
		if (res.arenaRankingId == 0) {
			playerRankingText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText (23500023);
		} else {
			playerRankingText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText (23500004) + res.arenaRankingId;
		}
    }

    private void UpdateUsingFmtCell()
    {
        if (selectPlayerFmtData == null) return;
        formationNameText.Text = selectPlayerFmtData.GetDisplayName();
        UpdatePlayerFmtCell(selectPlayerFmtData);
    }
    
    private void UpdatePlayerFmtCell(GameData.FormationData fmtData)
    {
        WarshipData shipData = null;
        GameData.FormationData.SingleLocation fmtLocation = null;
        int idx = -1;
        // First resets every cell to no location and no ship, so nothing from the last player
        // stays. The index is column-major: with MaxCellRow 3, row 1 and column 2 map to 1 + 2*3 =
        // 7.
        for (int i = 0; i < GameData.FormationData.MaxCellRow; ++i)
        {
            for (int j = 0; j < GameData.FormationData.MaxCellCol; ++j)
            {
                idx = i + j * GameData.FormationData.MaxCellRow;
                fmtCellSlots[idx].UpdateCellData(fmtLocation, shipData);
            }
        }
        
        int logicIdx = 0;
        for (int k = 0; k < fmtData.formationLocationList.Count; ++k)
        {
            fmtLocation = fmtData.formationLocationList[k];
            shipData = GetShipDataInFmtCell(fmtData, fmtLocation.logicIndex);
            // Logic indexes are 1-based, so logic index 1 fills cell 0. Occupied locations also
            // have their plus icon hidden.
            logicIdx = (int)(fmtLocation.logicIndex - 1);
            fmtCellSlots[logicIdx].UpdateCellData(fmtLocation, shipData);
            fmtCellSlots[logicIdx].HidePlus(true);
        }
    }

    private WarshipData GetShipDataInFmtCell(GameData.FormationData fmtData, int cellLogicId)
    {
        if (fmtData._dictFormationLocationShip.ContainsKey(cellLogicId))
        {
            int shipId = fmtData._dictFormationLocationShip[cellLogicId];
            
            WarshipData ret = GetShipData(shipId);
            return ret;
        }
        return null;
    }
    
    private WarshipData GetShipData(int shipId)
    {
        // Ships are looked up in the Player_Short_Other_Info_Res stored in GameDataManager, not in
        // selectRole. The first entry with a matching roleWarShipId is converted, and null is
        // returned when none matches.
        var playerData = GameDataManager.GetServerData<rennotia.Player_Short_Other_Info_Res>();
        foreach (var ship in playerData.rolewarShips)
        {
            if (ship.roleWarShipId == shipId)
            {
                WarshipData shipData = new WarshipData();  /// this is only be put in display, not in GameDataManager
                shipData.UpdateFromServerData(ship);
                return shipData;
            }
        }
        
        return null;
    }
    
    private void ClearSelectFmtCell()
    {
        if (null != selectFmtCell)
        {
            selectFmtCell.SetChecked(false);
        }
        selectFmtCell = null;
    }
    
    protected virtual void OnClickNonFunctionalArea(IUIObject obj)
    {
        // Unchecks every formation cell.
        for (int i = 0; i < fmtCellSlots.Count; i++)
        {
            fmtCellSlots[i].SetChecked(false);
        }
    }
    
    public void FormationCellClick(IUIObject obj)
    {
        // Cells whose drag-drop data is not a formation location, such as a cell reset with no
        // location, are ignored.
        GameData.FormationData.SingleLocation fmtLocation = (obj as IEZDragDrop).Data as GameData.FormationData.SingleLocation;
        if (null == fmtLocation) return;

        ClearSelectFmtCell();
        
        int cellSlotIdx = (int)(fmtLocation.logicIndex - 1);
        selectFmtCell = fmtCellSlots[cellSlotIdx];
        selectFmtCell.SetChecked(true);
        
        // A cell with a ship replaces the prompt text with the ship's full info; otherwise the
        // prompt is shown again.
        if (selectFmtCell.warshipData != null)
        {
            knightInfoPromptText.Hide(true);
            knightFullInfo.Hide(false);
            knightFullInfo.UpdateFullInfo(selectFmtCell.warshipData, false);
        }
        else
        {
            knightInfoPromptText.Hide(false);
            knightFullInfo.Hide(true);
        }
    }
}
