/*
 * Hosts a shop panel and a bag panel in one window and keeps the bag in step with package events
 * from the network. Awake finds both panels by child name under _CustomRoot and registers them in
 * childPanels. InitializeGUI runs once, subscribing to package-item updates and slot openings, and
 * each of these refreshes the bag only while it is visible. UpdateData shows the window and both
 * panels, and OnDestroy drops the subscriptions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using ProtoBuf;

public class GUIShipBag : GUIWindowForm
{
    /// <summary>
    /// Begin and End values bound the left and right ranges exclusively. Only ShopPanel (11) lies
    /// in the left range and only BagPanel (21) in the right; SetChildPanelVisible tests these
    /// bounds.
    /// </summary>
    public enum ChildPanelType
    {
        None        = 0,
        
        LeftBegin   = 10,
        ShopPanel   = 11,       
        LeftEnd     = 12,
        
        RightBegin  = 20,
        BagPanel    = 21,
        RightEnd    = 22,
    }
    
    public WealthGroup wealthGroup;
    
    [HideInInspector]
    public ShipBagPanel BagPanel;
    [HideInInspector]
    public ShipShopPanel ShopPanel;

    /// <summary>
    /// (装备/获得)舰船数据
    /// </summary>
    [HideInInspector]
    public WarshipData CurrShipData;
    [HideInInspector]
    /// <summary>
    /// 己方选中目标
    /// </summary>
    public PackageUnit.IconData EquipSideSelected;

    
    /// <summary>
    /// Only ShopPanel and BagPanel are added, so looking up any other key throws
    /// KeyNotFoundException.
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
    
    protected override void Awake()
    {
        base.Awake();

        Transform no_scale = _CustomRoot;
        this.ShopPanel = no_scale.FindChild("ShipShopPanel").GetComponent<ShipShopPanel>();
        this.BagPanel = no_scale.FindChild("ShipBagPanel").GetComponent<ShipBagPanel>();

        this.childPanels.Add(ChildPanelType.ShopPanel,  this.ShopPanel);
        this.childPanels.Add(ChildPanelType.BagPanel,   this.BagPanel);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        this.UnregisterSubscribers();
        this.childPanels.Clear();
    }

    public override void InitializeGUI()
    {
        // _mIsLoaded keeps a repeated InitializeGUI call from subscribing twice.
        if (this._mIsLoaded == true) return;
        this._mIsLoaded = true;
        this.RegisterSubscribers();
        
        this.GUILevel = 8;
        
        this._mCloseBtn.SetValueChangedDelegate(delegate(IUIObject obj) 
        { 
            OnClose(this._mCloseBtn);
        });
        
        wealthGroup.HideMoney(false);
    }
    /// <summary>
    /// Each panel is flagged IsNeedCreate and hidden before the window itself is hidden.
    /// </summary>
    protected override void OnClose(IUIObject obj)
    {
        base.OnClose(obj);
        foreach (RoleBasePanel panel in childPanels.Values)
        {
            panel.IsNeedCreate = true;
            panel.HideGUI();
        }
        SetVisible(false);
    }

    /// <summary>
    /// Clears the current selection before forwarding the click to both panels.
    /// </summary>
    protected override void OnClickNonFunctionalArea(IUIObject obj)
    {
        this.CallOnceOpOver();
        
        this.ShopPanel.OnClickNonFunctionalArea(obj);
        this.BagPanel.OnClickNonFunctionalArea(obj);
    }

    #region Subscriber
    private void RegisterSubscribers()
    {
        this.netUpdatePackageItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_UPDATE_PACKAGE_ITEM);
        // Only a SUCCESS code refreshes, and only while the bag is showing. A hidden bag gets its
        // UpdateGUI from SetChildPanelVisible when it is next shown.
        this.netUpdatePackageItemSub.Handler = delegate(object[] args)
        {
            int errorCode = (int)args[0];
            ItemSlotData itemData = (ItemSlotData)args[1];
            PacketErrorCode rspStatus = (PacketErrorCode)errorCode;
            switch (rspStatus)
            {
                case PacketErrorCode.SUCCESS:
                    {
                        bool ret = this.IsChildPanelVisible(ChildPanelType.BagPanel);
                        if (ret) this.BagPanel.UpdateGUI();
                    }
                    break;
            }
        };
        
        this.netOpenPackageSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_PACKAGE_SLOT);
        this.netOpenPackageSlotSub.Handler = delegate(object[] args)
        {
            int errorCode = (int)args[0];
            if (errorCode == 10000)
            {
                bool ret = this.IsChildPanelVisible(ChildPanelType.BagPanel);
                if (ret) this.BagPanel.UpdateGUI();
            }
        };
    }

  
    
    /// <summary>
    /// Fields never assigned in this class stay null and are skipped. Every field is nulled
    /// afterwards, so a second call unsubscribes nothing.
    /// </summary>
    private void UnregisterSubscribers()
    {
        if (this.netSwapItemSub != null) 
        {
            this.netSwapItemSub.Unsubscribe();
        }
        this.netSwapItemSub = null;
        
        if (this.netChangeEquipItemSub != null) 
        {
            this.netChangeEquipItemSub.Unsubscribe();
        }
        this.netChangeEquipItemSub = null;
        
        if (this.netOpenPackageSlotSub != null) 
        {
            this.netOpenPackageSlotSub.Unsubscribe();
        }
        this.netOpenPackageSlotSub = null;
        
        if (this.netSellShipSub != null) 
        {
            this.netSellShipSub.Unsubscribe();
        }
        this.netSellShipSub = null;
        
        if (this.netUpdatePackageItemSub != null) 
        {
            this.netUpdatePackageItemSub.Unsubscribe();
        }
        this.netUpdatePackageItemSub = null;
    }
    #endregion

    #region UI
    /// <summary>
    /// Order matters here. Showing ShopPanel hides every other right-range panel, BagPanel
    /// included, so BagPanel has to be shown second for both to end up visible.
    /// </summary>
    public void UpdateData()
    {
        this.SetVisible(true);
        this.SetChildPanelVisible(ChildPanelType.ShopPanel, true);
        this.SetChildPanelVisible(ChildPanelType.BagPanel, true);
    }
    
    
    
    public bool IsChildPanelVisible(ChildPanelType type)
    {
        return this.childPanels[type].gameObject.active;
    }
    
    /// <summary>
    /// None hides every panel with SetVisible(false) alone, without HideGUI or the MTeachManager
    /// event. Any other type first hides the other right-range panels and leaves left-range ones
    /// alone. It then shows the chosen panel with UpdateGUI or hides it with HideGUI, and notifies
    /// MTeachManager even when hiding.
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
                // A key counts as right-range only when 20 < key < 22, which here is BagPanel
                // alone.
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
    
    /// <summary>
    /// Unchecks the selected icon's check button and drops the reference; it has no effect when
    /// nothing is selected.
    /// </summary>
    public void CallOnceOpOver()
    {
        if (this.EquipSideSelected != null) this.EquipSideSelected.checkButton.Checked = false;
        this.EquipSideSelected = null;
    }
    #endregion

}
