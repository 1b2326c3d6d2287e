/*
 * Runs a hero info window with four child panels: bag, main, train and potion. Awake finds each
 * panel by name under the custom root and stores it in a dictionary keyed by ChildPanelType.
 * InitializeGUI registers event handlers once, and most of them refresh only the child panels that
 * are currently active. Equip-side actions store a selected slot in EquipSideSelected. Bag-side
 * actions combine that slot with the bag selection to send use, equip or unequip requests, and
 * CallOnceOpOver clears the selection. OnDestroy detaches every handler.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIGeneralInfo : GUIWindowForm
{
    [HideInInspector]
	public GeneralBagPanel RoleBagPanel;

	[HideInInspector]
	public GeneralMainPanel GLMainPanel;

	[HideInInspector]
	public GeneralTrainPanel GLTrainPanel;
	
	[HideInInspector]
	public GeneralPotionPanel GLPotionPanel;

    [HideInInspector]
    public GeneralData CurrGeneralData;

    /// <summary>
    /// Slot picked on the equip side. TakeOffEquip reads its itemData without a null check, so it
    /// must be set before that call; CallOnceOpOver resets it to null.
    /// </summary>
    [HideInInspector]
    public PackageUnit.IconData EquipSideSelected;

    /// <summary>
    /// Begin/End members are range markers, not panels. GLMain is 11 (left side); GLTrain, GLPotion
    /// and RoleBag are 21, 22 and 23 (right side); RightEnd is 24. SetChildPanelVisible tests a
    /// type against these bounds, so a new right panel must be inserted before RightEnd.
    /// </summary>
    public enum ChildPanelType
    {
        None = 0,
        LeftBegin  = 10,
        GLMain,
        LeftEnd,

        RightBegin = 20,
        GLTrain,
        GLPotion,
        RoleBag,
        RightEnd,
    }

    private ChildPanelType lastLeft;
    private ChildPanelType lastRight;

    /// <summary>
    /// Holds only the four real panels. The lookups in IsChildPanelVisible and SetChildPanelVisible
    /// index it directly, so passing a marker such as LeftBegin throws KeyNotFoundException.
    /// </summary>
    private Dictionary<ChildPanelType, RoleBasePanel> childPanels
        = new Dictionary<ChildPanelType, RoleBasePanel>();

    // Net responding
    private ISubscriber netSwapItemSub;
    private ISubscriber netChangeEquipItemSub;
    private ISubscriber netUpdatePackageItemSub;
    private ISubscriber netOpenEquipSlotSub;
    private ISubscriber netOpenPackageSlotSub;
    private ISubscriber netGLLeaveSub;

    // External data response
    private ISubscriber playerVipDataSub;

    private ISubscriber actorWealthUpdate;
    
	/// <summary>
	/// The panel fields and dictionary entries are set here, before InitializeGUI registers
	/// handlers that use them.
	/// </summary>
	protected override void Awake()
	{
        Debug.Log("LoadLeve GUIRoleRelInfo Awake......" + Time.realtimeSinceStartup);

        base.Awake();

        var tf = _CustomRoot;

        this.RoleBagPanel = tf.FindChild("RoleBagPanel").GetComponent<GeneralBagPanel>();

        this.GLMainPanel = tf.FindChild("GLMainPanel").GetComponent<GeneralMainPanel>();
		this.GLTrainPanel = tf.FindChild("GLTrainPanel").GetComponent<GeneralTrainPanel>();
		this.GLPotionPanel = tf.FindChild("GLPotionPanel").GetComponent<GeneralPotionPanel>();

        childPanels.Add(ChildPanelType.RoleBag, (RoleBasePanel)RoleBagPanel);

        childPanels.Add(ChildPanelType.GLMain, (RoleBasePanel)GLMainPanel);
		childPanels.Add(ChildPanelType.GLTrain, (RoleBasePanel)GLTrainPanel);
        childPanels.Add(ChildPanelType.GLPotion, (RoleBasePanel)GLPotionPanel);
    }

	/// <summary>
	/// Detaches the handlers, which capture this window and its panels, before the panel map is
	/// emptied.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
        UnregisterSubscribers();
		childPanels.Clear();
	}

	public override void InitializeGUI()
	{
	    // Guards against registering twice. A second call would overwrite the subscriber fields
	    // and leave the first subscriptions where UnregisterSubscribers cannot reach them.
	    if (_mIsLoaded)
	    {
	        return;
	    }

	    _mIsLoaded = true;

        RegisterSubscribers();
        GUILevel = 8;
	}

	/// <summary>
	/// Every child is hidden and flagged IsNeedCreate before the window itself is hidden.
	/// </summary>
	protected override void OnClose(IUIObject obj)
	{
		foreach (var panel in childPanels.Values)
		{
			panel.HideGUI();
			panel.IsNeedCreate = true;
		}
		SetVisible(false);
	}

    protected override void OnClickNonFunctionalArea(IUIObject obj)
    {
        // Clears the equip-side selection first, then forwards the click to all four panels
        // whether or not they are visible.
        CallOnceOpOver();

        this.RoleBagPanel.OnClickNonFunctionalArea(obj);
		this.GLMainPanel.OnClickNonFunctionalArea(obj);
		this.GLTrainPanel.OnClickNonFunctionalArea(obj);
		this.GLPotionPanel.OnClickNonFunctionalArea(obj);
    }

    private void RegisterSubscribers()
    {
        // Received response from server
        netChangeEquipItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_CHANGE_EQUIPMENT);
        // Arguments are the error code, the source slot and the target slot. A failed reply
        // returns without touching any panel.
        netChangeEquipItemSub.Handler = (object[] args) =>
        {
            int errorCode = (int) args[0];
            ItemSlotData sourceData = (ItemSlotData) args[1];
            ItemSlotData targetData = (ItemSlotData) args[2];

            if ((PacketErrorCode) errorCode != PacketErrorCode.SUCCESS)
            {
                return;
            }

            if (sourceData == null || targetData == null)
            {
                Debug.Log("[GUIRoleRelInfo]: Change equip is error...");
                return;
            }

            bool isVisible = IsChildPanelVisible(ChildPanelType.RoleBag);
            if (isVisible)
            {
                this.RoleBagPanel.UpdateGUI();
            }

            // The main panel refreshes only when the source or target slot is a hero equipment slot; a swap
            // inside the bag touches only the bag panel.
            if (targetData.SlotType == ItemSlotType.GENERAL_EQUIPMENT || sourceData.SlotType == ItemSlotType.GENERAL_EQUIPMENT)
            {
                isVisible = IsChildPanelVisible(ChildPanelType.GLMain);
                if (isVisible)
                {
                    this.GLMainPanel.UpdateGUI();
                }
            }
        };

        // A successful item update can affect the bag, potion and main views, so each one is
        // refreshed only if it is active.
        netUpdatePackageItemSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_UPDATE_PACKAGE_ITEM);
        netUpdatePackageItemSub.Handler = (object[] args) =>
        {
            int errorCode = (int) args[0];
            ItemSlotData itemData = (ItemSlotData) args[1];

            if (!((PacketErrorCode) errorCode == PacketErrorCode.SUCCESS))
            {
                return;
            }

            bool isVisible = IsChildPanelVisible(ChildPanelType.RoleBag);
            if (isVisible)
            {
                this.RoleBagPanel.UpdateGUI();
            }

            isVisible = IsChildPanelVisible(ChildPanelType.GLPotion);
            if (isVisible)
            {
                this.GLPotionPanel.UpdateGUI();
            }
            isVisible = IsChildPanelVisible(ChildPanelType.GLMain);
            if (isVisible)
            {
                this.GLMainPanel.UpdateGUI();
            }

        };

        netOpenEquipSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_EQUIP_SLOT);
        // Opening an equip slot changes only the main panel.
        netOpenEquipSlotSub.Handler = (object[] args) =>
        {
            int errorCode = (int) args[0];

            if (errorCode != (int)PacketErrorCode.SUCCESS)
            {
                return;
            }

            bool isVisible = IsChildPanelVisible(ChildPanelType.GLMain);
            if (isVisible)
            {
                this.GLMainPanel.UpdateGUI();
            }
        };

        netOpenPackageSlotSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_OPEN_PACKAGE_SLOT);
        // Opening a bag slot changes only the bag panel.
        netOpenPackageSlotSub.Handler = (object[] args) =>
        {
            int errorCode = (int) args[0];

            if (!(errorCode == (int)PacketErrorCode.SUCCESS))
            {
                return;
            }

            bool isVisible = IsChildPanelVisible(ChildPanelType.RoleBag);
            if (isVisible)
            {
                this.RoleBagPanel.UpdateGUI();
            }

        };

		netGLLeaveSub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_GENERAL_LEAVE);
		// Setting IsNeedCreate before UpdateGUI makes the visible main panel redraw from scratch
		// after a hero leaves.
		netGLLeaveSub.Handler = (object[] args) =>
		                {
			int errorCode = (int)args[0];
			
			if (!(errorCode == (int)PacketErrorCode.SUCCESS))
			{
				return;
			}
			
			bool isVisible = IsChildPanelVisible(ChildPanelType.GLMain);
			if (isVisible)
			{
				childPanels[ChildPanelType.GLMain].IsNeedCreate = true;
				childPanels[ChildPanelType.GLMain].UpdateGUI();
			}
            
		};

        // External response
		playerVipDataSub = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_VIP_UPDATE);
		// The VIP limits are re-evaluated on both panels even when they are hidden.
		playerVipDataSub.Handler = (object[] args) =>
		{
			this.GLPotionPanel.OnVipLevelLimit();
			this.GLTrainPanel.OnVipLevelLimit();
		};

		actorWealthUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
		// Wealth is pushed to the main panel regardless of its visibility.
		actorWealthUpdate.Handler = (object[] args) =>
		{
			this.GLMainPanel.UpdateActorWealth();
		};
    }

    /// <summary>
    /// Each field is nulled after unsubscribing, so a repeated call does nothing.
    /// </summary>
    private void UnregisterSubscribers()
    {
        if (netSwapItemSub != null)
            netSwapItemSub.Unsubscribe();
        netSwapItemSub = null;

        if (netChangeEquipItemSub != null)
            netChangeEquipItemSub.Unsubscribe();
        netChangeEquipItemSub = null;

        if (netUpdatePackageItemSub != null)
            netUpdatePackageItemSub.Unsubscribe();
        netUpdatePackageItemSub = null;

	    if (netOpenEquipSlotSub != null)
	        netOpenEquipSlotSub.Unsubscribe();
	    netOpenEquipSlotSub = null;

	    if (netOpenPackageSlotSub != null)
	        netOpenPackageSlotSub.Unsubscribe();
	    netOpenPackageSlotSub = null;

		if (netGLLeaveSub != null)
			netGLLeaveSub.Unsubscribe();		
		netGLLeaveSub = null;

		if (playerVipDataSub != null)
			playerVipDataSub.Unsubscribe();		
		playerVipDataSub = null;

		if (actorWealthUpdate != null)
			actorWealthUpdate.Unsubscribe();		
		actorWealthUpdate = null;
    }

    /// <summary>
    /// Shows the window with the main panel on the left and the bag on the right; showing the bag
    /// hides train and potion.
    /// </summary>
    public void UpdateData()
    {
        SetVisible(true);
		SetChildPanelVisible(ChildPanelType.GLMain, true);
		SetChildPanelVisible(ChildPanelType.RoleBag, true);
    }

    public bool IsChildPanelVisible(ChildPanelType type)
    {
        // Visibility is read from the GameObject's own active flag, not from any panel state.
        return childPanels[type].gameObject.active;
    }

    public void SetChildPanelVisible(ChildPanelType type, bool visible)
    {
        // None hides every panel through SetVisible only; HideGUI is not called on this path.
        if (type == ChildPanelType.None)
        {
            foreach (var panel in childPanels.Values)
            {
                panel.SetVisible(false);
            }
        }
        else
        {
            // Hide other on this side, cause they all has same subordinate panel
            if (visible)
            {
                // Example: GLTrain is 21, which is greater than 20 and less than 24, so bag, train
                // and potion are hidden and then train is shown again. GLMain is 11 and fails the
                // test, so the right side is untouched.
                if (type > ChildPanelType.RightBegin && type < ChildPanelType.RightEnd)
                {
                    RoleBagPanel.SetVisible(false);
					GLTrainPanel.SetVisible(false);
					GLPotionPanel.SetVisible(false);
                }
            }

            // Hide child: Animation and OnClose maybe have some problem.
            childPanels[type].SetVisible(visible);

            // Showing a panel refreshes its content; hiding a panel calls its HideGUI.
            if (visible)
            {
                childPanels[type].UpdateGUI();
            }
            else
            {
                childPanels[type].HideGUI();
            }
        }
    }

    // Packages operation, like use or store
    public void CallPackageOpBtn()
    {
        // Reads the bag-side selection; a null result or a locked item skips straight to clearing
        // the equip selection.
        var iconData = RoleBagPanel.OwnPackageUnit.GetSelectedIcon();

        // Sanity check
        if (iconData != null && iconData.itemData.IsUnLock())
        {
	        // In the other bag, only gift packages are acted on, sent with hero id -1. Any other
	        // item type does nothing.
	        if (iconData.itemData.SlotType == ItemSlotType.OTHER_BAG)
	        {
				if (iconData.itemData.MItemData.BasicData.MajorType == ItemMajorType.GIFT_PACKAGE)
				{
				    NetSender.Instance.RequestUseItem(-1, iconData.itemData, 0);
				}
	        }
	        else if (iconData.itemData.SlotType == ItemSlotType.GENERAL_BAG)
			{
				// Hero bag: consumables are applied to the current hero if one is set. Any other
				// item is equipped into the selected equip slot.
				if (iconData.itemData.MItemData.BasicData.MajorType == ItemMajorType.EXPENDABLE)
				{
					if (CurrGeneralData != null)
					{
						ApplyItem(CurrGeneralData.GeneralID, iconData);
					}
				}
				else 
				{
					// With no equip slot chosen, the method returns early and CallOnceOpOver is
					// not reached on this path.
					if (EquipSideSelected == null || EquipSideSelected.itemData == null)
					{
						return;
					}
					
					PutOnEquip(CurrGeneralData.GeneralID, iconData, EquipSideSelected);
				}
	        }
        }

        CallOnceOpOver();
    }

    public void CallOnceOpOver()
    {
        // Uncheck the left panel button if left click operation have done.
        if (EquipSideSelected != null)
        {
            // Undoes the visual state of the equip-side selection before the reference is dropped.
            EquipSideSelected.checkButton.Checked = false;
            EquipSideSelected.itemIcon.SetItemHighLight(false);
        }
        EquipSideSelected = null;
    }

    // Bag operation, only equip can be taken off
    public void TakeOffEquip()
    {
        // Only an equipment slot can be emptied. A null target in the request removes the item,
        // and the selection is cleared in either case.
        if (EquipSideSelected.itemData.SlotType == ItemSlotType.GENERAL_EQUIPMENT)
        {
            NetSender.Instance.RequestChangeGeneralEquip(CurrGeneralData.GeneralID, EquipSideSelected.itemData, null);
        }
        CallOnceOpOver();
    }

    private void PutOnEquip(int id, PackageUnit.IconData srcData, PackageUnit.IconData targetData)
    {
        // A target that is not a hero equipment slot is ignored, so no request is sent.
        if (targetData.itemData.SlotType == ItemSlotType.GENERAL_EQUIPMENT)
        {
            NetSender.Instance.RequestChangeGeneralEquip(id, srcData.itemData, targetData.itemData);
        }
    }
	private void ApplyItem(int id, PackageUnit.IconData data)
	{
		// Sends a use request for the item on behalf of the given hero.
		NetSender.Instance.RequestUseItem(id, data.itemData, 0);
	}
}
