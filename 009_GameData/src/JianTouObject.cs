using UnityEngine;


/// <summary>
/// 物体在屏幕上的箭头。
/// </summary>
internal class JianTouObject
{
	//箭头Teach上的物体名称
	public string JianTouName;
	//依据什么值来判断新手
	public string Key;
	/// <summary>
	/// Compared against the value stored under Key to decide this step.
	/// </summary>
	public int Value;
	//能否点击其它任何地方跳到下一步
	public bool CanClickAnyWhere = false;
	//在这个范围里移动时，不跳到下一步,也不中断当前步
	public float DragVal = 0;
	//是否保存到服务器。有些步骤是需要保存到服务器的，有些不需要。
	public  bool IsSaveToServer= true;
}
