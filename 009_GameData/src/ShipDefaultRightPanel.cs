/*
 * Drives the right-hand equipment area of a GUIShipInfo parent panel. Button delegates set up in
 * Awake read the parent's EquipSideSelected when clicked. Depending on that selection, they open a
 * child panel of the parent, show a centered tip, or open a GUIFormation window. UpdateGUI and
 * HideRightControls(false) both feed the selected side's itemData, or null, into SelectEquipment.
 * SelectEquipment picks one of three display states and, for a filled slot, writes the item's
 * name, quality, strengthen level and a tab-joined list of its nonzero stats.
 */
using System.Collections.Generic;
public class ShipDefaultRightPanel : RoleBasePanel
{
    public UIButton AddEquipBtn;     
    public UIButton ChangeEquipBtn;
    public UIButton ViewDetailBtn;

    public UIButton GotoFmtBtn;
    public UIButton ChangeGeneralBtn;

    public SpriteText EquipOpPromptText;
    public SpriteText EquipNameText;
    public SpriteText EquipPinzhiText;
    public SpriteText EquipStrengthenText;
    public SpriteText EquipPropText;
    public SpriteText EquipScoreText;
    public PackedSprite EquitpNameBackground;

    /// <summary>
    /// Base Awake runs first, then a delegate is attached to each of the five buttons. Every
    /// handler looks up the parent GUIShipInfo at click time, so it sees the selection current at
    /// that moment.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        AddEquipBtn.SetValueChangedDelegate((obj) =>
        {
            // With no equipment side selected, a centered tip is shown and the change-equip child
            // panel stays closed.
            if (GetGUIParentInst<GUIShipInfo>().EquipSideSelected == null)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(11030021, 3);

                return;
            }

            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.ChangeEquip, true);
        });

        // Uses the same guard and opens the same ChangeEquip child panel as AddEquipBtn.
        // SelectEquipment shows only one of these two buttons at a time.
        ChangeEquipBtn.SetValueChangedDelegate((obj) =>
        {
            if (GetGUIParentInst<GUIShipInfo>().EquipSideSelected == null)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(11030021, 3);
                return;
            }

            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.ChangeEquip, true);
        });

        ViewDetailBtn.SetValueChangedDelegate((obj) =>
        {
            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.Property, true);
        });

        ChangeGeneralBtn.SetValueChangedDelegate((obj) =>
        {
            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.GLChange, true);
        });

        GotoFmtBtn.SetValueChangedDelegate((obj) =>
        {
            // In the creation callback the new formation window gets GUILevel 10 and the ship-info
            // parent gets 11, one above it.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIFormation>((gui) =>
            {
                gui.GUILevel = 10;

                GetGUIParentInst<GUIShipInfo>().GUILevel = 11;
            });
        });
    }

    /// <summary>
    /// Passes the selected side's itemData, or null when no side is selected, to SelectEquipment.
    /// </summary>
    public override void UpdateGUI()
    {
        if (GetGUIParentInst<GUIShipInfo>().EquipSideSelected != null)
        {
            SelectEquipment(GetGUIParentInst<GUIShipInfo>().EquipSideSelected.itemData);
        }
        else
        {
            SelectEquipment(null);
        }
    }

    /// <summary>
    /// Left empty, so hiding this panel changes none of its controls.
    /// </summary>
    public override void HideGUI()
    {
    }

    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
    }

    /// <summary>
    /// 隐藏右侧的内容
    /// </summary>
    public void HideRightControls(bool hide)
    {
        // Hiding covers the equipment buttons and texts only; GotoFmtBtn and ChangeGeneralBtn keep
        // their state. Showing reruns the same selection logic as UpdateGUI, so only the controls
        // that fit the current selection reappear.
        if (hide)
        {
            AddEquipBtn.Hide(true);
            ChangeEquipBtn.Hide(true);
            ViewDetailBtn.Hide(true);

            EquipOpPromptText.Hide(true);
            EquipNameText.Hide(true);
            EquitpNameBackground.Hide(true);
            EquipPinzhiText.Hide(true);
            EquipStrengthenText.Hide(true);
            EquipPropText.Hide(true);
            EquipScoreText.Hide(true);
        }
        else
        {
            if (GetGUIParentInst<GUIShipInfo>().EquipSideSelected != null)
            {
                SelectEquipment(GetGUIParentInst<GUIShipInfo>().EquipSideSelected.itemData);
            }
            else
            {
                SelectEquipment(null);
            }
        }
    }

    /// <summary>
    /// 设置右侧的控件
    /// </summary>
    private void SelectEquipment(ItemSlotData data)
    {
        // There are three states. No side selected shows only the prompt. A side with an empty
        // slot shows AddEquipBtn. A slot holding an item shows ChangeEquipBtn, ViewDetailBtn and
        // all item texts.
        if (data == null)
        {
            EquipOpPromptText.Hide(false);
            AddEquipBtn.Hide(true);
            ChangeEquipBtn.Hide(true);

            EquipNameText.Hide(true);
            EquitpNameBackground.Hide(true);
            EquipPinzhiText.Hide(true);
            EquipStrengthenText.Hide(true);
            EquipPropText.Hide(true);
            EquipScoreText.Hide(true);
        }
        else
        {
            EquipOpPromptText.Hide(true);
            // A non-null slot whose MItemData is null is an empty slot; the add button is offered
            // instead of change.
            if (data.MItemData == null)
            {
                AddEquipBtn.Hide(false);
                ChangeEquipBtn.Hide(true);

                EquipNameText.Hide(true);
                EquitpNameBackground.Hide(true);
                EquipPinzhiText.Hide(true);
                EquipStrengthenText.Hide(true);
                EquipPropText.Hide(true);
                EquipScoreText.Hide(true);
            }
            else
            {
                AddEquipBtn.Hide(true);
                ChangeEquipBtn.Hide(false);
                // ViewDetailBtn is unhidden only in this branch; the other two branches leave its
                // visibility as it was.
                ViewDetailBtn.Hide(false);

                EquipNameText.Hide(false);
                EquitpNameBackground.Hide(false);
                EquipPinzhiText.Hide(false);
                EquipStrengthenText.Hide(false);
                EquipPropText.Hide(false);
                EquipScoreText.Hide(false);
                EquipNameText.Text = data.MItemData.GetDisplayName();
                EquipPinzhiText.Text = data.MItemData.GetDisplayQualityName();
                if (data.MItemData.StrengthenData == null)
                {
                    // A fixed text is used when the item has no StrengthenData.
                    EquipStrengthenText.Text = "Qiang1";
                }
                else
                {
                    EquipStrengthenText.Text = data.MItemData.StrengthenData.StrengthenLevelName;
                }
                // Collects label/value pairs for the seven ship stats; a stat equal to -1 or 0 is
                // left out. The labels come from the word table and must all differ, since
                // Dictionary.Add throws on a repeated key.
                Dictionary<string, int> propertyValuePairs = new Dictionary<string, int>();
                string strOutput = string.Empty;
                string strSpace = "\t";

                if (data.MItemData.PropertyData.ShipSeaAttack != -1 && data.MItemData.PropertyData.ShipSeaAttack != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030001);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipSeaAttack);
                }
                if (data.MItemData.PropertyData.ShipDefense != -1 && data.MItemData.PropertyData.ShipDefense != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030002);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipDefense);
                }
                if (data.MItemData.PropertyData.ShipLife != -1 && data.MItemData.PropertyData.ShipLife != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030003);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipLife);
                }
                if (data.MItemData.PropertyData.ShipFillSpeed != -1 && data.MItemData.PropertyData.ShipFillSpeed != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030004);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipFillSpeed);
                }
                if (data.MItemData.PropertyData.ShipHitRate != -1 && data.MItemData.PropertyData.ShipHitRate != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030005);
                    // The three rate stats use integer division by 100, so a stored 1550 shows as
                    // 15 and any value from 1 to 99 shows as 0.
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipHitRate / 100);
                }
                if (data.MItemData.PropertyData.ShipDodgeRate != -1 && data.MItemData.PropertyData.ShipDodgeRate != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030006);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipDodgeRate / 100);
                }
                if (data.MItemData.PropertyData.ShipCritRate != -1 && data.MItemData.PropertyData.ShipCritRate != 0)
                {
                    string strTemp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030007);
                    propertyValuePairs.Add(strTemp, data.MItemData.PropertyData.ShipCritRate / 100);
                }

                // Joins the pairs with label and value directly adjacent and a tab before every
                // pair except the first. For example, ("A",120) then ("B",80) gives "A120\tB80";
                // with no pairs the result stays empty.
                int i = 0;
                foreach (var item in propertyValuePairs)
                {
                    if (i == 0)
                    {
                        strOutput = strOutput + item.Key + item.Value.ToString();
                    }
                    else
                    {
                        strOutput = strOutput + strSpace + item.Key + item.Value.ToString();
                    }
                    i++;
                }
                // Assigned even when the string is empty, which replaces text left over from a
                // previously shown item.
                EquipPropText.Text = strOutput;
                string strScore = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030018);
                // The score text is set to empty for every displayed item.
                EquipScoreText.Text = string.Empty;
            }
        }
    }
}
