// Replacement for the EZGUI asset: the controls (buttons, check/radio/toggle buttons, text field, progress bar, slider).
// A control keeps its state and calls its delegates; input reaches it through OnInput, a tap being a PRESS then a TAP.
using UnityEngine;

public class AutoSpriteControlBase : AutoSpriteBase, IUIObject, IEZDragDrop
{
	public object data;
	public SpriteText spriteText;
	[SerializeField] protected string m_text = "";
	[SerializeField] protected bool m_controlIsEnabled = true;
	[SerializeField] protected bool m_isDraggable;
	[System.NonSerialized] protected EZValueChangedDelegate m_changeDel;
	[System.NonSerialized] protected EZInputDelegate m_inputDel;
	[System.NonSerialized] protected EZDragDropDelegate m_dragDropDel;
	[System.NonSerialized] private GameObject m_dropTarget;
	private static EZPointerListener s_ptrListeners;

	public object Data
	{
		get { return data; }
		set { data = value; }
	}

	public virtual bool controlIsEnabled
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

	// The label: kept on the control and shown by its SpriteText (a child made when the control has none).
	public virtual string Text
	{
		get { return spriteText != null ? spriteText.Text : m_text; }
		set
		{
			m_text = value ?? "";
			if (spriteText == null)
			{
				GameObject go = new GameObject("spriteText");
				go.transform.parent = transform;
				spriteText = go.AddComponent<SpriteText>();
			}
			spriteText.Text = m_text;
		}
	}

	public override void Hide(bool tf)
	{
		base.Hide(tf);
		if (spriteText != null)
			spriteText.Hide(tf);
	}

	public void SetValueChangedDelegate(EZValueChangedDelegate del)
	{
		m_changeDel = del;
	}

	public void AddValueChangedDelegate(EZValueChangedDelegate del)
	{
		m_changeDel += del;
	}

	public void SetInputDelegate(EZInputDelegate del)
	{
		m_inputDel = del;
	}

	public void AddInputDelegate(EZInputDelegate del)
	{
		m_inputDel += del;
	}

	public void RemoveInputDelegate(EZInputDelegate del)
	{
		m_inputDel -= del;
	}

	public void AddDragDropDelegate(EZDragDropDelegate del)
	{
		m_dragDropDel += del;
	}

	public void RemoveDragDropDelegate(EZDragDropDelegate del)
	{
		m_dragDropDel -= del;
	}

	public void CancelDrag()
	{
		m_dropTarget = null;
	}

	// Called with every pointer event any control receives (before the control handles it).
	public static void AddMouseTouchPtrListener(EZPointerListener listener)
	{
		s_ptrListeners += listener;
	}

	protected void FireValueChanged()
	{
		if (m_changeDel != null)
			m_changeDel(this);
	}

	// The way EZGUI delivers a pointer event to a control; a hidden or inactive control gets none,
	// a disabled one passes it to the listeners only.
	public void OnInput(ref POINTER_INFO ptr)
	{
		if (m_hidden || !gameObject.activeInHierarchy)
			return;
		if (ptr.targetObj == null)
			ptr.targetObj = this;
		if (s_ptrListeners != null)
			s_ptrListeners(ptr);
		if (!controlIsEnabled)
			return;
		if (m_inputDel != null)
			m_inputDel(ref ptr);
		HandleInput(ref ptr);
	}

	protected virtual void HandleInput(ref POINTER_INFO ptr)
	{
	}
}

public class UIButton : AutoSpriteControlBase
{
	public enum CONTROL_STATE
	{
		NORMAL,
		ACTIVE,
		DISABLED
	}

	[SerializeField] protected CONTROL_STATE m_state = CONTROL_STATE.NORMAL;
	[System.NonSerialized] private EZValueChangedDelegate m_doubleClickDel;
	[System.NonSerialized] private float m_lastTapTime = -1f;
	private static EZValueChangedDelegate s_doubleClickListeners;
	private const float DoubleClickTime = 0.3f;

	public CONTROL_STATE controlState
	{
		get { return m_state; }
	}

	public override bool controlIsEnabled
	{
		get { return m_controlIsEnabled; }
		set { SetControlState(value ? CONTROL_STATE.NORMAL : CONTROL_STATE.DISABLED); }
	}

	public bool Enabled
	{
		get { return controlIsEnabled; }
		set { controlIsEnabled = value; }
	}

	public void SetControlState(CONTROL_STATE s)
	{
		m_state = s;
		m_controlIsEnabled = s != CONTROL_STATE.DISABLED;
	}

	public void SetState(int s)
	{
		SetControlState((CONTROL_STATE)s);
	}

	public void SetDoubleClickDelegate(EZValueChangedDelegate del)
	{
		m_doubleClickDel = del;
	}

	public void AddDoubleClickDelegate(EZValueChangedDelegate del)
	{
		m_doubleClickDel += del;
	}

	public void RemoveDoubleClickDelegate(EZValueChangedDelegate del)
	{
		m_doubleClickDel -= del;
	}

	// Called with every double click on any button.
	public static void AddDoubleClickDelegateListener(EZValueChangedDelegate listener)
	{
		s_doubleClickListeners += listener;
	}

	protected override void HandleInput(ref POINTER_INFO ptr)
	{
		switch (ptr.evt)
		{
			case POINTER_INFO.INPUT_EVENT.PRESS:
				m_state = CONTROL_STATE.ACTIVE;
				break;
			case POINTER_INFO.INPUT_EVENT.RELEASE:
			case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
				m_state = CONTROL_STATE.NORMAL;
				break;
			case POINTER_INFO.INPUT_EVENT.TAP:
				m_state = CONTROL_STATE.NORMAL;
				OnTap();
				if (m_lastTapTime >= 0f && Time.time - m_lastTapTime <= DoubleClickTime)
				{
					m_lastTapTime = -1f;
					if (m_doubleClickDel != null)
						m_doubleClickDel(this);
					if (s_doubleClickListeners != null)
						s_doubleClickListeners(this);
				}
				else
					m_lastTapTime = Time.time;
				break;
		}
	}

	protected virtual void OnTap()
	{
		FireValueChanged();
	}
}

// A button with an on/off state; a tap flips it and calls the value-changed delegate, setting Checked does not.
public class UICheckButton : UIButton
{
	[SerializeField] protected bool m_checked;

	public bool Checked
	{
		get { return m_checked; }
		set { m_checked = value; }
	}

	protected override void OnTap()
	{
		m_checked = !m_checked;
		FireValueChanged();
	}
}

// A button that draws a drag knob; drags are reported to the listeners.
public class UIScrollKnob : UIButton
{
	public delegate void DragListener(IUIObject obj, float value);

	private static DragListener s_dragListeners;

	public static void AddDragDelegateListener(DragListener listener)
	{
		s_dragListeners += listener;
	}
}

// A radio button: turning one on turns off the others of its group (same radioGroup under the same
// parent, or under the same scroll list); each button whose value changes calls its delegate.
public class UIRadioBtn : AutoSpriteControlBase
{
	public int radioGroup;
	[SerializeField] protected bool m_value;
	[SerializeField] protected int m_state = 1;

	public bool Value
	{
		get { return m_value; }
		set
		{
			if (m_value == value)
				return;
			if (value)
				foreach (UIRadioBtn other in GroupMembers())
					if (other != this)
						other.Value = false;
			m_value = value;
			m_state = value ? 0 : 1;
			FireValueChanged();
		}
	}

	// State 0 is on, 1 is off; the delegate is not called.
	public void SetState(int s)
	{
		m_state = s;
		m_value = s == 0;
	}

	private UIRadioBtn[] GroupMembers()
	{
		Transform scope = transform.parent;
		for (Transform t = transform.parent; t != null; t = t.parent)
			if (HasScrollList(t))
			{
				scope = t;
				break;
			}
		if (scope == null)
			return new UIRadioBtn[0];
		System.Collections.Generic.List<UIRadioBtn> members = new System.Collections.Generic.List<UIRadioBtn>();
		foreach (UIRadioBtn r in scope.GetComponentsInChildren<UIRadioBtn>(true))
			if (r.radioGroup == radioGroup)
				members.Add(r);
		return members.ToArray();
	}

	// Looks without GetComponent, which would give a placeholder object a blank list.
	private static bool HasScrollList(Transform t)
	{
		foreach (UIScrollList list in t.GetComponentsInChildren<UIScrollList>(true))
			if (list.transform == t)
				return true;
		return false;
	}

	protected override void HandleInput(ref POINTER_INFO ptr)
	{
		if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
			Value = true;
	}
}

// A button cycling through named states ("one", "two", ...); a tap moves to the next state and
// calls the value-changed delegate. Checked is state 1.
public class UIStateToggleBtn : AutoSpriteControlBase
{
	public string[] states = { "one", "two" };
	[SerializeField] protected int m_curState;

	public string StateName
	{
		get { return states[m_curState]; }
	}

	public bool Checked
	{
		get { return m_curState == 1; }
		set
		{
			int s = value ? 1 : 0;
			if (s == m_curState)
				return;
			m_curState = s;
			FireValueChanged();
		}
	}

	public void SetToggleState(int s)
	{
		if (s >= 0 && s < states.Length)
			m_curState = s;
	}

	public void SetToggleState(string stateName)
	{
		SetToggleState(System.Array.IndexOf(states, stateName));
	}

	protected override void HandleInput(ref POINTER_INFO ptr)
	{
		if (ptr.evt != POINTER_INFO.INPUT_EVENT.TAP)
			return;
		m_curState = (m_curState + 1) % states.Length;
		FireValueChanged();
	}
}

// A text input. A tap gives it the focus (focus delegate); InputText is what typing does: the text
// changes (value-changed delegate) and is committed (commit delegate). Setting Text calls no delegate.
public class UITextField : AutoSpriteControlBase, IKeyFocusable
{
	public delegate void KeyFocusDelegate(IKeyFocusable control);

	[System.NonSerialized] private KeyFocusDelegate m_commitDel;
	[System.NonSerialized] private KeyFocusDelegate m_focusDel;

	public override string Text
	{
		get { return m_text; }
		set
		{
			m_text = value ?? "";
			if (spriteText != null)
				spriteText.Text = m_text;
		}
	}

	public string text
	{
		get { return Text; }
		set { Text = value; }
	}

	public void SetCommitDelegate(KeyFocusDelegate del)
	{
		m_commitDel = del;
	}

	public void SetFocusDelegate(KeyFocusDelegate del)
	{
		m_focusDel = del;
	}

	public void Focus()
	{
		if (m_focusDel != null)
			m_focusDel(this);
	}

	public void Commit()
	{
		if (m_commitDel != null)
			m_commitDel(this);
	}

	public void InputText(string newText)
	{
		Focus();
		string old = m_text;
		Text = newText;
		if (old != m_text)
			FireValueChanged();
		Commit();
	}

	protected override void HandleInput(ref POINTER_INFO ptr)
	{
		if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
			Focus();
	}
}

public class UIProgressBar : AutoSpriteControlBase
{
	[SerializeField] protected float m_value;

	public float Value
	{
		get { return m_value; }
		set { m_value = Mathf.Clamp01(value); }
	}
}

// A slider from 0 to 1; a change of Value calls the value-changed delegate.
public class UISlider : AutoSpriteControlBase
{
	[SerializeField] protected float m_value;

	public float Value
	{
		get { return m_value; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (v == m_value)
				return;
			m_value = v;
			FireValueChanged();
		}
	}
}
