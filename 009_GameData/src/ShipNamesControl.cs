/*
 * Builds one text label per ship name from a prefab and lays the labels out in a horizontal row
 * under a shared root node, 150 units apart. When a ship is selected, ChangeNamesColor slides the
 * whole root so the chosen label sits at the root's local origin. It then restores every label to
 * the default colour and size and clips it, and enlarges and recolours only the chosen label.
 * AddChildName must be called for every name before any index is selected.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// 舰船名称控件类

public class ShipNamesControl
{
    private Vector3 ItemSpan = new Vector3(150,0,0);

	//存放名字的字典
	private Dictionary<int,SpriteText> dictName = new Dictionary<int, SpriteText>();
	
	//摆放名字的根节点
	private Transform shipNames;
	
	//名字对象的预置
	private SpriteText textPreb;
	
	public ShipPanelControl father;
	
	//计数变量
	private int count;
	//计数变量
	private int countAdd;
	
	//构造函数
	public ShipNamesControl(ShipPanelControl father ,SpriteText textPreb,Transform shipNames)
	{
		this.father = father;
		this.textPreb = textPreb;
		this.shipNames = shipNames;
		
		dictName.Clear();
	}
	
	// 添加子名字
	public void AddChildName(string shipName)
	{
		SpriteText tempName = UnityEngine.Object.Instantiate(textPreb) as SpriteText;
		tempName.transform.parent = shipNames;
		// The label's x offset is its add order times 150: the third label (count 2) sits at x
		// 300.
		tempName.transform.localPosition = new Vector3(0,6,-0.01f) + (count++) * ItemSpan;
		Vector3 tempScale = tempName.transform.localScale;
		tempName.transform.localScale = new Vector3(tempScale.x * Singleton<Globals>.Instance.MGUIManager.widthRatio,
											tempScale.y * Singleton<Globals>.Instance.MGUIManager.heightRatio,
											tempScale.z);
		tempName.Text = shipName;
		
		// Keys run 0, 1, 2… in add order, so they match the index later passed to
		// ChangeNamesColor.
		dictName[countAdd++] = tempName;
	}
	
	//设置剪裁区域
	public void SetClipArea(SpriteText text,Vector3 tempPos)
	{		
		Vector3 upLeft;
		Vector3 upRight;
		Vector3 LeftDown;
		
		// Clip rectangle is 600 × widthRatio wide, centred on x 0, and 200 high, centred on the
		// label's own y.
		upLeft = new Vector3(-300 * Singleton<Globals>.Instance.MGUIManager.widthRatio,tempPos.y+100,tempPos.z);
		upRight = new Vector3(300 * Singleton<Globals>.Instance.MGUIManager.widthRatio,tempPos.y+100,tempPos.z);
		LeftDown = new Vector3(-300 * Singleton<Globals>.Instance.MGUIManager.widthRatio,tempPos.y-100,tempPos.z);				
		
			
		text.ClippingRect = new Rect3D(upLeft,upRight,LeftDown);			
	}
	
	// 改变名字颜色
	public void ChangeNamesColor(int index)
	{			
		Vector3 tempPos = shipNames.transform.localPosition;
		// Moves the root by -index × 150 so the selected label lands at x 0: index 2 puts the root
		// at x -300, cancelling label 2's +300.
		shipNames.transform.localPosition = -index * ItemSpan + new Vector3(0 ,tempPos.y ,tempPos.z);
		Debug.Log(index);
		
		foreach(SpriteText temp in dictName.Values)
		{
			// 先恢复默认样式
			temp.SetColor( GUIFontColor.ConvertColor( GUIFontColor.NewColor11H ) );
			temp.SetCharacterSize(18);			
			
			SetClipArea (temp , temp.transform.position);	
		}
		
		// Index must be a key added by AddChildName, otherwise the dictionary indexer throws.
		dictName[index].Color = GUIFontColor.ConvertColor( GUIFontColor.NewColor1H );
		dictName[index].SetCharacterSize(24);
	}
}
