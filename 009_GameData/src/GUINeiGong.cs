/*
 * Runs the army-soul window. InitializeGUI wires the buttons under CustomRoot once and registers
 * three network handlers, which OnDestroy removes again. UpdateData redraws the current knight's
 * slots and the bag from the item data; it also runs after a successful swallow or composite
 * reply, and after an item pack while the window is visible. Bag and slot taps only change the
 * selection or the fuse target and source. The change itself goes out through NetSender, either
 * directly or from an OK/Cancel GUIDialog whose type and arguments are set here. UpdateMap takes
 * the map reply and keeps the prices that the spot and buy buttons later pass on.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// 内功 (army souls): a knight's soul slots (NeiGongKnight/PackageItemIcon&lt;i&gt;) and the soul bag
/// (NeiGongBag/ItemsList/Mover/Container&lt;row&gt;/&lt;col&gt;). A bag soul is put on the selected knight
/// slot, or fused (NeiGongFuse) into the soul chosen when the fuse panel was opened. The treasure
/// map (NeiGongMap) shows its souls (Spot&lt;i&gt;): a tap digs one up, free or for ingots.
/// </summary>
public class GUINeiGong : GUIWindowForm
{
    /// <summary>
    /// Bag buttons are laid out in rows of this many, 90 units apart each way.
    /// </summary>
    private const int BAG_COLUMN_COUNT = 4;

    private SpriteText _mKnightName;
    private List<UICheckButton> _mKnightSlots = new List<UICheckButton>();
    private Transform _mBagMover;
    private GameObject _mFuseRoot;
    private UIButton _mFuseTarget;
    private UIButton _mFuseSource;
    private Transform _mMapRoot;
    private SpriteText _mMapText;
    private int _mFreeDigs, _mDigPrice, _mMapPrice;

    /// <summary>
    /// Position in the actor's general list; GetCurrGeneral wraps it back to 0 once it runs past
    /// the end.
    /// </summary>
    private int _mGeneralIndex = 0;

    public override void InitializeGUI()
    {
        // Guard so that wiring and handler registration happen once, even if CreateWindow or a
        // caller calls InitializeGUI again.
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 19;

        transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnClose);
        Transform customRoot = transform.FindChild("CustomRoot");

        Transform knight = customRoot.FindChild("NeiGongKnight");
        _mKnightName = knight.FindChild("KnightName").GetComponent<SpriteText>();
        knight.FindChild("NextKnightBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnNextKnightBtn);
        // One slot button per location from JUNHUN_EQUIP_BEGIN up to, but not including,
        // JUNHUN_EQUIP_END; button i stands for location BEGIN + i.
        for (int i = 0; i < ItemSlotDefines.JUNHUN_EQUIP_END - ItemSlotDefines.JUNHUN_EQUIP_BEGIN; i++)
        {
            UICheckButton slotBtn = knight.FindChild("PackageItemIcon" + i).GetComponent<UICheckButton>();
            slotBtn.SetValueChangedDelegate(OnKnightSlotBtn);
            _mKnightSlots.Add(slotBtn);
        }

        Transform bag = customRoot.FindChild("NeiGongBag");
        _mBagMover = bag.FindChild("ItemsList/Mover");
        bag.FindChild("UseItemBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnUseItemBtn);
        bag.FindChild("OpenFuseBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnOpenFuseBtn);
        bag.FindChild("OneKeyFuseBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnOneKeyFuseBtn);

        Transform fuse = customRoot.FindChild("NeiGongFuse");
        _mFuseRoot = fuse.gameObject;
        _mFuseTarget = fuse.FindChild("TargetIcon").GetComponent<UIButton>();
        _mFuseSource = fuse.FindChild("SourceIcon").GetComponent<UIButton>();
        fuse.FindChild("RongHeBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnRongHeBtn);
        _mFuseRoot.SetActive(false);

        _mMapRoot = customRoot.FindChild("NeiGongMap");
        _mMapText = _mMapRoot.FindChild("MapText").GetComponent<SpriteText>();
        _mMapRoot.FindChild("BuyMapBtn").GetComponent<UIButton>().SetValueChangedDelegate(OnBuyMapBtn);

        // These three registrations are matched by the Unregister calls in OnDestroy, so the
        // handlers stop with the window.
        NetReceiver.Register<GS2C_ArmySoul_Swallow_Res>(OnSwallowRes);
        NetReceiver.Register<GS2C_ArmySoul_Composite_Res>(OnCompositeRes);
        NetReceiver.Register<Send_Item_Pack>(OnItemPack);
    }

    protected override void OnDestroy()
    {
        NetReceiver.Unregister<GS2C_ArmySoul_Swallow_Res>(OnSwallowRes);
        NetReceiver.Unregister<GS2C_ArmySoul_Composite_Res>(OnCompositeRes);
        NetReceiver.Unregister<Send_Item_Pack>(OnItemPack);
        base.OnDestroy();
    }

    /// <summary>
    /// Reuses the icon component if the object has one, so repeated redraws don't stack components.
    /// </summary>
    private static PackageItemIcon GetIcon(GameObject go)
    {
        PackageItemIcon icon = go.GetComponent<PackageItemIcon>();
        return null != icon ? icon : go.AddComponent<PackageItemIcon>();
    }

    /// <summary>
    /// Shows the current knight's soul slots and the soul bag; selections are dropped.
    /// </summary>
    public void UpdateData()
    {
        GeneralData general = GetCurrGeneral();
        _mKnightName.Text = null != general ? general.GetDisplayName() : string.Empty;
        for (int i = 0; i < _mKnightSlots.Count; i++)
        {
            int location = ItemSlotDefines.JUNHUN_EQUIP_BEGIN + i;
            ItemSlotData slot = null;
            // A location with no entry gets a placeholder UNLOCK slot so the button still carries
            // data for OnUseItemBtn; with no general at all, the slot stays null.
            if (null != general && !general.JunHunDatas.TryGetValue(location, out slot))
            {
                slot = new ItemSlotData();
                slot.SlotType = ItemSlotType.JUNHUN_EQUIPMENT;
                slot.LocationID = location;
                slot.SlotState = ItemSlotState.UNLOCK;
            }
            _mKnightSlots[i].Data = slot;
            _mKnightSlots[i].Checked = false;
            GetIcon(_mKnightSlots[i].gameObject).SetItemIcon(slot);
        }

        // Bag buttons are reused in row-major order; new ones are built only when the bag holds
        // more souls than there are buttons.
        List<ItemSlotData> bagSlots = ItemDataManager.Instance.GetItemDataList(ItemSlotType.JUNHUN_BAG);
        List<UICheckButton> bagBtns = GetBagBtns();
        for (int i = 0; i < bagSlots.Count; i++)
        {
            UICheckButton btn = i < bagBtns.Count ? bagBtns[i] : CreateBagBtn(i);
            btn.gameObject.SetActive(true);
            btn.Data = bagSlots[i];
            btn.Checked = false;
            GetIcon(btn.gameObject).SetItemIcon(bagSlots[i]);
        }
        // Leftover buttons are hidden, and GetChecked and GetBagItems skip hidden ones.
        for (int i = bagSlots.Count; i < bagBtns.Count; i++)
        {
            bagBtns[i].gameObject.SetActive(false);
        }
        // Redrawing closes the fuse panel, so any fuse target or source chosen before a server
        // reply is dropped.
        _mFuseRoot.SetActive(false);
    }

    /// <summary>
    /// Shows the treasure maps held, the free digs and the laid-out map's souls (a dug one is empty).
    /// </summary>
    public void UpdateMap(GS2C_ArmySoul_Get_Map_Info_Res res)
    {
        // Kept for OnSpotBtn and OnBuyMapBtn, which pass them to the confirm dialog.
        _mFreeDigs = res.freeGrubNumber;
        _mDigPrice = res.nextBuyGrubConsumeIngot;
        _mMapPrice = res.consumeMoney;
        _mMapText.Text = string.Format("Treasure maps: {0}  Free digs: {1}  Maps to buy: {2}", res.freeMapNumber, res.freeGrubNumber, res.buyRemainderNumber);
        for (int i = 0; i < res.mapSouls.Count; i++)
        {
            ItemSlotData slot = new ItemSlotData();
            slot.UpdateFromServerData(i, res.mapSouls[i]);
            // Spot i is looked up by name each time, and its delegate is set again, for each soul
            // in the reply.
            UIButton spot = _mMapRoot.FindChild("Spot" + i).GetComponent<UIButton>();
            spot.SetValueChangedDelegate(OnSpotBtn);
            spot.Data = slot;
            GetIcon(spot.gameObject).SetItemIcon(slot);
        }
    }

    private void OnSpotBtn(IUIObject obj)
    {
        ItemSlotData slot = (ItemSlotData)obj.Data;
        // A spot with no item (already dug) does nothing.
        if (null == slot.MItemData) return;
        // While free digs remain, the dig is sent at once; otherwise the ingot price is confirmed
        // first.
        if (_mFreeDigs > 0)
        {
            NetSender.Instance.RequestJunHunGrub(false, slot.LocationID, 0);
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            gui.SetDialogType(EDialogType.JUNHUN_GOLD_DIG, slot.LocationID, _mDigPrice);
        }, EDialogStyle.DialogOkCancel);
    }

    private void OnBuyMapBtn(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            gui.SetDialogType(EDialogType.JUNHUN_BUY_TREASURE_MAP, _mMapPrice);
        }, EDialogStyle.DialogOkCancel);
    }

    private GeneralData GetCurrGeneral()
    {
        // The list is rebuilt from the dictionary's Values on every call, so the index follows
        // that enumeration order.
        List<GeneralData> generals = new List<GeneralData>(Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList().Values);
        if (generals.Count == 0) return null;
        // Example: with 3 generals and index 2, NextKnight makes it 3, and this resets it to 0,
        // cycling back to the first knight.
        if (_mGeneralIndex >= generals.Count) _mGeneralIndex = 0;
        return generals[_mGeneralIndex];
    }

    private List<UICheckButton> GetBagBtns()
    {
        List<UICheckButton> btns = new List<UICheckButton>();
        // Gathers every child of every row in order, so index i here matches bag slot i in
        // UpdateData.
        for (int r = 0; r < _mBagMover.GetChildCount(); r++)
        {
            Transform row = _mBagMover.GetChild(r);
            for (int c = 0; c < row.GetChildCount(); c++)
            {
                btns.Add(row.GetChild(c).GetComponent<UICheckButton>());
            }
        }
        return btns;
    }

    private UICheckButton CreateBagBtn(int index)
    {
        // Row index = index / 4. Example: index 9 goes to row 2, column 1, at x 90 and y -180; the
        // row is made if there is no child at that position.
        Transform row = index / BAG_COLUMN_COUNT < _mBagMover.GetChildCount() ? _mBagMover.GetChild(index / BAG_COLUMN_COUNT) : null;
        if (null == row)
        {
            row = new GameObject("Container" + (index / BAG_COLUMN_COUNT)).transform;
            row.parent = _mBagMover;
            row.localPosition = new Vector3(0f, -(index / BAG_COLUMN_COUNT) * 90f, 0f);
        }
        GameObject go = new GameObject((index % BAG_COLUMN_COUNT).ToString());
        go.transform.parent = row;
        go.transform.localPosition = new Vector3((index % BAG_COLUMN_COUNT) * 90f, 0f, 0f);
        // The new button gets its icon component later, from GetIcon in UpdateData.
        UICheckButton btn = go.AddComponent<UICheckButton>();
        btn.SetValueChangedDelegate(OnBagItemBtn);
        return btn;
    }

    /// <summary>
    /// The number of souls in the bag.
    /// </summary>
    public int getNeigongItemCount()
    {
        return GetBagItems().Count;
    }

    /// <summary>
    /// The bag soul of the highest level (the fuse target of the tutorial).
    /// </summary>
    public GameObject getMaxBagItem()
    {
        UICheckButton best = null;
        foreach (UICheckButton btn in GetBagItems())
        {
            // A strict comparison keeps the first soul found on a tie; an empty bag gives null.
            if (null == best || CompareSoul(btn, best) > 0) best = btn;
        }
        return null != best ? best.gameObject : null;
    }

    /// <summary>
    /// The bag soul of the lowest level (the one the tutorial fuses away).
    /// </summary>
    public GameObject getMinBagItem()
    {
        UICheckButton best = null;
        foreach (UICheckButton btn in GetBagItems())
        {
            if (null == best || CompareSoul(btn, best) < 0) best = btn;
        }
        return null != best ? best.gameObject : null;
    }

    private List<UICheckButton> GetBagItems()
    {
        List<UICheckButton> items = new List<UICheckButton>();
        foreach (UICheckButton btn in GetBagBtns())
        {
            ItemSlotData slot = btn.Data as ItemSlotData;
            // Counts only shown buttons that hold an item, so placeholders and hidden buttons are
            // left out.
            if (btn.gameObject.activeSelf && null != slot && null != slot.MItemData) items.Add(btn);
        }
        return items;
    }

    private static int CompareSoul(UICheckButton a, UICheckButton b)
    {
        ItemJunHunData sa = ((ItemSlotData)a.Data).MItemData.JunHunData;
        ItemJunHunData sb = ((ItemSlotData)b.Data).MItemData.JunHunData;
        int la = null != sa ? sa.Level : 0;
        int lb = null != sb ? sb.Level : 0;
        // Souls are ordered by level first, and by TotalExp only when the levels are equal; a soul
        // without JunHunData counts as 0 for both.
        if (la != lb) return la.CompareTo(lb);
        return (null != sa ? sa.TotalExp : 0).CompareTo(null != sb ? sb.TotalExp : 0);
    }

    private static UICheckButton GetChecked(List<UICheckButton> btns)
    {
        // Returns the first shown checked button; a hidden button that is still checked is
        // ignored.
        return btns.Find(b => b.gameObject.activeSelf && b.Checked);
    }

    private void CheckOnly(List<UICheckButton> btns, IUIObject obj)
    {
        foreach (UICheckButton btn in btns)
        {
            // Compares by reference, so an obj that is not in the list clears every check.
            btn.Checked = btn == (object)obj;
        }
    }

    private void OnNextKnightBtn(IUIObject obj)
    {
        // UpdateData goes through GetCurrGeneral, which wraps the index, and it clears the
        // selections.
        _mGeneralIndex++;
        UpdateData();
    }

    private void OnKnightSlotBtn(IUIObject obj)
    {
        CheckOnly(_mKnightSlots, obj);
    }

    /// <summary>
    /// With the fuse panel open a tap picks the soul to fuse away; otherwise it selects the soul.
    /// </summary>
    private void OnBagItemBtn(IUIObject obj)
    {
        ItemSlotData slot = obj.Data as ItemSlotData;
        // While the fuse panel is open, the tapped button is unchecked so the bag selection stays
        // empty, and the soul is used as the source instead.
        if (_mFuseRoot.activeSelf)
        {
            ((UICheckButton)obj).Checked = false;
            // The target soul can't also be chosen as its own source.
            if (null != slot.MItemData && slot != _mFuseTarget.Data)
            {
                SetFuseIcon(_mFuseSource, slot);
            }
            return;
        }
        CheckOnly(GetBagBtns(), obj);
    }

    /// <summary>
    /// Moves the selected bag soul to the selected knight slot (the first empty one when none is
    /// selected); onto a soul it is a swallow and is confirmed first.
    /// </summary>
    private void OnUseItemBtn(IUIObject obj)
    {
        GeneralData general = GetCurrGeneral();
        UICheckButton bagBtn = GetChecked(GetBagBtns());
        // A soul must be selected in the bag; a selected empty bag button does nothing.
        if (null == general || null == bagBtn || null == ((ItemSlotData)bagBtn.Data).MItemData) return;
        UICheckButton slotBtn = GetChecked(_mKnightSlots);
        if (null == slotBtn)
        {
            // With no slot selected, the first slot whose data has no item is used; if every slot
            // is full, nothing is sent.
            slotBtn = _mKnightSlots.Find(b => null == ((ItemSlotData)b.Data).MItemData);
        }
        if (null == slotBtn) return;

        ItemSlotData source = (ItemSlotData)bagBtn.Data;
        ItemSlotData target = (ItemSlotData)slotBtn.Data;
        // An empty target is filled straight away; swallowing into an occupied slot goes through
        // the JUNHUN_SWALLOW dialog.
        if (null == target.MItemData)
        {
            NetSender.Instance.RequestJunHunSwallow(general.GeneralID, source.LocationID, source.SlotType, target.LocationID, target.SlotType);
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            gui.SetDialogType(EDialogType.JUNHUN_SWALLOW, general.GeneralID, source, target);
        }, EDialogStyle.DialogOkCancel);
    }

    private void OnOpenFuseBtn(IUIObject obj)
    {
        // The selected bag soul becomes the fuse target; it is unchecked, and the source is
        // cleared until a bag soul is tapped.
        UICheckButton bagBtn = GetChecked(GetBagBtns());
        if (null == bagBtn || null == ((ItemSlotData)bagBtn.Data).MItemData) return;
        bagBtn.Checked = false;
        SetFuseIcon(_mFuseTarget, (ItemSlotData)bagBtn.Data);
        SetFuseIcon(_mFuseSource, null);
        _mFuseRoot.SetActive(true);
    }

    private static void SetFuseIcon(UIButton btn, ItemSlotData slot)
    {
        btn.Data = slot;
        GetIcon(btn.gameObject).SetItemIcon(slot);
    }

    private void OnRongHeBtn(IUIObject obj)
    {
        ItemSlotData target = _mFuseTarget.Data as ItemSlotData;
        ItemSlotData source = _mFuseSource.Data as ItemSlotData;
        if (null == target || null == source) return;
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            // Uses the same dialog type as equipping onto a slot, but with INVALID_ID in place of
            // a general, since both souls come from the bag.
            gui.SetDialogType(EDialogType.JUNHUN_SWALLOW, ItemSlotData.INVALID_ID, source, target);
        }, EDialogStyle.DialogOkCancel);
    }

    /// <summary>
    /// Every other bag soul is fused into the selected one, after JUNHUN_ONEKEY.
    /// </summary>
    private void OnOneKeyFuseBtn(IUIObject obj)
    {
        UICheckButton bagBtn = GetChecked(GetBagBtns());
        if (null == bagBtn || null == ((ItemSlotData)bagBtn.Data).MItemData) return;
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
        {
            // Passes 0 and the selected slot's data; which souls are fused away is not chosen
            // here.
            gui.SetDialogType(EDialogType.JUNHUN_ONEKEY, 0, bagBtn.Data);
        }, EDialogStyle.DialogOkCancel);
    }

    private void OnSwallowRes(GS2C_ArmySoul_Swallow_Res res)
    {
        // On an error, only a tip is shown, and the window keeps its current state and selections.
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        // Success redraws the whole view, which also clears selections and closes the fuse panel.
        UpdateData();
    }

    private void OnCompositeRes(GS2C_ArmySoul_Composite_Res res)
    {
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        UpdateData();
    }

    private void OnItemPack(Send_Item_Pack pack)
    {
        // Item packs that arrive while the window is hidden are not drawn; the next UpdateData
        // call shows the current data.
        if (IsVisible)
        {
            UpdateData();
        }
    }
}
