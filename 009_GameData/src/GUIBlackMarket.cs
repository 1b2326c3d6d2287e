/*
 * Shows the black-market stock, the SHOP item slots held by ItemDataManager, as pages of icons in
 * a scroll list, and lets the player buy one item or ask for a refresh. InitializeGUI must run
 * first: it looks up the child widgets by name and reads the list and icon sizes that CreateIcon
 * uses for placement. UpdateData rebuilds every page from the current slot list. CreateIcon places
 * each icon by its LocationID and records it in _mGridList, so UpdateIcon can refresh it later.
 * Pressing an icon selects its slot data and shows a tooltip, and the buy button then requests
 * that selection.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIBlackMarket : GUIWindow
{
    public GameObject ItemTemplate;
    public GameObject ItemContainerObject;

    private Transform _mRootTransform;

    private UIButton _mGUIBlackMarket;
    private SpriteText _mTitleTextST;
    private UIButton _mCloseBTN;

    private UIButton _mBuyBTN;
    private UIButton _mFlushBTN;

    private SpriteText _mRemainTimeTextST;
        
    private UIScrollList _mScrollList;

    private float _mScrollListWidth;
    private float _mScrollListHeight;
    private float _mGridWidth;
    private float _mGridHeight;
    private float _mGridHorizontalSpace;
    private float _mGridVerticalSpace;

    private int _mCurrentPage;
    private bool _mNeedLateUpdate;

    private ItemSlotData _mSelectItemData;

    // need release
    private Dictionary<int, GameObject> _mGridList;

    //-------------------------------------------------------------------------
    protected void Awake()
    {
		base.Awake();
            
        _mNeedLateUpdate = false;
        
        _mGridList = new Dictionary<int, GameObject> ();

        // CreateIcon instantiates ItemTemplate and InitializeGUI reads its UIRadioBtn size, so a
        // missing prefab fails here rather than later.
        if (null == ItemTemplate)
        {
            throw new MissingReferenceException("Forget set the item template prefab!!!");
        }
    }

    //-------------------------------------------------------------------------
    protected void OnDestroy()
    {
        base.OnDestroy();
    }

	protected void Start ()  {
		base.Start();
	}
		
    //-------------------------------------------------------------------------
    public override void InitializeGUI()
    {
        // Set-up runs once, and later calls return at once.
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;
        
        _mRootTransform = transform;

        // The window is hung under the GUI camera, 10 units along z.
        _mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        _mRootTransform.localPosition = new Vector3(0.0f, 0.0f, 10.0f);
        _mGUIBlackMarket = _mRootTransform.GetComponent<UIButton>();

        _mTitleTextST = _mRootTransform.FindChild("TitleText").GetComponent<SpriteText>();
        _mCloseBTN = _mRootTransform.FindChild("CloseBtn").GetComponent<UIButton>();
        _mCloseBTN.SetValueChangedDelegate(OnClose);

        _mBuyBTN = _mRootTransform.FindChild("BuyBtn").GetComponent<UIButton>();
        _mBuyBTN.SetValueChangedDelegate(OnClickBuyBtn);
        
        _mFlushBTN = _mRootTransform.FindChild("FlushBtn").GetComponent<UIButton>();
        _mFlushBTN.SetValueChangedDelegate(OnClickFlushBtn);

        _mRemainTimeTextST = _mRootTransform.FindChild("RemainTimeText").GetComponent<SpriteText>();
        
        // 滚动列表
        _mScrollList = _mRootTransform.FindChild("ScrollListPanel").GetComponent<UIScrollList>();

        _mScrollList.AddInputDelegate(OnScrollListInput);

        // The viewable area and the template's size feed the placement arithmetic in CreateIcon.
        // Spacing is 1 between columns and 2 between rows.
        _mScrollListWidth = _mScrollList.viewableArea.x;
        _mScrollListHeight = _mScrollList.viewableArea.y;

        UIRadioBtn radioBtn =  ItemTemplate.GetComponent<UIRadioBtn>();
        _mGridWidth = radioBtn.width;
        _mGridHeight = radioBtn.height;
        _mGridHorizontalSpace = 1.0f;
        _mGridVerticalSpace = 2.0f;

        GUILevel = 8;

        GUIWidth = _mGUIBlackMarket.width;
        GUIHeight = _mGUIBlackMarket.height;
    }

    //-------------------------------------------------------------------------
    public void UpdateIcon(ItemSlotData data)
    {
        if (null == data)
        {
            return;
        }

        GameObject gridObj = null;
        
        // Only slots that already have an icon can be updated, and unknown LocationIDs are
        // ignored.
        if (!_mGridList.TryGetValue(data.LocationID, out gridObj))
        {
            return;
        }

        UIButton btn = gridObj.GetComponent<UIButton>();

        btn.Data = data;
        
        HelpUtil.SetItemIcon(btn.transform, data, true);
    }

    //-------------------------------------------------------------------------
    private void CreateIcon(GameObject parent, ItemSlotData data)
    {
        if (null == data)
        {
            return;
        }

        // Page, row and column come from LocationID, not from list position. With, say, 20 slots
        // per page in rows of 5, LocationID 27 is page 1, offset 7, row 1, column 2.
        int itemPage = data.LocationID / BagDefines.MAX_GRID_COUNT_PER_PAGE;
        int startOffset = itemPage * BagDefines.MAX_GRID_COUNT_PER_PAGE;
        int row = (data.LocationID - startOffset) / BagDefines.COLUME_COUNT_PER_PAGE;
        int col = (data.LocationID - startOffset) % BagDefines.COLUME_COUNT_PER_PAGE;
        
        GameObject obj = Instantiate(ItemTemplate) as GameObject;
        
        obj.name = data.LocationID.ToString();
        obj.transform.parent = parent.transform;
        
        //begin UIScrollList start with bottom right
        float xOff = 0.5f * (_mScrollListWidth - _mGridWidth);
        float yOff = 0.5f * (_mScrollListHeight - _mGridHeight);
        
        // The offsets put column 0 flush with the left edge and row 0 flush with the top of the
        // viewable area. With a 300-wide area and 60-wide cells, xOff is 120: column 0 sits at x
        // -120, spanning -150 to -90, and column 1 sits at -59.
        float x = (_mGridWidth + _mGridHorizontalSpace) * col - xOff;
        float y = -(_mGridHeight + _mGridVerticalSpace) * row + yOff;                
        //end UIScrollList
        
        obj.transform.localPosition = new Vector3(x, y, 0);
        
        UIButton btn = obj.GetComponent<UIButton>();
        
        // 绑定回调函数
        btn.AddInputDelegate(OnClickIcon);

        // The slot data rides on the button, so OnClickIcon can read it back as the selection.
        btn.Data = data;
        
        HelpUtil.SetItemIcon(btn.transform, data, true);

        _mGridList.Add(data.LocationID, obj);
    }

    //-------------------------------------------------------------------------
    public void UpdateData()
    {
        // An empty stock closes the window instead of showing an empty list.
        List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHOP);

        if (itemList.Count == 0)
        {
            Close();
            return;
        }
        
        // a refreshed stock replaces the grids shown
        _mScrollList.ClearList(true);
        // ClearList(true) drops the old page objects, and the map is emptied so that re-adding the
        // same LocationIDs does not throw.
        _mGridList.Clear();

        int i = 0;
        GameObject containerObj = null;

        //最后一章图片最后一行的索引
        int lastOffset = itemList.Count % BagDefines.MAX_GRID_COUNT_PER_PAGE;
        // 遍历所有物品
        foreach (ItemSlotData itemData in itemList)
        {
            // Paging expects LocationIDs to run 0, 1, 2 and on in list order. A page object is
            // created only on a slot that is a multiple of the page size, and each icon goes into
            // the latest page object.
            if (itemData.LocationID % BagDefines.MAX_GRID_COUNT_PER_PAGE == 0)
            {
                // 第一个物品, 创建一个新的key
                containerObj = Instantiate(ItemContainerObject) as GameObject;

                containerObj.name = "Page" + i;
                containerObj.transform.localPosition = Vector3.zero;
            }

            // 加入物品
            CreateIcon(containerObj, itemData);
            
            // 最后一个物品. 将这个key加入ScrollList
            if (itemData.LocationID % BagDefines.MAX_GRID_COUNT_PER_PAGE == BagDefines.MAX_GRID_COUNT_PER_PAGE - 1
                || (itemData.LocationID / BagDefines.MAX_GRID_COUNT_PER_PAGE == itemList.Count / BagDefines.MAX_GRID_COUNT_PER_PAGE
                    && itemData.LocationID % BagDefines.MAX_GRID_COUNT_PER_PAGE == lastOffset - 1))
            {
                // A page joins the list after its last slot or, on the final partial page, after
                // slot lastOffset-1. With, say, 20 per page and 25 items, lastOffset is 5: page 0
                // closes at ID 19, and page 1 closes at ID 24 because 24/20 equals 25/20. When the
                // count is a multiple of the page size, lastOffset is 0 and only the first test
                // closes pages.
                _mScrollList.AddItem(containerObj);
                //每当item加入到Scrollist之后记录下层数
                i++;
            }                        
        }

        //当OnUpDate是调用后更新黑市时，指针跳转到首页
        _mScrollList.ScrollToItem(0, 0.1f);
    }

    //-------------------------------------------------------------------------
    private void OnClose(IUIObject obj)
    {
        _mGridList.Clear();
        // The SHOP slot list is removed from ItemDataManager as well as from the local map.
        ItemDataManager.Instance.RemoveItemDataList(ItemSlotType.SHOP);

        Close();

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    //-------------------------------------------------------------------------
    private void OnClickIcon(ref POINTER_INFO ptr)
    {
        switch (ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
                {
                    UIButton btn = (UIButton)ptr.targetObj;
                    // The pressed slot becomes the selection that OnClickBuyBtn buys. It stays set
                    // until another icon is pressed.
                    _mSelectItemData = (ItemSlotData)btn.Data;

                    // The tooltip is filled in the callback that CreateWindow receives and is
                    // anchored at the icon's position and size.
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(gui => {
                        gui.ShowTips(
                            typeof(ItemTipsContent),
                            btn.transform.position,
                            new Vector2(btn.width, btn.height), _mSelectItemData);
                    });
                }
                break;

            case POINTER_INFO.INPUT_EVENT.MOVE:
                break;

            case POINTER_INFO.INPUT_EVENT.MOVE_OFF:
                break;

            default:
                break;
        }
    }

    //-------------------------------------------------------------------------
    private void OnScrollListInput(ref POINTER_INFO ptr)
    {
        switch(ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.DRAG:
                {
                    // 当向滚动列表中添加某个元素的瞬间会取消预约，所以添加强制更新
                    _mNeedLateUpdate = true;
                }            
                break;
            case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
                break;
            case POINTER_INFO.INPUT_EVENT.TAP:
                break;
            case POINTER_INFO.INPUT_EVENT.RELEASE:
            case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
                break;
        }
    }

    private void OnClickBuyBtn(IUIObject obj)
    {
        // Nothing is bought until an icon has been pressed. The name check drops calls from any
        // object other than the buy button.
        if (null == _mSelectItemData)
        {
            return;
        }
        
        if (obj.name != _mBuyBTN.name)
        {
            return;
        }
        
        if (_mSelectItemData.MItemData != null)
        {
            // The quantity is fixed at one, so the amount checked is the item's BuyPrice.
            int tatalBuyPrice = _mSelectItemData.MItemData.BasicData.BuyPrice * 1;

            // The request is sent only when HandleNotEnoughMoney returns false. It carries the
            // current sea area ID and the item's LogicID.
            if (!Singleton<Globals>.Instance.MGUIManager.HandleNotEnoughMoney(tatalBuyPrice))
            {
                int seaArea = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;

                NetSender.Instance.RequestBuyItem(seaArea, _mSelectItemData.MItemData.BasicData.LogicID, 1);
            }
        }
                
        // The sound plays whenever a selection exists and the buy button was the sender, whether
        // or not a request was sent.
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void OnClickFlushBtn(IUIObject obj)
    {
        if (obj.name != _mFlushBTN.name)
        {
            return;
        }

        int seaArea = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
        // Only a request is sent here. The grid changes only when UpdateData runs again.
        NetSender.Instance.RequestBlackMarketFlushLeftTime(seaArea, 0);

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }


}
