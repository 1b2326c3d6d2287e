/*
 * Displays one general's name, a value and up to six item slots under root. Awake binds an item
 * icon to each of six buttons, and callers then set currentGeneralData and call UpdateData, which
 * hides root when that is null or else fills the icons.
 */
using System.Collections.Generic;
using UnityEngine;

public class GeneralJunHun : MonoBehaviour {
	public Transform root;
	public SpriteText nameText;
	public SpriteText junHunValuesText;
	public UIButton avatarBtn;
	
	public UIButton junHunBtn0;
	public UIButton junHunBtn1;
	public UIButton junHunBtn2;
	public UIButton junHunBtn3;
	public UIButton junHunBtn4;
	public UIButton junHunBtn5;
	public List<UIItemIcon> junHunDataIcons = new List<UIItemIcon>();

	public GeneralData currentGeneralData;
	
	/// <summary>
	/// The icon's index in the list equals its button number, which fixes UpdateData's slot order.
	/// </summary>
	void Awake() {
		UIItemIcon icon = junHunBtn0.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		icon = junHunBtn1.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		icon = junHunBtn2.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		icon = junHunBtn3.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		icon = junHunBtn4.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		icon = junHunBtn5.gameObject.AddComponent<UIItemIcon>();
		junHunDataIcons.Add(icon);
		DefaultSetting();
	}
	
	void Start () {
	
	}
	
	private void DefaultSetting () {
		nameText.Text = "AAAAAAAAAAAAAAAA";
		junHunValuesText.Text = "9999";
	}
	
	public void UpdateData() {
		if (currentGeneralData == null) {
			SetVisible(false);
		} else {
			SetVisible(true);
			nameText.Text = "AAAAAAAAAAAAAAAA";
			junHunValuesText.Text = "9999";
			
			// Icons fill in the order JunHunDatas.Values enumerates; more than six entries
			// overruns the list and throws, and unused icons keep their earlier data.
			int count = 0;
			foreach (ItemSlotData v in currentGeneralData.JunHunDatas.Values) {
				UpdateItemIcon(junHunDataIcons[count++], v);
			}
		}
	}
	
	public void UpdateItemIcon(UIItemIcon icon, ItemSlotData data) {
		icon.SetItemData(data);
	}
	
	public void SetVisible(bool visible) {
		root.gameObject.SetActiveRecursively(visible);
	}
}
