/*
 * Snapshots a GUIWindowForm's close-button flag, size, border, corner and close-button dimensions
 * so later calls can detect edits. Mirror records the values, and DidChange compares the live form
 * against that record.
 */
using UnityEngine;





public class WindowFormMirror {
	public bool hasCloseBtn;
	public float width;
	public float height;
	public float lrBorderWidth;
	public float tbBorderHeight;
	public Vector2 CornerSize;
	public Vector2 CloseBtnSize;

	public WindowFormMirror() {}

	/// <summary>
	/// Call this before DidChange; until then the fields hold default zero and false values.
	/// </summary>
	public virtual void Mirror(GUIWindowForm form)
	{
		hasCloseBtn = form.hasCloseBtn;
		width = form.width;
		height = form.height;
		lrBorderWidth = form.lrBorderWidth;
		tbBorderHeight = form.tbBorderHeight;
		CornerSize = form.CornerSize;
		CloseBtnSize = form.CloseBtnSize;
	}

	/// <summary>
	/// Returns true at the first differing field. Floats are compared exactly, with no tolerance.
	/// </summary>
	public virtual bool DidChange(GUIWindowForm form)
	{
		if (form.hasCloseBtn != hasCloseBtn) return true;
		if (form.width != width) return true;
		if (form.height != height) return true;
		if (form.lrBorderWidth != lrBorderWidth) return true;
		if (form.tbBorderHeight != tbBorderHeight) return true;
		if (form.CornerSize != CornerSize) return true;
		if (form.CloseBtnSize != CloseBtnSize) return true;
		return false;
	}
}
