/*
 * Shop window pairing the shop's item list with the player's own bags. Each tab radio button
 * carries, by position, one slot type from PackageItemSlotType, so there can be at most three
 * tabs. Picking a tab reloads the player's package unit for that type, and UpdateData reloads the
 * shop and the current tab, defaulting to the first. A press on the buy button prices the selected
 * shop item and sends a purchase request.
 */
using System;
public class GUINewShop : GUIWindowForm
{
	public PackageUnit m_ownPackageUnit;		///主角的包裹单位
	public PackageUnit m_shopPackageUnit;		///商店包裹单位
    public UIRadioBtn[] m_ownPackageRadioBtn;
    
    private UIRadioBtn m_currentPackageRadioBtn;

    public UIButton m_buyButton;
    //ui底部金钱显示
    public SpriteText m_ownMoneyText;

    //静态成员
    static readonly ItemSlotType[] PackageItemSlotType = new ItemSlotType[]{
        ItemSlotType.SHIP_BAG,
        ItemSlotType.EQU_CARD_BAG,
        ItemSlotType.PILL_CARD_BAG
        };

    public GUINewShop()
    {}

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;

        _mIsLoaded = true;

        GUILevel = 10;

        for (int index = 0; index < m_ownPackageRadioBtn.Length; ++index)
        {
            UIRadioBtn radioBtin = m_ownPackageRadioBtn[index];

            (radioBtin as AutoSpriteControlBase).Data = PackageItemSlotType[index];

            (radioBtin as AutoSpriteControlBase).SetValueChangedDelegate(OwnPackageUnitRadioBtn);
        }

        // Marks the first tab as selected, matching the default that UpdateData falls back to.
        m_ownPackageRadioBtn[0].Value = true;

        (m_buyButton as AutoSpriteControlBase).SetInputDelegate(OnBuyBtnTapped);

        //刷新主角金钱
        RefreshOwnMoneyText(Singleton<Globals>.Instance.MGameDataManager.MActorData);
    }
    //刷新UI数据
    public void UpdateData()
    {
        m_shopPackageUnit.UpdatePackageItem(ItemSlotType.SHOP);
		
        if(m_currentPackageRadioBtn == null)
        {
            m_currentPackageRadioBtn = m_ownPackageRadioBtn[0];
        }
        
        m_ownPackageUnit.UpdatePackageItem((ItemSlotType)(m_currentPackageRadioBtn as AutoSpriteControlBase).Data);
    }
    //my UI events
    private void OwnPackageUnitRadioBtn(IUIObject _btn)
    {
        m_currentPackageRadioBtn = _btn as UIRadioBtn;
        
        m_ownPackageUnit.UpdatePackageItem((ItemSlotType)(_btn as IEZDragDrop).Data);
    }

    /// <summary>
    /// Acts on PRESS only; with no selected item, or one without item data, nothing happens.
    /// </summary>
    private void OnBuyBtnTapped(ref POINTER_INFO _ptr)
    {
        if (_ptr.evt == POINTER_INFO.INPUT_EVENT.PRESS)
        {
            PackageUnit.IconData iconData = m_shopPackageUnit.GetSelectedIcon();

            if (iconData != null && iconData.itemData != null && iconData.itemData.MItemData != null)
            {
                // Price is the unit buy price times the stack count; for example, 50 each for 3
                // items gives 150.
                int price = iconData.itemData.MItemData.BasicData.BuyPrice * iconData.itemData.MItemData.BasicData.Count;

                // The request is sent only when HandleNotEnoughMoney returns false, but the button
                // sound plays either way.
                if (!Singleton<Globals>.Instance.MGUIManager.HandleNotEnoughMoney(price))
                {
                    int seaAreaID = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
                    NetSender.Instance.RequestBuyItem(
                        seaAreaID,
                        iconData.itemData.MItemData.BasicData.LogicID,
                        iconData.itemData.MItemData.BasicData.Count);
                }

                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
            }
        }
    }

    public void RefreshOwnMoneyText(PlayerData _playerData)
    {
        m_ownMoneyText.Text = _playerData.GetMoneyFormattedText();
    }
}
