// Replacement for the EZGUI asset: the interfaces, input record, delegates and enums its controls share.
using UnityEngine;

public delegate void EZValueChangedDelegate(IUIObject obj);
public delegate void EZInputDelegate(ref POINTER_INFO ptr);
public delegate void EZDragDropDelegate(EZDragDropParams parms);
public delegate void EZPointerListener(POINTER_INFO ptr);

public interface IUIObject
{
	GameObject gameObject { get; }
	Transform transform { get; }
	string name { get; set; }
	object Data { get; set; }
	bool controlIsEnabled { get; set; }
	bool IsDraggable { get; set; }
	void SetValueChangedDelegate(EZValueChangedDelegate del);
	void OnInput(ref POINTER_INFO ptr);
}

public interface IUIListObject : IUIObject
{
}

public interface IEZDragDrop
{
	object Data { get; set; }
	GameObject DropTarget { get; set; }
	void CancelDrag();
}

public interface IKeyFocusable
{
}

// One pointer event as a control receives it. A tap is a PRESS followed by a TAP on the same control.
public struct POINTER_INFO
{
	public enum INPUT_EVENT
	{
		NO_CHANGE,
		PRESS,
		RELEASE,
		TAP,
		MOVE,
		MOVE_OFF,
		RELEASE_OFF,
		DRAG
	}

	public INPUT_EVENT evt;
	public IUIObject targetObj;
	public Vector3 devicePos;
	public float activeTime;
}

public enum EZDragDropEvent
{
	DragBegin,
	DragHover,
	Drop,
	DragEnd,
	DragEnter,
	DragExit,
	DragMove
}

public struct EZDragDropParams
{
	public EZDragDropEvent evt;
	public IUIObject dragObj;
	public POINTER_INFO ptr;

	public EZDragDropParams(EZDragDropEvent e, IUIObject obj, POINTER_INFO p)
	{
		evt = e;
		dragObj = obj;
		ptr = p;
	}
}

public struct Rect3D
{
	public Vector3 topLeft;
	public Vector3 topRight;
	public Vector3 bottomLeft;

	public Rect3D(Vector3 tl, Vector3 tr, Vector3 bl)
	{
		topLeft = tl;
		topRight = tr;
		bottomLeft = bl;
	}
}

// Text colours of the game's SpriteText.SeaColor: each value is the colour as 0xRRGGBB.
public enum SeaClientColorType
{
	Color_2 = 0xFFD800,
	Color_3 = 0x00C0FF,
	color_8d5431 = 0x8D5431,
	Gray_BC9543 = 0xBC9543,
	Red_D20005 = 0xD20005,
	Green_59D200 = 0x59D200,
	SEACCST_Green = 0x59D200,
	SEACCST_Red = 0xD20005,
	ColorGreen = 0x00FF00,
	ColorRed = 0xFF0000
}
