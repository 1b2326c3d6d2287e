/*
 * Lists all of the player's warships in one scroll list, with those in the battle formation first,
 * and keeps one entry selected. The selection drives the portrait, the full-info panel and which
 * action buttons are visible. The buttons open other windows for the selected warship: a ship info
 * window, an evolve window, or GUIXiakeChuanGong with the warship's ID as its source.
 * InitializeGUI builds the list once and selects the first entry, so the selection is set before
 * any button is used whenever the player owns at least one warship.
 */
using UnityEngine;
using System.Collections.Generic;
public class GUIXiakeInfoList : GUIWindowForm {

    public GameObject XiakeInfoTp;

    public UIScrollList xiakeInfoSList;

    public KnightPortaitSlot knightPortaitInfo;

    public KnightFullInfo knightFullInfo;

    public GameObject GameOjectEvolve;

    public UIButton evolveBtn;
    
    public UIButton changeEqutBtn;

    public UIButton chuangongBtn;

    private XiakeToFmtInfo selectXiakeInfo;

    /// <summary>
    /// Read-only access for other code to the current selection; it can be null before the list is
    /// built.
    /// </summary>
    public XiakeToFmtInfo SelectXiakeInfo
    {
        get
        {
            return selectXiakeInfo;
        }
    }

    public override void InitializeGUI()
    {

        // Runs once: it wires the three buttons and builds the list.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        GUILevel = 10;
        evolveBtn.SetValueChangedDelegate(OnClickEvolveButton);
        changeEqutBtn.SetValueChangedDelegate(OnClickChageEqutButton);
        chuangongBtn.SetValueChangedDelegate(OnClickChuangongButton);

        CreateKnightList();
    }

    void CreateKnightList()
    {
        xiakeInfoSList.ClearList();
        int i = 0;
        // Two passes give a stable order: formation warships first, then the rest. Each group
        // keeps the dictionary's iteration order.
        List<WarshipData> arrangedWarShip = new List<WarshipData>();
        List<WarshipData> otherWarShip = new List<WarshipData>();
       
        PlayerData playData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        foreach (WarshipData warshipdata in playData.GetWarshipDataList().Values)
        {
            if (HelpUtil.IsInBattleFormation(warshipdata))
            {
                arrangedWarShip.Add(warshipdata);
            }
            else
            { 
                otherWarShip.Add(warshipdata);
            }
        }
        foreach (WarshipData ws in otherWarShip)
        { 
            arrangedWarShip.Add(ws);
        }
        foreach (WarshipData warshipdata in arrangedWarShip)
        {
            GameObject itemcontainer = new GameObject("Knight" + i);
            UIListItemContainer uilistitemcotainer = itemcontainer.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
            GameObject knightInInfoTp = Instantiate(XiakeInfoTp, Vector3.zero, Quaternion.identity) as GameObject;          
            XiakeToFmtInfo xiakeInfoTpBtn = knightInInfoTp.GetComponent<XiakeToFmtInfo>();
            xiakeInfoTpBtn.SetValueChangedDelegate(OnClickKnightBtn);
            xiakeInfoTpBtn.UpdateInfo(warshipdata);
            uilistitemcotainer.MakeChild(knightInInfoTp);
            xiakeInfoSList.AddItem(uilistitemcotainer);
            i++;
        }

        xiakeInfoSList.ScrollToItem(0, 0);
        // Automatically selects the first row; the null check skips this when GetItem(0) gives
        // nothing.
        IUIListObject uiItem =  xiakeInfoSList.GetItem(0);
        if (uiItem != null)
        {
            Transform itemTrans = uiItem.transform.GetChild(0);
            IUIObject sender = itemTrans.GetComponent<UIButton>();
            SelectTheKnight(sender);
        }
      
    }

    private void SelectTheKnight(IUIObject obj)
    {
        ClearSelectXiake();
        selectXiakeInfo = obj.gameObject.GetComponent<XiakeToFmtInfo>();
        selectXiakeInfo.SetChecked(true);
        knightPortaitInfo.UpdateSlot(selectXiakeInfo.shipData);
        knightFullInfo.UpdateFullInfo(selectXiakeInfo.shipData);

        // Rarity above 2 shows the evolve button; otherwise GameOjectEvolve is shown in its place.
        if (selectXiakeInfo.shipData.BasicData.RarityLevel > 2)
        {
            evolveBtn.transform.localScale = Vector3.one;
            GameOjectEvolve.transform.localScale = Vector3.zero;
        }
        else
        {
            GameOjectEvolve.transform.localScale = Vector3.one;
            evolveBtn.transform.localScale = Vector3.zero;
        }
        //是否在阵型中
        if (selectXiakeInfo.isInBattleFormation)
        {
            changeEqutBtn.transform.localScale = Vector3.one;
        }
        else
        {
            changeEqutBtn.transform.localScale = Vector3.zero;
        }
    }


	

    void OnClickChageEqutButton(IUIObject obj)
    {
        // This window closes only after GUIShipInfo has been created and filled.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShipInfo>((GUIShipInfo gui) =>
        {
            gui.UpdateData();
            Close();
        });
    }

    void OnClickChuangongButton(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIXiakeChuanGong>((GUIXiakeChuanGong gui) =>
        {
            gui.UpdateData(selectXiakeInfo.shipData.WarShipID);
        });
    }

    void OnClickEvolveButton(IUIObject obj)
    {
        // The scan overlay covers the time until the evolve window is ready and is hidden in the
        // creation callback.
        GUIRadarScan.Show();
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIXiakeJinhua>((GUIXiakeJinhua gui) =>
        {
            gui.setCurrentSelectXiake(selectXiakeInfo.shipData.WarShipID);
            GUIRadarScan.Hide();
        });
    }
    void ClearSelectXiake()
    {
        if (null != selectXiakeInfo)
        {
            selectXiakeInfo.SetChecked(false);
        }
        selectXiakeInfo = null;
    }
    void OnClickKnightBtn(IUIObject obj)
    { 
        SelectTheKnight(obj);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
}
