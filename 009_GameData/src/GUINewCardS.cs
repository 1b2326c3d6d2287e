/*
 * Plays the result sequence for a production step, then shows the product's details. SetSnapType
 * picks the product source by type: 0 and 1 use the passed ItemSlotData, and 2 uses the first
 * produce entry of the shared packageSelectItem. It then starts LoadMaterials. The sequence runs
 * through callbacks: the materials animate for 1.5 seconds, then OnMaterialShowFinshed1 swaps in
 * the product icon and stamps mHongxing. When that stamp ends, a 1 second animation runs, ending
 * in OnMaterialShowFinshed2, which reveals the success background and text. Visibility is switched
 * by setting local scale to zero or one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUINewCardS : GUIWindow
{
    public PackedSprite BackgroundStep;
    public PackedSprite BackgroundSucess;
    public UIButton ConfirmButton;
    public SpriteText ProduceName;
    public SpriteText ProducePinzhi;
    public SpriteText ProduceQianghua;
    public SpriteText ProduceDescript;
    public SpriteText ProducePingjia;
    public GameObject mMaterialGameObject;
    public GameObject mProduceGameObject;
    public PackedSprite mHongxing;
    public PackedSprite mProduceStep;
    public PackedSprite mProduceSucess;
	public PackedSprite[] ComposeMaterials;
    public PackedSprite mHuodeEffect;
    private ItemSlotData mProduceData;
    private string mEquipmentProduceIcon;
    private int mProduceRarityLevel;
    private int mPruduceDescriptionID;

    private int mCurrType;

    public GUINewCardS()
    {
    }

    public override void InitializeGUI()
    {

        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 5;

        // Confirm closes this window and asks GUINewCard to reset its UI when that window exists.
        ConfirmButton.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            Close();
            GUINewCard UIcard = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUINewCard>();
            if (null != UIcard)
                UIcard.resetUI();
        });
        // The success background and stamp start at zero scale, so they stay unseen until the
        // sequence reveals them.
        BackgroundSucess.transform.localScale = Vector3.zero;
        mHongxing.transform.localScale = Vector3.zero;

    }

    public void SetSnapType(object data,int type)
    {
        // Types outside 0 to 2 are ignored entirely, so neither the animation nor the statistics
        // event happens.
        if (type >= 0 && type < 3)
        {
           

            mCurrType = type;
            int logicID = 0;
			string mTitle = string.Empty;
            switch (type)
            {
                case 0:
                case 1:
                    mProduceData = (ItemSlotData)data;
					logicID = mProduceData.MItemData.BasicData.LogicID;
					mTitle = PackageUnit.GetItemDataNameColor(mProduceData.MItemData)+mProduceData.MItemData.BasicData.Name;
                    // The produced item becomes the shared selection only when nothing is selected
                    // yet; LoadMaterials reads its formula from that selection.
                    if (Singleton<Globals>.Instance.mProduceManager.packageSelectItem == null)
                    {
                        Singleton<Globals>.Instance.mProduceManager.packageSelectItem = mProduceData;
                    }
                    ProduceName.Text = mTitle;
                    break;

                case 2:
                default:
                    // A null mProduceData is what tells both animation callbacks to use the cached
                    // icon, rarity and description below.
                    mProduceData = null;
                    if (Singleton<Globals>.Instance.mProduceManager.packageSelectItem != null)
                    {
                        ItemSlotData _Item = Singleton<Globals>.Instance.mProduceManager.packageSelectItem;
                        List<ItemMultData> mItemMultData = _Item.MItemData.BasicData.FormulaProduceItemDatas;
                        ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
                        ItemConfig.ItemElement element = null;
                        // Only the first produce entry is shown, and the config lookup must return
                        // an element for it.
                        itemConfig.GetItemElement(mItemMultData[0].LogicID, out element);

                        mEquipmentProduceIcon = element.Icon;
                        mProduceRarityLevel = element.RarityLevel;
                        mPruduceDescriptionID = element.DescriptionID;

                        ProduceQianghua.Text = string.Empty;
                        ProduceName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(element.NameID);
                    }
                    break;
            }

            LoadMaterials();
            // logicID stays 0 for type 2.
            Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.MakeItem, "Type", type, "LogicID", logicID);
        }
    }

    private void LoadMaterials()
    {
        // packageSelectItem must be set here. Its formula use list decides how many material icons
        // play, and ComposeMaterials needs one entry per material.
        ItemSlotData _Item = Singleton<Globals>.Instance.mProduceManager.packageSelectItem;
        List<ItemMultData> mItemMultData = _Item.MItemData.BasicData.FormulaUseItemDatas;

        ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();

        for (int i = 0; i < mItemMultData.Count; i++)
        {
            ItemMultData multData = mItemMultData[i];
            ItemConfig.ItemElement element = null;
            itemConfig.GetItemElement(multData.LogicID, out element);
            ComposeMaterials[i].PlayAnim(element.Icon);
        }

        // Runs for 1.5 seconds with no delay and calls OnMaterialShowFinshed1 at the end.
        AnimateScale.Do(mMaterialGameObject, EZAnimation.ANIM_MODE.By, new Vector3(1, 1, 1), new Vector3(1, 1, 1), EZAnimation.linear, 1.5f, 0f, null, OnMaterialShowFinshed1);
    }

    /// <summary>
    /// 材料显示完成
    /// </summary>
    /// <param name="anim"></param>
    public void OnMaterialShowFinshed1(EZAnimation anim)
    {
        // The materials are hidden by zero scale, and the stamp is shown before its animation
        // runs.
        mMaterialGameObject.transform.localScale = Vector3.zero;
        mHongxing.transform.localScale = Vector3.one;
        if (mProduceData != null)
        {
            mProduceStep.PlayAnim(mProduceData.MItemData.BasicData.Icon);
        }
        else
        {
            mProduceStep.PlayAnim(mEquipmentProduceIcon);
        }

        StampAni mStampAni = mHongxing.gameObject.GetComponent<StampAni>();
        // The product animation starts only after the 0.5 second stamp completes.
        mStampAni.Stamp(0.5f, delegate()
            {
                AnimateScale.Do(mProduceGameObject, EZAnimation.ANIM_MODE.By, new Vector3(1, 1, 1), new Vector3(1, 1, 1), EZAnimation.linear, 1f, 0f, null, OnMaterialShowFinshed2);
            });

    }

    /// <summary>
    /// 展示成品
    /// </summary>
    public void OnMaterialShowFinshed2(EZAnimation anim)
    {
        StampAni mStampAni = mHuodeEffect.gameObject.GetComponent<StampAni>();
        mStampAni.Stamp(0.5f, null);
        BackgroundStep.transform.localScale = Vector3.zero;
        BackgroundSucess.transform.localScale = Vector3.one;

        if (mProduceData != null)
        {
            mProduceSucess.PlayAnim(mProduceData.MItemData.BasicData.Icon);
            ProduceDescript.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mProduceData.MItemData.BasicData.DescriptionID);
            // Types 0 and 1 also show the strengthen level name; type 2 keeps the empty text set
            // in SetSnapType.
            ProducePinzhi.Text = PackageUnit.GetItemDataQuanlityName((int)mProduceData.MItemData.BasicData.RarityLevel);
            ProduceQianghua.Text = mProduceData.MItemData.BasicData.StrengthenLevelName;
        }
        else
        {
            mProduceSucess.PlayAnim(mEquipmentProduceIcon);
            ProduceDescript.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mPruduceDescriptionID);
            ProducePinzhi.Text = PackageUnit.GetItemDataQuanlityName(mProduceRarityLevel);
        }
    }
}
