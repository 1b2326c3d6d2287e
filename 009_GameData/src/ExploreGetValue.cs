/*
 * Formats exploration reward amounts into on-screen labels. Each setter fetches a format string by
 * word-table id from the global data-table manager and writes the value into its own label. The
 * setters share no state and can be called in any order; no method here sets titleText.
 */
using UnityEngine;

public class ExploreGetValue : MonoBehaviour {

	public SpriteText		titleText;
	public SpriteText		yuanbaoText;
	public SpriteText 		itemCountText;
	public SpriteText		rongYuText;
	public SpriteText		techPointsText;
	public SpriteText		moneyText;

	public void SetYuanbao(int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000005);
		yuanbaoText.Text = string.Format(str,val);
	}

	public void SetItemCount(int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000006);
		itemCountText.Text = string.Format(str,val);
	}

	public void SetRongYu(int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000007);
		rongYuText.Text = string.Format(str,val);
	}

	public void SetTechPoints(int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000008);
		techPointsText.Text = string.Format(str,val);
	}

	public void SetMoney(int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000009);
		moneyText.Text = string.Format(str,val);
	}
	
	/// <summary>
	/// General form of the setters above, with the target label and word id passed in instead of
	/// fixed per method.
	/// </summary>
	private void SetValue(SpriteText text, string wordId, int val)
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(wordId);
		text.Text = string.Format(str,val);
	}
}
