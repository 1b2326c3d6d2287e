/// <summary>
/// A card reinforce dialog: SetMainMaterial puts the card to reinforce in slot 0, and the player
/// picks a second card from OwnPackageUnit for slot 1. Slot 2 then previews the main card at one
/// rarity level higher. The success-rate text comes from CardCompoundConfig using both rarities,
/// plus 20 when the addition toggle is checked, and is mapped to a word ID and color. Compose sends
/// the reinforce request with both cards' location IDs and then closes the window.
/// </summary>
public class GUINewCardC : GUIWindowForm
{
    public PackageUnit OwnPackageUnit;
    public UICheckButton[] MaterialItemIcon;
    public SpriteText[] MaterialItemName;
    public SpriteText[] MaterialItemQuanlity;

    public UIStateToggleBtn ComposeAddition;
    public UIButton ComposeBtn;
    public UIButton CancelBtn;
    public UIButton AddOrUpdateBtn;
    public SpriteText ComposeRateText;

    private MaterialIcon[] mMainMaterialIcon;
    private string mQuanlityNameLabel;

	/// <summary>
	/// Pairs a slot's icon, name text and quality text with the ItemSlotData shown in it.
	/// </summary>
	private class MaterialIcon
	{
		public UICheckButton Icon;
		public SpriteText NameText;
		public SpriteText QuanlityText;
		
		public ItemSlotData ItemData;
	}
	
	/// <summary>
	/// Bucket bounds for the success rate. RateColor supplies one color per interval between
	/// consecutive bounds.
	/// </summary>
	private readonly static float[] RateArr = new float[]{ 0.0f,20.0f,40.0f,60.0f,80.0f,100.0f};
	private readonly static string[] RateColor = new string[]{GUIFontColor.NewColor8H,GUIFontColor.NewColor2H,GUIFontColor.NewColor1H,GUIFontColor.NewColor7H,GUIFontColor.NewColor4H};
	
	public override void InitializeGUI()
	{
		if(_mIsLoaded)
			return;
		
		_mIsLoaded = true;
		GUILevel = 19;
		
		mMainMaterialIcon = new MaterialIcon[MaterialItemIcon.Length];
		
		for(int i = 0; i < MaterialItemIcon.Length; ++i)
		{
			mMainMaterialIcon[i] = new MaterialIcon();
			mMainMaterialIcon[i].Icon = MaterialItemIcon[i];
			mMainMaterialIcon[i].NameText = MaterialItemName[i];
			mMainMaterialIcon[i].QuanlityText = MaterialItemQuanlity[i];
		}
		// The quality label prefix is read from slot 0's initial text before SetMaterials
		// overwrites it, and SetMaterials prepends it to every quality line.
		mQuanlityNameLabel = mMainMaterialIcon[0].QuanlityText.Text;
		
		OwnPackageUnit.SetItemIconTapDelegate(ItemIconTapDelegateEvent);
		CancelBtn.SetInputDelegate(OpButtonEvent);
		ComposeBtn.SetInputDelegate(OpButtonEvent);
		AddOrUpdateBtn.SetInputDelegate(OpButtonEvent);

        ComposeAddition.SetValueChangedDelegate(delegate(IUIObject obj) { SetSuccRatePromptText(); });
		
		// Hides the rate text at start because slot 1 is still empty.
		SetSuccRatePromptText();
	}
	
	private void ItemIconTapDelegateEvent(PackageUnit.IconData iData)
	{
		if(iData.itemData == null || iData.itemData == null || iData.itemData.MItemData == null)
		{
			AddOrUpdateBtn.Hide(true);
			return;
		}
		// The add button shows only for a card that is not already the main card or the chosen
		// material.
		if(iData.itemData != mMainMaterialIcon[0].ItemData && iData.itemData != mMainMaterialIcon[1].ItemData)
		{
			AddOrUpdateBtn.Hide(false);
		}
		else
		{
			AddOrUpdateBtn.Hide(true);
		}
	}
	
	private void OpButtonEvent(ref POINTER_INFO ptr)
	{
		if(ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
		{
			if(ptr.targetObj == AddOrUpdateBtn) // 添加或更换材料
			{
				PackageUnit.IconData iData = OwnPackageUnit.GetSelectedIcon();
				if(iData.itemData == null || iData.itemData == null || iData.itemData.MItemData == null || iData.itemData == mMainMaterialIcon[0].ItemData)
					return;
			
                ItemData mainCard = mMainMaterialIcon[0].ItemData.MItemData;
                ItemData materialCard = iData.itemData.MItemData;

				// The tapped card becomes the material, and slot 2 is refilled with the main card
				// raised one rarity level.
				SetMaterials(mMainMaterialIcon[1], iData.itemData);
                SetMaterials(mMainMaterialIcon[2], mMainMaterialIcon[0].ItemData, true);
				
				SetSuccRatePromptText();
			}
			else if(ptr.targetObj == ComposeBtn) // 开始强化
			{
				if(mMainMaterialIcon[1].ItemData == null)
				{
					Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21600001, 3.0f);
					return;
				}

				// Sends both cards' location IDs and the addition flag, then shows the radar scan
				// indicator and closes.
				NetSender.Instance.RequestCardReinforce(mMainMaterialIcon[0].ItemData.LocationID, mMainMaterialIcon[1].ItemData.LocationID, ComposeAddition.Checked);
					
				GUIRadarScan.Show();
				Close();
			}
			else if(ptr.targetObj == CancelBtn) // 取消
			{
				Close();
			}
		}	
	}
	
	private void SetSuccRatePromptText()
	{
		if(mMainMaterialIcon[1].ItemData == null)
		{
			ComposeRateText.Hide(true);
			return;
		}
		ComposeRateText.Hide(false);
		
		var cconfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CardCompoundConfig>();
		var percentStr = cconfig.GetPercent((int)mMainMaterialIcon[0].ItemData.MItemData.BasicData.RarityLevel, (int)mMainMaterialIcon[1].ItemData.MItemData.BasicData.RarityLevel);

		if(percentStr.Length == 0)
		{
			ComposeRateText.Text = "Unknown";
			return;
		}
		
		// A config value such as "40%" parses to 40, and a checked addition toggle makes it 60.
		float percent = float.Parse(percentStr.Replace("%",string.Empty));
		if(ComposeAddition.Checked)
			percent += 20;
				
			
		// A rate of 0 keeps word 21600087 and the first color, and above 100 uses word 21600091
		// and the last color. Otherwise the first i where RateArr[i-1] < percent ≤ RateArr[i] adds
		// i-1 to the ID; for example, 60 gives i=3, word 21600089 and RateColor[2]. A negative
		// rate matches no bucket and keeps the defaults.
		int id = 21600087;
		string color = RateColor[0];
		if(percent != 0.0f)
		{
			if(percent > 100.0f)
			{
				id = 21600091;
				color = RateColor[RateColor.Length-1];
			}
			else
			{
				for(int i = 1; i < RateArr.Length; ++i)
				{
					if(percent > RateArr[i-1])
					{
						if(percent < RateArr[i] || HelpUtil.FloatEquals(percent, RateArr[i]))
						{
							id += i - 1;
							color = RateColor[i-1];
							break;
						}
					}
				}
			}
		}
		
		ComposeRateText.Text = color + Singleton<Globals>.Instance.MDataTableManager.GetWordText(id);
	}

    /// <summary>
    /// Sets the main card to be reinforced.
    /// </summary>
    public void SetMainMaterial(ItemSlotData itemData)
    {
        SetMaterials(mMainMaterialIcon[0], itemData);
    }

    private void SetMaterials(MaterialIcon icon, ItemSlotData itemData, bool increaseRarityLev = false)
    {
        icon.ItemData = itemData;
        icon.NameText.Text = itemData.MItemData.BasicData.Name;
        int lev = (int)itemData.MItemData.BasicData.RarityLevel;
        if (increaseRarityLev)
            ++lev;
        // With increaseRarityLev a card of rarity 2 is shown with the color and quality name of
        // level 3.
        icon.QuanlityText.Text = mQuanlityNameLabel + PackageUnit.GetItemDataNameColor(lev) + PackageUnit.GetItemDataQuanlityName(lev);
        HelpUtil.SetItemIcon(icon.Icon.transform, itemData);
    }
}
