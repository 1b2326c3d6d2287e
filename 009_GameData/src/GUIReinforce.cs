/*
 * Lists every piece of equipment that can be strengthened, first those worn by each warship and
 * then those in the ship bag, as check buttons, and shows the selected piece's level, next level,
 * cost and cooling minutes. The selection lives on the shared ReinForceManager as a warship ID
 * plus slot LocationID, so it survives redraws. Button handlers send reinforce requests, and the
 * server replies store the cooling end time or open a dialog before calling UpdateData to redraw.
 * Receivers are registered once in InitializeGUI and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// 装备强化: the equipment of the heroes and of the equipment bag; the selected piece (kept in
/// MReinForceManager) is reinforced one level, or as far as the server works out after the
/// REINFORCE_CACULATE confirmation.
/// </summary>
public class GUIReinforce : GUIWindowForm
{
    private const int SUCCESS = (int)PacketErrorCode.SUCCESS;
    // the error text of a reinforcement refused while cooling
    private const int COOLING = 10012;

    /// <summary>
    /// Parent of the equipment buttons; children are reused by index and never removed, only
    /// deactivated when the list shrinks.
    /// </summary>
    private Transform _mEquipList;
    private SpriteText _mEquipInfo;
    /// <summary>
    /// Disabled when nothing is selected or the selected piece is at its top level.
    /// </summary>
    private UIButton _mReinforceBtn;

    public override void InitializeGUI()
    {
        // Guard so delegates and net receivers are hooked only once per window even if
        // InitializeGUI is called again.
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 19;

        transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnClose);
        Transform customRoot = transform.FindChild("CustomRoot");
        _mEquipList = customRoot.FindChild("EquipList");
        _mEquipInfo = customRoot.FindChild("EquipInfo").GetComponent<SpriteText>();
        _mReinforceBtn = customRoot.FindChild("ButtonReforce").GetComponent<UIButton>();
        _mReinforceBtn.SetValueChangedDelegate(OnReinforceBtn);
        customRoot.FindChild("ButtonOneKey").GetComponent<UIButton>().SetValueChangedDelegate(OnOneKeyBtn);

        // Each Register here has a matching Unregister in OnDestroy; keep the two lists in step
        // when adding replies.
        NetReceiver.Register<Equipment_Reinforce_Res>(OnReinforceRes);
        NetReceiver.Register<Equipment_Reinforce_Calculate_Res>(OnCalculateRes);
        NetReceiver.Register<Equipment_Clear_Cooling_Res>(OnClearCoolingRes);
        NetReceiver.Register<Send_Item_Pack>(OnItemPack);
    }

    protected override void OnDestroy()
    {
        NetReceiver.Unregister<Equipment_Reinforce_Res>(OnReinforceRes);
        NetReceiver.Unregister<Equipment_Reinforce_Calculate_Res>(OnCalculateRes);
        NetReceiver.Unregister<Equipment_Clear_Cooling_Res>(OnClearCoolingRes);
        NetReceiver.Unregister<Send_Item_Pack>(OnItemPack);
        base.OnDestroy();
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
        if (visible)
        {
            // Redraw on every show, since equipment may have changed while the window was hidden.
            UpdateData();
        }
    }

    /// <summary>
    /// One button per piece that can be strengthened (warship ID, or -1 for the bag, with its
    /// slot as Data); the selection falls back to the first piece when it is gone.
    /// </summary>
    public void UpdateData()
    {
        ReinForceManager manager = Singleton<Globals>.Instance.MReinForceManager;
        List<KeyValuePair<int, ItemSlotData>> equips = new List<KeyValuePair<int, ItemSlotData>>();
        foreach (WarshipData ship in Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList().Values)
        {
            foreach (ItemSlotData slot in ship.EquipmentDatas.Values)
            {
                if (CanReinforce(slot)) equips.Add(new KeyValuePair<int, ItemSlotData>(ship.WarShipID, slot));
            }
        }
        foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG))
        {
            if (CanReinforce(slot)) equips.Add(new KeyValuePair<int, ItemSlotData>(-1, slot));
        }

        // If the stored selection is no longer listed (e.g. the piece was moved or sold), fall
        // back to the first entry, or to -1/-1 when the list is empty.
        if (!equips.Exists(e => IsSelected(e)))
        {
            manager.mCurrSelectWarshipID = equips.Count > 0 ? equips[0].Key : -1;
            manager.mCurrSelectItemID = equips.Count > 0 ? equips[0].Value.LocationID : -1;
        }

        for (int i = 0; i < equips.Count; i++)
        {
            UICheckButton btn = GetEquipBtn(i);
            ItemData item = equips[i].Value.MItemData;
            btn.gameObject.SetActive(true);
            btn.Data = equips[i];
            // E.g. a piece at level 3 reads as its name followed by " +3" in white.
            btn.Text = item.GetDisplayName() + GUIFontColor.NewColorWhite + " +" + item.BasicData.StrengthenLevel;
            btn.Checked = IsSelected(equips[i]);
        }
        // Hide buttons left over from a longer list: with 6 children and 4 pieces, children 4 and
        // 5 are deactivated.
        for (int i = equips.Count; i < _mEquipList.GetChildCount(); i++)
        {
            _mEquipList.GetChild(i).gameObject.SetActive(false);
        }
        // Must run after the Checked flags are set, because UpdateEquipInfo finds the selection
        // through the checked button.
        UpdateEquipInfo();
    }

    private static bool CanReinforce(ItemSlotData slot)
    {
        // StrengthenData must be present because UpdateEquipInfo and OnReinforceBtn dereference it
        // without checks.
        return null != slot && null != slot.MItemData && slot.MItemData.BasicData.IsPermitStrengthen && null != slot.MItemData.StrengthenData;
    }

    private static bool IsSelected(KeyValuePair<int, ItemSlotData> equip)
    {
        ReinForceManager manager = Singleton<Globals>.Instance.MReinForceManager;
        // Both parts are compared, so the same LocationID in the bag (key -1) and on a ship never
        // match each other.
        return manager.mCurrSelectWarshipID == equip.Key && manager.mCurrSelectItemID == equip.Value.LocationID;
    }

    private UICheckButton GetEquipBtn(int index)
    {
        if (index < _mEquipList.GetChildCount())
        {
            return _mEquipList.GetChild(index).GetComponent<UICheckButton>();
        }
        GameObject go = new GameObject("Equip" + index);
        go.transform.parent = _mEquipList;
        // New buttons stack downward 70 units apart: index 2 sits at y = -140.
        go.transform.localPosition = new Vector3(0f, -index * 70f, 0f);
        UICheckButton btn = go.AddComponent<UICheckButton>();
        btn.SetValueChangedDelegate(OnEquipBtn);
        return btn;
    }

    private bool GetSelected(out KeyValuePair<int, ItemSlotData> equip)
    {
        equip = new KeyValuePair<int, ItemSlotData>(-1, null);
        for (int i = 0; i < _mEquipList.GetChildCount(); i++)
        {
            UICheckButton btn = _mEquipList.GetChild(i).GetComponent<UICheckButton>();
            // Only active buttons count, so a hidden leftover that is still checked is ignored;
            // with none found the out value is (-1, null).
            if (btn.gameObject.activeSelf && btn.Checked)
            {
                equip = (KeyValuePair<int, ItemSlotData>)btn.Data;
                return true;
            }
        }
        return false;
    }

    private void UpdateEquipInfo()
    {
        KeyValuePair<int, ItemSlotData> equip;
        if (!GetSelected(out equip))
        {
            _mEquipInfo.Text = string.Empty;
            _mReinforceBtn.controlIsEnabled = false;
            return;
        }
        ItemData item = equip.Value.MItemData;
        ItemStrengthenData strengthen = item.StrengthenData;
        // A next level of 0 marks the top level; then no arrow or cost is shown and the button is
        // disabled.
        bool isMax = strengthen.NextStrengthenLevel == 0;
        string info = item.GetDisplayName() + "\n" + GUIFontColor.NewColorWhite + "+" + strengthen.StrengthenLevel;
        if (!isMax)
        {
            // E.g. level 5 with next level 6 costing 1200 gives "+5 -> +6" and then 1200 on its
            // own line.
            info += " -> +" + strengthen.NextStrengthenLevel + "\n" + strengthen.NextCostPrice;
        }
        int leftMinutes = Singleton<Globals>.Instance.MReinForceManager.getLeftMinuterTime();
        if (leftMinutes > 0)
        {
            info += "\n" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(COOLING) + " " + leftMinutes;
        }
        _mEquipInfo.Text = info;
        // The button stays enabled while cooling; OnReinforceBtn handles that case with a dialog.
        _mReinforceBtn.controlIsEnabled = !isMax;
    }

    private void OnEquipBtn(IUIObject obj)
    {
        KeyValuePair<int, ItemSlotData> equip = (KeyValuePair<int, ItemSlotData>)obj.Data;
        Singleton<Globals>.Instance.MReinForceManager.mCurrSelectWarshipID = equip.Key;
        Singleton<Globals>.Instance.MReinForceManager.mCurrSelectItemID = equip.Value.LocationID;
        // Redrawing rechecks each button through IsSelected, so only the new selection stays
        // checked.
        UpdateData();
    }

    private void OnReinforceBtn(IUIObject obj)
    {
        KeyValuePair<int, ItemSlotData> equip;
        if (!GetSelected(out equip)) return;
        // The money check comes first, so a shortfall stops the request even while cooling.
        if (Singleton<Globals>.Instance.MGUIManager.HandleNotEnoughMoney(equip.Value.MItemData.StrengthenData.NextCostPrice)) return;
        // while cooling, the ingots that clear it are offered instead
        if (Singleton<Globals>.Instance.MReinForceManager.getLeftMinuterTime() > 0)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.EQUIPMENT_REINFORCE), EDialogStyle.DialogOkCancel);
            return;
        }
        // Single-step request with both flags false; the one-key button sends both true.
        NetSender.Instance.RequestEquipmentReinforce(equip.Value, equip.Key, false, false);
    }

    private void OnOneKeyBtn(IUIObject obj)
    {
        KeyValuePair<int, ItemSlotData> equip;
        if (!GetSelected(out equip)) return;
        // No money or cooling check is made here, unlike the single-step button.
        NetSender.Instance.RequestEquipmentReinforce(equip.Value, equip.Key, true, true);
    }

    private void OnReinforceRes(Equipment_Reinforce_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        // The new end time is read back through getLeftMinuterTime by UpdateEquipInfo and
        // OnReinforceBtn.
        Singleton<Globals>.Instance.MReinForceManager.mCoolingEndTime = res.coolingEndTime;
        UpdateData();
    }

    private void OnCalculateRes(Equipment_Reinforce_Calculate_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            // The dialog carries the server's result level and the money it needs, shown for
            // confirmation before anything further happens.
            gui.SetDialogType(EDialogType.REINFORCE_CACULATE, res.newLevel, res.needMoney);
        }, EDialogStyle.DialogOkCancel);
    }

    private void OnClearCoolingRes(Equipment_Clear_Cooling_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        // An end time of 0 clears cooling locally so the next reinforce goes straight to the
        // server.
        Singleton<Globals>.Instance.MReinForceManager.mCoolingEndTime = 0;
        UpdateData();
    }

    private void OnItemPack(Send_Item_Pack pack)
    {
        // Item packs arrive whether or not the window is shown; a hidden window skips the redraw
        // because SetVisible redraws on the next show.
        if (IsVisible)
        {
            UpdateData();
        }
    }
}
