/*
 * Holds the dragged UI object and its selected parent button as plain properties; the constructor
 * clears the parent before calling RegisterSubscriber.
 */
using UnityEngine;  

public class UIDragDropSubscriber{
	
	UIButton _mSelectUIObjParent;
	IUIObject _mDragObj;

    public UIDragDropSubscriber()
    {
        _mSelectUIObjParent = null;
		RegisterSubscriber();
    }
	//选中的父节点（i.e. 具体的按钮，grid cell等）
	public UIButton SelectObjParent{
		get{ return _mSelectUIObjParent;} 
		set{ _mSelectUIObjParent = value;}
	}
	
	//该subscriber的主对象（具体的按钮，UI Widget等）
	public IUIObject DragDropObject{
		get{ return _mDragObj;} 
		set{ _mDragObj = value;}
	}

    //注册拖拽响应
    public void RegisterSubscriber() 
	{
	}
	//注销拖拽响应
    public void UnRegisterSubscriber() 
	{	
	}
}
