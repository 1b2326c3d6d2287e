/*
 * Shows a short-lived drop panel listing what callers have queued in the static dropItemList,
 * either plain text lines or item icons with a coloured name and a count. UpdateData resets the
 * fade and moves the current rows into two reuse pools, sorted by how many SpriteText children
 * each row has. It then sizes the list and background for at most mShowNumMax rows, rebuilds every
 * row from the pools or from templates, and empties the queue. Update then scrolls long lists to
 * the end and, after mDelay seconds, fades all sprites and texts out.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// 单行飘单
/// </summary>
public class GUISingleDrop : GUIWindow
{
	/// <summary>
	/// Shared input queue: callers add entries before calling UpdateData, which reads every entry
	/// and then clears the list.
	/// </summary>
	static public List<DropItem> dropItemList = new List<DropItem>();
	/// <summary>
	/// Seconds before the fade starts; UpdateData overwrites it with 5 when there are more rows
	/// than mShowNumMax, otherwise with 2.
	/// </summary>
	public float mDelay = 5f;
	public PackedSprite DropItemBG;
	public SpriteText DropTextSrc;
	public UIButton DropItemSrc;
	public UIScrollList DropList;
	
	/// <summary>
	/// Only this many rows count toward the visible height; any further rows are reached by the
	/// scroll in Update.
	/// </summary>
	private int mShowNumMax = 4;
	
	public enum TextItemName
	{
		NOTHING,
		EXP,
		MONEY,
		INGOT,
		OIL,
		TECHNOLOGY,
		FEAT,
		CONTRIBUTION,
		REPAIR,//维修
		MINES,//开矿
		ShaLu,//杀戮
	}
	
	public enum ItemType
	{
		ITEM_TEXT,
		ITEM_ICON,
	}
	
	private SpriteRoot[] mSpriteRootList;
	private SpriteText[] mSpriteTextList;
	
	/// <summary>
	/// UpdateData casts obj to a string for ITEM_TEXT and to an int item id for ITEM_ICON; num is
	/// read only for icons.
	/// </summary>
	public struct DropItem
	{
		public ItemType type;
		public object obj;
		public int num;
	}
	
	/// <summary>
	/// Seconds since the last ReSetAlpha; mFinishAlpha stops the fade once mCurTime passes 6.
	/// </summary>
	private float mCurTime;
	private bool mFinishAlpha;
	
	/// <summary>
	/// Pool A holds rows with one SpriteText and pool B holds rows with two; both are filled by
	/// ClearList.
	/// </summary>
	private List<UIListItemContainer> mItemContainerACache = new List<UIListItemContainer>();
	private List<UIListItemContainer> mItemContainerBCache = new List<UIListItemContainer>();
	
	/// <summary>
	/// The _mIsLoaded guard makes this run once, attaching the window to the GUI camera at its
	/// origin.
	/// </summary>
	public override void InitializeGUI()
	{
		if (_mIsLoaded) return;
		
		_mIsLoaded = true;
		
		gameObject.transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
		gameObject.transform.localPosition = new UnityEngine.Vector3(0f, 0f, 0f);
		GUILevel = 2;
	}
	
	void Update()
	{
		mCurTime += Time.deltaTime;
		if (!mFinishAlpha && mCurTime > mDelay)
		{
			// Alpha falls by one per second past mDelay: with mDelay 5, mCurTime 5.5 gives 0.5 and
			// 6 gives 0, and the flag is set on the first frame past 6.
			float alpha = 1 - (mCurTime - mDelay);
			if (mCurTime > 6)
			{
				mFinishAlpha = true;
			}
			SetAlpha(alpha);
		}
		else if (!mFinishAlpha && mCurTime > mDelay / 5 && 
			DropList.Count > mShowNumMax && DropList.ScrollPosition == 0)
		{
			// With mDelay 5, this starts after 1 second, only when rows overflow and the list is
			// still at the top, and the scroll takes 2 seconds.
			DropList.ScrollToItem(DropList.Count - 1, mDelay * 2 / 5, EZAnimation.EASING_TYPE.Linear);
		}
	}
	
	/// <summary>
	/// Sprites keep white and texts keep a fixed tint; only the alpha channel changes.
	/// </summary>
	void SetAlpha(float alpha)
	{
		if (mSpriteRootList != null)
		{
			for (int i = 0; i < mSpriteRootList.Length; ++i)
			{
				Color c = new Color (1f, 1f, 1f, alpha);
				SpriteRoot root = mSpriteRootList[i];
				root.SetColor(c);
			}
		}
		
		if (mSpriteTextList != null)
		{
			for (int i = 0; i < mSpriteTextList.Length; ++i)
			{
				Color c = new Color (247f/255, 216f/255, 162f/255, alpha);
				SpriteText text = mSpriteTextList[i];
				text.SetColor(c);
			}
		}
	}
	
	void ReSetAlpha()
	{
		mCurTime = 0;
		mFinishAlpha = false;
		SetAlpha(1f);
	}
	
	/// <summary>
	/// Each row is pooled by its SpriteText count before ClearList(false) empties the list without
	/// destroying the rows.
	/// </summary>
	void ClearList()
	{
		for (int i = 0; i < DropList.Count; ++i)
		{
			UIListItemContainer itemContainer = DropList.GetItem(i) as UIListItemContainer;
			SpriteText[] texts = itemContainer.gameObject.GetComponentsInChildren<SpriteText>();
			if (texts.Length == 1)
			{
				CacheItemContainerA(itemContainer);
			}
			else if (texts.Length == 2)
			{
				CacheItemContainerB(itemContainer);
			}
		}
		DropList.ClearList(false);
	}
	
	public void UpdateData()
	{
		ReSetAlpha();
		ClearList();
		// Height is rebuilt from zero: each of the first mShowNumMax entries adds characterSize
		// plus itemSpacing, for both entry types, plus 10 if any exist. With size 20, spacing 5
		// and 6 entries, that is 4*25+10 = 110.
		DropList.viewableArea.y = 0;
		for (int i = 0; i < dropItemList.Count; ++i)
		{
			if (i >= mShowNumMax)
			{
				break;
			}
			
			DropItem item = dropItemList[i];
			if (item.type == ItemType.ITEM_TEXT)
			{
				DropList.viewableArea.y += (DropTextSrc.characterSize + DropList.itemSpacing);
			}
			else if (item.type == ItemType.ITEM_ICON)
			{
				DropList.viewableArea.y += (DropTextSrc.characterSize + DropList.itemSpacing);
			}
		}
		
		if (dropItemList.Count != 0)
		{
			DropList.viewableArea.y += 10;
		}
		// Applies the new visible area, then stretches the background to the same height.
		DropList.UpdateCamera();
		DropItemBG.SetSize(DropItemBG.width, DropList.viewableArea.y);
		
		// Every entry gets a row here, not only the first mShowNumMax, so extra rows lie below the
		// visible area.
		for (int i = 0; i < dropItemList.Count; ++i)
		{
			DropItem item = dropItemList[i];
			UIListItemContainer itemContainer=null;
			
			if (item.type == ItemType.ITEM_TEXT)
			{
				string value = (string)item.obj;
				
				itemContainer = GetItemContainerA();
				
				SpriteText itemA = null;
				if (itemContainer == null)
				{
					GameObject go = new GameObject();
					itemContainer = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
					
					// The child is named "A" so a pooled row can find it again with FindChild.
					itemA = Instantiate(DropTextSrc) as SpriteText;
					itemA.name = "A";
					itemA.Text = value;
					itemA.Anchor = SpriteText.Anchor_Pos.Middle_Center;
					
					itemContainer.MakeChild(itemA.gameObject);
				}
				else
				{
					Transform trans = itemContainer.transform.FindChild("A");
					if (trans != null)
					{
						itemA = trans.GetComponent<SpriteText>();
						if (itemA != null)
						{
							itemA.Text = value;
						}
					}
				}
				
				// z of -1 keeps the text in front of the row.
				itemA.transform.localPosition = new Vector3(0, 0, -1);
				itemA.transform.localScale = Vector3.one;
			}
			else if (item.type == ItemType.ITEM_ICON)
			{
				int value = (int)item.obj;
				
				ItemConfig mItemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
				ItemConfig.ItemElement get_item_game_config = null;
				mItemConfig.GetItemElement((int)value, out get_item_game_config);
				
				// An item id with no config entry is skipped and gets no row.
				if (get_item_game_config == null) continue;
				
				itemContainer = GetItemContainerB();
				
				UIButton btn=null;
				SpriteText itemName = null;
				SpriteText itemNum = null;
				if (itemContainer == null)
				{
					GameObject go = new GameObject();
					itemContainer = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
					
					btn=Instantiate(DropItemSrc) as UIButton;
					// The names iconbtn, name and num are what the reuse branch looks up.
					btn.name = "iconbtn";
					
					itemName = Instantiate(DropTextSrc) as SpriteText;
					itemName.name = "name";
					itemName.Anchor = SpriteText.Anchor_Pos.Lower_Center;
					
					itemNum = Instantiate(DropTextSrc) as SpriteText;
					itemNum.name = "num";
					itemNum.Anchor = SpriteText.Anchor_Pos.Lower_Left;
					
					PackedSprite icon = btn.transform.FindChild("Icon").GetComponent<PackedSprite>();
					if (icon != null)
					{
						icon.PlayAnim(get_item_game_config.Icon);
					}
					
					itemContainer.MakeChild(btn.gameObject);
					itemContainer.MakeChild(itemName.gameObject);
					itemContainer.MakeChild(itemNum.gameObject);
				}
				else
				{
					Transform trans = itemContainer.transform.FindChild("iconbtn");
					btn = trans.GetComponent<UIButton>();
					
					trans = itemContainer.transform.FindChild("name");
					itemName = trans.GetComponent<SpriteText>();
					
					trans = itemContainer.transform.FindChild("num");
					itemNum = trans.GetComponent<SpriteText>();
					
					PackedSprite icon = btn.transform.FindChild("Icon").GetComponent<PackedSprite>();
					if (icon != null)
					{
						icon.PlayAnim(get_item_game_config.Icon);
					}
				}
				
				if (itemName != null)
				{
					itemName.Text = PackageUnit.GetItemDataNameColor((int)get_item_game_config.RarityLevel)+		
									Globals.Instance.MDataTableManager.GetWordText(get_item_game_config.NameID);
				}
				
				if (itemNum != null)
				{
					// Counts below 1 are shown as X1; this changes only the local copy of the
					// entry.
					if (item.num < 1)
					{
						item.num = 1;
					}
					
					itemNum.Text = "X"+item.num;
				}
	
				
				btn.transform.localPosition = new Vector3(0, -4, 0);
				itemName.transform.localPosition = new Vector3(-30, 0, -1);
				itemNum.transform.localPosition = new Vector3(30, 0, -1);
				
				itemName.transform.localScale = Vector3.one;
				itemNum.transform.localScale = Vector3.one;
			}
			
			DropList.AddItem(itemContainer);
		}
		
		// A list that will scroll is kept fully visible longer (5 s) than one that fits (2 s).
		if (DropList.Count > mShowNumMax)
		{
			mDelay = 5f;
		}
		else
		{
			mDelay = 2f;
		}
		
		// Starting at the top is what lets Update's ScrollPosition == 0 test trigger the scroll.
		DropList.ScrollToItem(0, 0);
		// Refreshed after rebuilding, including inactive children, so SetAlpha reaches the new
		// rows.
		mSpriteRootList = transform.GetComponentsInChildren<SpriteRoot>(true);
		mSpriteTextList = transform.GetComponentsInChildren<SpriteText>(true);
		// Clearing the queue means the next call shows only entries added after this one.
		dropItemList.Clear();
	}
	
	/// <summary>
	/// Maps each label to its text from the word table; any value outside the enum returns an empty
	/// string.
	/// </summary>
	public static string GetPrName(TextItemName name)
	{
		if (name == TextItemName.EXP)
		{
			return Globals.Instance.MDataTableManager.GetWordText(22100007);
		}
		else if (name == TextItemName.MONEY)
		{
			return Globals.Instance.MDataTableManager.GetWordText(20400009);
		}
		else if (name == TextItemName.INGOT)
		{
			return Globals.Instance.MDataTableManager.GetWordText(20400011);
		}
		else if (name == TextItemName.OIL)
		{
			return Globals.Instance.MDataTableManager.GetWordText(10840013);
		}
		else if (name == TextItemName.TECHNOLOGY)
		{
			return Globals.Instance.MDataTableManager.GetWordText(20400013); 
		}
		else if (name == TextItemName.FEAT)
		{
			return Globals.Instance.MDataTableManager.GetWordText(22500003);
		}
		else if (name == TextItemName.CONTRIBUTION)
		{
			return Globals.Instance.MDataTableManager.GetWordText(20400010);
		}
		else if (name == TextItemName.NOTHING)
		{
			return Globals.Instance.MDataTableManager.GetWordText(22700002);	
		}
		else if (name == TextItemName.REPAIR)
		{
			return Globals.Instance.MDataTableManager.GetWordText(22700004);	
		}
		else if (name == TextItemName.MINES)
		{
			return Globals.Instance.MDataTableManager.GetWordText(22700005);	
		}
		else if (name == TextItemName.ShaLu)
		{
			return Globals.Instance.MDataTableManager.GetWordText(20400018);	
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Takes the oldest pooled row, or returns null when the pool is empty, in which case
	/// UpdateData builds a new row.
	/// </summary>
	public UIListItemContainer GetItemContainerA()
	{
		UIListItemContainer item = null;
		if (mItemContainerACache.Count > 0)
		{
			item = mItemContainerACache[0];
			mItemContainerACache.RemoveAt(0);
		}
		return item;
	}
	
	/// <summary>
	/// The row is pushed to x 10000, kept across scene loads, and the new pool size is returned.
	/// </summary>
	public int CacheItemContainerA(UIListItemContainer item)
	{
		mItemContainerACache.Add(item);
		
		DontDestroyOnLoad(item.gameObject);
		item.transform.localPosition = new Vector3(10000, item.transform.localPosition.y, item.transform.localPosition.z);
		
		return mItemContainerACache.Count;
		
	}
	
	/// <summary>
	/// Works like GetItemContainerA, but on the pool of icon rows.
	/// </summary>
	public UIListItemContainer GetItemContainerB()
	{
		UIListItemContainer item = null;
		if (mItemContainerBCache.Count > 0)
		{
			item = mItemContainerBCache[0];
			mItemContainerBCache.RemoveAt(0);
		}
		return item;
	}
	
	/// <summary>
	/// Works like CacheItemContainerA, but for icon rows.
	/// </summary>
	public int CacheItemContainerB(UIListItemContainer item)
	{
		mItemContainerBCache.Add(item);
		
		DontDestroyOnLoad(item.gameObject);
		item.transform.localPosition = new Vector3(10000, item.transform.localPosition.y, item.transform.localPosition.z);
		
		return mItemContainerBCache.Count;
		
	}
}
