/*
 * Base for tooltip content components: Init finds the GUIToolTips on the parent object, which
 * subclasses then size and lay out.
 */
using UnityEngine;

public abstract class TipsContent : MonoBehaviour
{
	public virtual void Init()
	{
		_mToolTips = transform.parent.GetComponent<GUIToolTips>();
	}
	public abstract void SetSize(float w, float h);
	public abstract Vector2 GetSize();
	public abstract void Destroy();
	public abstract void SetValue(params object[] args);
	public abstract void DoLayout(Vector3 pos, Vector2 size);
	protected GUIToolTips _mToolTips;
	protected TipsLayout _mTipsLayout;
}
