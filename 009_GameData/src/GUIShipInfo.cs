/*
 * Hosts a ship view made of a left ShipMain panel and mutually exclusive right panels: default,
 * property, change-equip and GLChange. It routes equipment and general changes between the player,
 * the server and those panels. Awake finds the panels by child name and registers them in
 * childPanels, and InitializeGUI subscribes once to equipment-change, general-change and
 * wealth-update events. TakeOffEquip and PutOnEquip send RequestChangeWarshipEquipment. A
 * successful change-equipment event clears the selection, refreshes ShipMain and returns the right
 * side to the default panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using ProtoBuf;

public class GUIShipInfo : GUIWindowForm
{
    /// <summary>
    /// Right-range members are 21 to 25, strictly between RightBegin and RightEnd. RoleBag has no
    /// registered panel, so passing it to the lookup methods throws KeyNotFoundException.
    /// </summary>
    public enum ChildPanelType
    {
        None         = 0,

        LeftBegin    = 10,
        ShipMain     = 11,       
        LeftEnd      = 12,
        
        RightBegin   = 20,
        RoleBag      = 21,
        GLChange     = 22,
        DefaultRight = 23,
        Property     = 24,
        ChangeEquip  = 25,
        RightEnd     = 26,
    }
    
    [HideInInspector]
    public ShipBagPanel RoleBagPanel;
    [HideInInspector]
    public ShipMainPanel ShipMainPanel;
    [HideInInspector]
    public ShipDefaultRightPanel DefaultRightPanel;
    [HideInInspector]
    public ShipPropertyPanel PropPanel;
    [HideInInspector]
    public ShipChangeEquipPanel ChangeEquipPanel;

    /// <summary>
    /// 穿戴|卸下舰船数据
    /// </summary>
    [HideInInspector]
    public WarshipData CurrShipData;
    [HideInInspector]
    /// <summary> 己方选中目标 </summary>
    public PackageUnit.IconData EquipSideSelected;
    
    [HideInInspector]
    public int EquipSideSelectedJunior = -1;

    
    /// <summary>
    /// Holds ShipMain, DefaultRight, Property, ChangeEquip and GLChange. GLChange has no field of
    /// its own and is reachable only through this dictionary.
    /// </summary>
    private Dictionary<ChildPanelType, RoleBasePanel> childPanels = new Dictionary<ChildPanelType, RoleBasePanel>();
    
    private ChildPanelType lastLeft = ChildPanelType.None;
    private ChildPanelType lastRight = ChildPanelType.None;
    private ISubscriber netSwapItemSub = null;
    private ISubscriber netChangeEquipItemSub = null;
    private ISubscriber netUpdatePackageItemSub = null;
    private ISubscriber netOpenPackageSlotSub = null;
    private ISubscriber netChangeGeneralSub = null;
    private ISubscriber netSellShipSub = null;
    private ISubscriber actorWealthUpdate = null;
    
    protected override void Awake()
    {
        base.Awake();

        Transform no_scale = _CustomRoot;
        this.ShipMainPanel = no_scale.FindChild("ShipMainPanel").GetComponent<ShipMainPanel>();
        this.DefaultRightPanel = no_scale.FindChild("DefaultRightPanel").GetComponent<ShipDefaultRightPanel>();
        this.PropPanel = no_scale.FindChild("PropertyPanel").GetComponent<ShipPropertyPanel>();
        this.ChangeEquipPanel = no_scale.FindChild("ChangeEquipPanel").GetComponent<ShipChangeEquipPanel>();

        this.childPanels.Add(ChildPanelType.ShipMain,   this.ShipMainPanel);
        this.childPanels.Add(ChildPanelType.DefaultRight,   this.DefaultRightPanel);
        this.childPanels.Add(ChildPanelType.Property,   this.PropPanel);
        this.childPanels.Add(ChildPanelType.ChangeEquip,   this.ChangeEquipPanel);
        this.childPanels.Add(ChildPanelType.GLChange,   no_scale.FindChild("GLChangePanel").GetComponent<GeneralChangePanel>());
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        this.UnregisterSubscribers();
        this.childPanels.Clear();
    }

    public override void InitializeGUI()
    {
        // _mIsLoaded keeps a repeated call from registering the subscribers twice.
        if (_mIsLoaded == true) return;
        _mIsLoaded = true;
        
        RegisterSubscribers();
        
        this.GUILevel = 8;

        _mCloseBtn.SetValueChangedDelegate(delegate(IUIObject obj) { base.Close(); });
    }

    protected override void OnClose(IUIObject obj)
    {
        foreach (RoleBasePanel panel in childPanels.Values)
        {
            panel.HideGUI();
            panel.IsNeedCreate = true;
        }
        SetVisible(false);
    }
    

    /// <summary>
    /// Clears the selection first, then forwards the click to the three right panels that have
    /// fields; ShipMain and GLChange are not told.
    /// </summary>
    protected override void OnClickNonFunctionalArea(IUIObject obj)
    {
        this.CallOnceOpOver();
        
        this.DefaultRightPanel.OnClickNonFunctionalArea(obj);
        this.PropPanel.OnClickNonFunctionalArea(obj);
        this.ChangeEquipPanel.OnClickNonFunctionalArea(obj);
    }

    #region Subscriber
    private void RegisterSubscribers()
    {
        this.netChangeEquipItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_CHANGE_EQUIPMENT);
        // The event carries the error code, the previous slot and the new slot. A SUCCESS with
        // either slot null is logged and ignored; that break leaves only the switch.
        this.netChangeEquipItemSub.Handler = delegate(object[] args)
        {
            int errorCode = (int)args[0];
            ItemSlotData prevData = (ItemSlotData)args[1];
            ItemSlotData currData = (ItemSlotData)args[2];
            PacketErrorCode rspStatus = (PacketErrorCode)errorCode;
            switch (rspStatus)
            {
                case PacketErrorCode.SUCCESS:
                    {
                        if (prevData == null || currData == null)
                        {
                            Debug.Log("[GUIRoleRelInfo]: Change equip is error...");
                            break;
                        }

                        #region Update Tech value for ship
                        // The selection is cleared for every valid change. ShipMain is refreshed
                        // and DefaultRight shown only when the new slot is SHIP_EQUIPMENT, and
                        // showing DefaultRight hides Property, ChangeEquip and GLChange.
                        this.CallOnceOpOver();

                        bool ret = false;
                        if (currData.SlotType == ItemSlotType.SHIP_EQUIPMENT)
                        {
                            ret = this.IsChildPanelVisible(ChildPanelType.ShipMain);
                            if (ret) this.ShipMainPanel.UpdateGUI();

                            this.SetChildPanelVisible(ChildPanelType.DefaultRight, true);
                        }
                        #endregion
                    }
                    break;
            }
        };
        
        this.netChangeGeneralSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_CHANGE_GENERAL);
        // Refreshes only panels already showing; hidden ones are redrawn by SetChildPanelVisible
        // when shown again.
        this.netChangeGeneralSub.Handler = delegate(object[] args)
        {
            if ((int)args[0] == (int)PacketErrorCode.SUCCESS)
            {
                if (this.IsChildPanelVisible(ChildPanelType.ShipMain)) this.ShipMainPanel.UpdateGUI();
                if (this.IsChildPanelVisible(ChildPanelType.GLChange)) this.childPanels[ChildPanelType.GLChange].UpdateGUI();
            }
        };

        this.actorWealthUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        // Updates ShipMain's wealth display on every worth update, whether or not the window or
        // panel is visible.
        this.actorWealthUpdate.Handler = delegate(object[] args)
        {
            this.ShipMainPanel.UpdateActorWealth();
        };
    }
    
    /// <summary>
    /// Releases the three subscribers that RegisterSubscribers assigns; the other fields stay null
    /// and are skipped.
    /// </summary>
    private void UnregisterSubscribers()
    {
        if (netSwapItemSub != null) 
        {
            netSwapItemSub.Unsubscribe();
        }
        netSwapItemSub = null;
        
        if (netChangeEquipItemSub != null) 
        {
            netChangeEquipItemSub.Unsubscribe();
        }
        netChangeEquipItemSub = null;
        
        if (netOpenPackageSlotSub != null) 
        {
            netOpenPackageSlotSub.Unsubscribe();
        }
        netOpenPackageSlotSub = null;
        
        if (netChangeGeneralSub != null) 
        {
            netChangeGeneralSub.Unsubscribe();
        }
        netChangeGeneralSub = null;
        
        if (netSellShipSub != null) 
        {
            netSellShipSub.Unsubscribe();
        }
        netSellShipSub = null;
        
        if (actorWealthUpdate != null) 
        {
            actorWealthUpdate.Unsubscribe();
        }
            
        actorWealthUpdate = null;
    }
    #endregion

    #region UI
    /// <summary>
    /// Shows the window, ShipMain on the left and the default panel on the right. The second call
    /// hides any other right panel left open.
    /// </summary>
    public void UpdateData()
    {
        this.SetVisible(true);
        this.SetChildPanelVisible(ChildPanelType.ShipMain, true);
        this.SetChildPanelVisible(ChildPanelType.DefaultRight, true);
    }
    
    
    
    public bool IsChildPanelVisible(ChildPanelType type)
    {
        return this.childPanels[type].gameObject.active;
    }
    
    /// <summary>
    /// Example: SetChildPanelVisible(ChildPanelType.Property, true) hides DefaultRight, GLChange
    /// and ChangeEquip, shows Property and calls its UpdateGUI, while ShipMain (11) is never
    /// touched by the loop. With visible false the chosen panel is hidden too, so no right panel
    /// stays shown. None hides every panel with SetVisible alone.
    /// </summary>
    public void SetChildPanelVisible(ChildPanelType type, bool visible)
    {
        if (type == ChildPanelType.None)
        {
            foreach(KeyValuePair<ChildPanelType, RoleBasePanel> e in this.childPanels)
            {
                e.Value.SetVisible(false);
            }
        }
        else
        {
            foreach(KeyValuePair<ChildPanelType, RoleBasePanel> e in this.childPanels)
            {
                if (type != e.Key && (int)e.Key > (int)ChildPanelType.RightBegin && (int)e.Key < (int)ChildPanelType.RightEnd)
                {
                    e.Value.SetVisible(false);
                }
            }
            
            this.childPanels[type].SetVisible(visible);
            if (visible)
            {
                this.childPanels[type].UpdateGUI();
            }
            else
            {
                this.childPanels[type].HideGUI();
            }
            
            Globals.Instance.MTeachManager.NewOpenWindowEvent(this.name);
        }
    }

    public void CallPackageOpBtn()
    {
        this.CallOnceOpOver();
    }
    
    public void CallOnceOpOver()
    {
        if (this.EquipSideSelected != null) this.EquipSideSelected.checkButton.Checked = false;
        this.EquipSideSelected = null;
    }

    /// <summary>
    /// 卸下装备
    /// </summary>
    public void TakeOffEquip()
    {
        // Requires a selected icon. Only a SHIP_EQUIPMENT slot is sent, for the ship in
        // CurrShipData with null as the third argument; other slot types do nothing.
        if (this.EquipSideSelected.itemData.SlotType == ItemSlotType.SHIP_EQUIPMENT)
        {
            NetSender.Instance.RequestChangeWarshipEquipment(this.CurrShipData.WarShipID, 
                                                              this.EquipSideSelected.itemData, null);
        }
    }

    /// <summary>
    /// 穿上装备
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="srcData">己方data</param>
    /// <param name="targetData">对方data</param>
    private void PutOnEquip(int id, PackageUnit.IconData srcData, PackageUnit.IconData targetData)
    {
        // Only the target's slot type is checked. The request carries the given warship id, the
        // source item and the target item, and any result shows up through the change-equipment
        // event.
        if (targetData.itemData.SlotType == ItemSlotType.SHIP_EQUIPMENT)
        {
            NetSender.Instance.RequestChangeWarshipEquipment(id, srcData.itemData, targetData.itemData);
        }
    }
    #endregion
}
