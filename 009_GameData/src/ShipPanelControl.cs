/*
 * Controls the ship equip panel, which is built around a scroll list of per-warship panels.
 * CreateShipPanel reads the player's warships and creates a SingleShipPanel for each, handing it
 * the shared prefabs. It also adds one name label per warship and records the first warship as
 * current. CreateShipNamesControl must run before CreateShipPanel, and CreateDragDrop before any
 * snap, because both objects are used there. Snapping the list to an item is the main entry point
 * after setup: it updates currWarshipID, refreshes the drag-drop lists, updates the page arrows
 * and highlights the matching name. The left and right equipment layers slide between fixed
 * visible and hidden positions, and their state is kept in two flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


// 舰船面板控件类

public class ShipPanelControl 
{
    public GameObject singleShipPreb;		// 舰船面板的预置

    public GameObject layerLeft;					// 拖拽左层的预置
    public GameObject layerRight;					// 拖拽右层的预置

    public UIButton ItemContainer;				// 道具的容器，左右层的部分
    public UIButton HeadContainer;				// 头像的容器，左右层的部分
    public UIButton ContainerInvisible;			// 不可见的容器 - 不可见的条目

    public PackedSprite shipIcon;				// 图标icon的预置
    public PackedSprite shipIcon1;				// 第2个图标icon的预置

    public PackedSprite itemPreb;				// 道具条目的预置
    public PackedSprite skillPreb;				// 技能条目的预置
    public PackedSprite headPreb;				// 武将头像条目的预置

    public Texture2D texSexangle; 				// 黑色六边形的图片

    public SpriteText textPreb;					// 文本预置

    public PackedSprite TriangleLeftPreb;		// 左翻页按钮的预置
    public PackedSprite TriangleRightPreb;		// 右翻页按钮的预置

    public UIButton CellLocked;					// 锁定条目的预置

    public GUIShipEquip father;				// GUIShipEquip 的引用
    public IconDragDrop dragDrop;				// 拖拽逻辑类的引用
    public ShipNamesControl shipNameControl;	// 名字控件的类引用

    public UIScrollList ShipScrollList;			// 舰船条目的根节点

    public int currWarshipID;	// 当前全局舰船ID

    // 舰船面板数量
    public int shipPanelCount = 4;

    // 舰船面板根节点，存放舰船面板，方便整体移动 的控制
    public Vector3 oriPanelPosition = new Vector3(0,0,0);
    public Vector3 panelItemSpan = new Vector3(800,0,0);	// 两个条目之间的间距

    // 存放舰船面板类的实例Dictionary ( warshipID , SingleShipPanel )
    public Dictionary<int, SingleShipPanel> _dictSingleShipPanel = new Dictionary<int, SingleShipPanel>();

    // 层左右的位置变量
    public Vector3 LLVisiblePos = new Vector3(-414.67f , 0 , -0.5f);
    /// <summary>
    /// Hidden positions are further off-centre than the visible ones, so showing the left layer
    /// slides it from x -555 to x -414.67.
    /// </summary>
    public Vector3 LLInvisiblePos = new Vector3(-555,0,-0.5f);
    public Vector3 RLVisiblePos = new Vector3(414.67f , 0 , -0.5f);
    public Vector3 RLInvisiblePos = new Vector3(554.2f,0,-0.5f);

    //拖拽层左右的位置状态
    public float durTimeLayer = 0.6f;
    /// <summary>
    /// Each flag changes as soon as its slide animation starts, not when it ends.
    /// </summary>
    public bool flagLeftLayerVisible = false;
    public bool flagRightLayerVisible = false;
    public bool isPanelMoveAnimationGO = false;

    public int oldShipPanelIndex = 0;		//用来标识点击和滑动切换的界面

    public ShipPanelControl( GUIShipEquip father )
    {
        this.father = father;
    }

    //创建一个拖拽逻辑类
    public void CreateDragDrop()
    {
        dragDrop = new IconDragDrop(this, layerLeft, layerRight,
                                        ItemContainer, HeadContainer, ContainerInvisible,
                                        itemPreb, textPreb, headPreb);
    }

    // 第一次初始化时 初始化一次拖拽控件的数据
    public void InitDragDropData()
    {
        dragDrop.InitData();
    }

    //创建一个名字控制类
    public void CreateShipNamesControl(SpriteText textPreb ,Transform shipNames)
    {
        shipNameControl = new ShipNamesControl(this, textPreb, shipNames);
    }

    //创建舰船面板
    public void CreateShipPanel( )
    {
        // Registers the snap callback so that every snap, not just the initial build, updates the
        // current warship and the name highlight.
        ShipScrollList.AddItemSnappedDelegate(ScrollListSnapDelegate);

        PlayerData _playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        Dictionary<int, WarshipData> _dictWarshipData = _playerData.GetWarshipDataList();
        Dictionary<int, GeneralData> _dictGeneralData = _playerData.GetGeneralDataList();
        //获得船的数量
        shipPanelCount = _dictWarshipData.Count;

        bool getFirstIndex = true;
        int count = 0;
        foreach (WarshipData singleWarshipData in _dictWarshipData.Values)
        {										// 获得第一个舰船的ID
            // The current warship is the first one in the dictionary's enumeration order.
            if (getFirstIndex)
            {
                currWarshipID = singleWarshipData.WarShipID;
                getFirstIndex = false;
            }

            //游戏中添加组件
            SingleShipPanel singleShipPanel = new SingleShipPanel(this ,singleWarshipData ,_dictGeneralData);

            // Each panel receives the shared prefabs before CreateSingleShipPanel runs, so they
            // must be assigned on this control before CreateShipPanel is called.
            singleShipPanel.singleShip = singleShipPreb;
            singleShipPanel.itemPreb = itemPreb;
            singleShipPanel.skillPreb = skillPreb;
            singleShipPanel.headPreb = headPreb;
            singleShipPanel.CellLocked = CellLocked;
            singleShipPanel.shipIcon = shipIcon;
            singleShipPanel.shipIcon1 = shipIcon1;
            singleShipPanel.containerInvisible = ContainerInvisible;
            singleShipPanel.texSexangle = texSexangle;
            singleShipPanel.ShipScrollList = ShipScrollList;

            // The 0-based position follows the same enumeration order as the AddChildName calls
            // below, so panel n and name label n describe the same warship.
            singleShipPanel.CreateSingleShipPanel(count++);

            //此处为增加该组件逻辑类实体
            _dictSingleShipPanel[singleWarshipData.WarShipID] = singleShipPanel;
            string shipName = singleWarshipData.BasicData.Name;
            shipNameControl.AddChildName(shipName);
        }

        // Highlights the first label, which relies on at least one warship having been added.
        shipNameControl.ChangeNamesColor(0);
    }

    // 关闭两侧控制层
    public void CloseLRControlLayer()
    {
        // Only layers currently marked visible are animated, so already hidden layers are left
        // untouched.
        if (flagLeftLayerVisible)
        {
            AnimationControl.DoPositionAnimate(layerLeft, LLInvisiblePos, durTimeLayer, null);
            flagLeftLayerVisible = false;
        }

        if (flagRightLayerVisible)
        {
            AnimationControl.DoPositionAnimate(layerRight, RLInvisiblePos, durTimeLayer, null);
            flagRightLayerVisible = false;
        }

    }

    // 控制左侧装备层
    public void LeftLayerControl()
    {
        // 若可见，则开始隐藏，反之亦然
        if (flagLeftLayerVisible)
        {
            AnimationControl.DoPositionAnimate(layerLeft, LLInvisiblePos, durTimeLayer, null);
        }
        else
        {
            AnimationControl.DoPositionAnimate(layerLeft, LLVisiblePos, durTimeLayer, null);
        }

        // 改变状态
        flagLeftLayerVisible = !flagLeftLayerVisible;
    }

    // 控制右侧装备层
    public void RightLayerControl()
    {
        // 若可见，则开始隐藏，反之亦然
        if (flagRightLayerVisible)
        {
            AnimationControl.DoPositionAnimate(layerRight, RLInvisiblePos, durTimeLayer, null);
        }
        else
        {
            AnimationControl.DoPositionAnimate(layerRight, RLVisiblePos, durTimeLayer, null);
        }

        // 改变状态
        flagRightLayerVisible = !flagRightLayerVisible;
    }

    // 控制左右小箭头的状态
    public void TriangleFlashControl(int index)
    {
        // 仅有一个时不显示
        if (shipPanelCount == 1)
        {
            TriangleLeftPreb.gameObject.active = false;
            TriangleRightPreb.gameObject.active = false;
        }
        else if ((index == 0) && (shipPanelCount > 1))	// 最左边，只能显示在右侧
        {
            TriangleLeftPreb.gameObject.active = false;
            TriangleRightPreb.gameObject.active = true;
            TriangleRightPreb.PlayAnim(0);
        }
        else if ((shipPanelCount - 1) == index)			// 最右边，只能显示在左侧
        {
            TriangleLeftPreb.gameObject.active = true;
            TriangleRightPreb.gameObject.active = false;
            TriangleLeftPreb.PlayAnim(0);
        }
        else
        {
            TriangleLeftPreb.gameObject.active = true;
            TriangleLeftPreb.PlayAnim(0);
            TriangleRightPreb.gameObject.active = true;
            TriangleRightPreb.PlayAnim(0);
        }
    }

    //滚动条对齐时响应的回调函数
    public void ScrollListSnapDelegate( IUIObject obj )
    {
        UIListItemContainer container = obj as UIListItemContainer;
        //当前被激活的战船ID
        currWarshipID = (int)container.data;
        Debug.Log(currWarshipID);

        //更新道具和武将scrollView
        dragDrop.InitShipGeneralScrollListData();
        dragDrop.InitShipItemScrollListData();

        // container.Index is the item's position in the list, so it also serves as the name label
        // index.
        TriangleFlashControl(container.Index);
        shipNameControl.ChangeNamesColor( container.Index );
    }
}
