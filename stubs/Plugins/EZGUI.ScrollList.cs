// Replacement for the EZGUI asset: UIScrollList and its list items (UIListItemContainer). Items are
// kept in order as children of the list's "Mover" child, as in EZGUI; scrolling sets ScrollPosition
// (0 = first item, 1 = last).
using System.Collections.Generic;
using UnityEngine;

public class ControlBase : MonoBehaviour
{
}

public class UIListItemContainer : ControlBase, IUIListObject, IEZDragDrop
{
	public object data;
	[SerializeField] protected int m_index;
	[SerializeField] protected bool m_controlIsEnabled = true;
	[SerializeField] protected bool m_isDraggable;
	[System.NonSerialized] private GameObject m_dropTarget;
	[System.NonSerialized] private EZValueChangedDelegate m_changeDel;

	public object Data
	{
		get { return data; }
		set { data = value; }
	}

	public int Index
	{
		get { return m_index; }
		set { m_index = value; }
	}

	public bool controlIsEnabled
	{
		get { return m_controlIsEnabled; }
		set { m_controlIsEnabled = value; }
	}

	public bool IsDraggable
	{
		get { return m_isDraggable; }
		set { m_isDraggable = value; }
	}

	public GameObject DropTarget
	{
		get { return m_dropTarget; }
		set { m_dropTarget = value; }
	}

	public void CancelDrag()
	{
		m_dropTarget = null;
	}

	public void SetValueChangedDelegate(EZValueChangedDelegate del)
	{
		m_changeDel = del;
	}

	// Makes the object a part of this item: a child of it.
	public void MakeChild(GameObject go)
	{
		go.transform.parent = transform;
	}

	public void OnInput(ref POINTER_INFO ptr)
	{
		if (ptr.targetObj == null)
			ptr.targetObj = this;
		if (m_controlIsEnabled && ptr.evt == POINTER_INFO.INPUT_EVENT.TAP && m_changeDel != null)
			m_changeDel(this);
	}
}

public class UIScrollList : MonoBehaviour
{
	public delegate void ItemSnappedDelegate(IUIListObject item);
	public delegate void ScrollChangeDelegate(float scrollPos);

	public float itemSpacing;
	public Vector2 viewableArea = new Vector2(400f, 300f);
	public bool touchScroll = true;
	public bool clipWhenMoving;
	public bool controlIsEnabled = true;
	[System.NonSerialized] private List<IUIListObject> m_items;
	[System.NonSerialized] private float m_scrollPos;
	[System.NonSerialized] private EZInputDelegate m_inputDel;
	[System.NonSerialized] private ItemSnappedDelegate m_snappedDel;
	[System.NonSerialized] private ScrollChangeDelegate m_scrollChangeDel;
	[System.NonSerialized] private bool m_scrolling;
	[System.NonSerialized] private float m_scrollFrom;
	[System.NonSerialized] private float m_scrollTime;
	[System.NonSerialized] private float m_scrollDuration;
	[System.NonSerialized] private IUIListObject m_scrollTarget;

	private List<IUIListObject> Items
	{
		get
		{
			if (m_items == null)
				m_items = new List<IUIListObject>();
			return m_items;
		}
	}

	// the child holding the items (the prefab's, else made on the first item)
	private Transform Mover
	{
		get
		{
			Transform mover = transform.FindChild("Mover");
			if (mover == null)
			{
				mover = new GameObject("Mover").transform;
				mover.parent = transform;
			}
			return mover;
		}
	}

	public int Count
	{
		get { return Items.Count; }
	}

	public float ScrollPosition
	{
		get { return m_scrollPos; }
		set
		{
			m_scrolling = false;
			SetScroll(value);
		}
	}

	public IUIListObject GetItem(int index)
	{
		if (index < 0 || index >= Items.Count)
			return null;
		return Items[index];
	}

	// An item shows in the list, also one taken out before.
	public void AddItem(IUIListObject item)
	{
		Items.Add(item);
		item.transform.parent = Mover;
		item.gameObject.SetActive(true);
		Relayout();
	}

	// The object's list item component (a UIListItemContainer is added when it has none).
	public void AddItem(GameObject go)
	{
		IUIListObject item = null;
		foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(true))
			if (mb is IUIListObject && mb.gameObject == go)
			{
				item = (IUIListObject)mb;
				break;
			}
		if (item == null)
			item = go.AddComponent<UIListItemContainer>();
		AddItem(item);
	}

	public void RemoveItem(int index, bool destroy)
	{
		if (index < 0 || index >= Items.Count)
			return;
		IUIListObject item = Items[index];
		Items.RemoveAt(index);
		if (destroy && item.gameObject != null)
			Destroy(item.gameObject);
		Relayout();
	}

	public void RemoveItem(IUIListObject item, bool destroy)
	{
		RemoveItem(Items.IndexOf(item), destroy);
	}

	// Without destroy the items leave the list and its Mover deactivated, for the caller to keep or add again.
	public void ClearList(bool destroy = false)
	{
		List<IUIListObject> old = new List<IUIListObject>(Items);
		Items.Clear();
		foreach (IUIListObject item in old)
			if (item.gameObject == null)
				continue;
			else if (destroy)
				Destroy(item.gameObject);
			else
			{
				item.transform.parent = null;
				item.gameObject.SetActive(false);
			}
		m_scrolling = false;
		m_scrollPos = 0f;
	}

	// Items one under the other, itemSpacing apart.
	private void Relayout()
	{
		for (int i = 0; i < Items.Count; i++)
		{
			UIListItemContainer c = Items[i] as UIListItemContainer;
			if (c != null)
				c.Index = i;
			Items[i].transform.localPosition = new Vector3(0f, -i * itemSpacing, Items[i].transform.localPosition.z);
		}
	}

	public void ScrollToItem(int index, float scrollTime)
	{
		ScrollToItem(GetItem(index), scrollTime);
	}

	public void ScrollToItem(int index, float scrollTime, EZAnimation.EASING_TYPE easing)
	{
		ScrollToItem(GetItem(index), scrollTime);
	}

	public void ScrollToItem(IUIListObject item, float scrollTime, EZAnimation.EASING_TYPE easing)
	{
		ScrollToItem(item, scrollTime);
	}

	// Scrolls so the item is in view, over scrollTime seconds on the frame loop; at the end the list
	// has snapped to the item and the item-snapped delegates are called.
	public void ScrollToItem(IUIListObject item, float scrollTime)
	{
		int index = Items.IndexOf(item);
		if (index < 0)
			return;
		m_scrollTarget = item;
		if (scrollTime <= 0f)
		{
			m_scrolling = false;
			SetScroll(PositionOf(index));
			Snapped();
			return;
		}
		m_scrolling = true;
		m_scrollFrom = m_scrollPos;
		m_scrollTime = 0f;
		m_scrollDuration = scrollTime;
	}

	private float PositionOf(int index)
	{
		return Items.Count > 1 ? (float)index / (Items.Count - 1) : 0f;
	}

	private void SetScroll(float pos)
	{
		m_scrollPos = Mathf.Clamp01(pos);
		if (m_scrollChangeDel != null)
			m_scrollChangeDel(m_scrollPos);
	}

	private void Snapped()
	{
		if (m_snappedDel != null && m_scrollTarget != null)
			m_snappedDel(m_scrollTarget);
	}

	void Update()
	{
		if (!m_scrolling)
			return;
		int index = Items.IndexOf(m_scrollTarget);
		if (index < 0)
		{
			m_scrolling = false;
			return;
		}
		m_scrollTime += Time.deltaTime;
		float t = Mathf.Clamp01(m_scrollTime / m_scrollDuration);
		SetScroll(EZAnimation.linear(t, m_scrollFrom, PositionOf(index) - m_scrollFrom, 1f));
		if (t >= 1f)
		{
			m_scrolling = false;
			Snapped();
		}
	}

	public void AddItemSnappedDelegate(ItemSnappedDelegate del)
	{
		m_snappedDel += del;
	}

	public void SetScrollChangeDelegate(ScrollChangeDelegate del)
	{
		m_scrollChangeDel = del;
	}

	public void AddScrollChangeDelegate(ScrollChangeDelegate del)
	{
		m_scrollChangeDel += del;
	}

	public void AddInputDelegate(EZInputDelegate del)
	{
		m_inputDel += del;
	}

	// A pointer event on the list itself (not on one of its items).
	public void OnInput(ref POINTER_INFO ptr)
	{
		if (controlIsEnabled && m_inputDel != null)
			m_inputDel(ref ptr);
	}

	// Nothing is drawn, so there is no camera to update.
	public void UpdateCamera()
	{
	}
}
