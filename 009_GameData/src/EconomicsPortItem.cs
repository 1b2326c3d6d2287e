/*
 * Shows one port's economic figures. UpdateData looks up the port's name in the sea-area table and
 * pushes oil, money and contribution into three bars, while Update copies any name change onto the
 * label on the next frame. Awake must run first, since it finds the label child.
 */
using UnityEngine;

public class EconomicsPortItem : MonoBehaviour
{
    public InfoProgressBar PortOil;
    public InfoProgressBar PortMoney;
    public InfoProgressBar PortContribute;
    public PackedSprite PortOilIcon;
    public PackedSprite PortMoneyIcon;
    public string mPortName;
    private string mPortNameMirror;
    private SpriteText mPortNameLabel;

    void Awake()
    {
        mPortNameLabel = transform.Find("Label").GetComponent<SpriteText>();
        mPortNameLabel.Text = mPortName;
        mPortNameMirror = mPortName;
    }

    void Update()
    {
        // The mirror limits label rewrites to frames where the name changed, including changes
        // made by UpdateData.
        if (mPortName != mPortNameMirror)
        {
            mPortNameMirror = mPortName;
            mPortNameLabel.Text = mPortName;
        }
    }

    public void UpdateData(rennotia.Port_Detail port)
    {
        SeaAreaConfig seaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaConfigObj;
        // If no sea-area entry matches portID, the previous name is kept.
        if (seaConfig.GetSeaAreaElement(port.portID, out seaConfigObj))
        {
            mPortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(seaConfigObj.PortNameID);
        }

        PortOil.SetValue(port.produceOil, 0, 1f);
        PortMoney.SetValue(port.produceMoney, 0, 1f);
        PortContribute.SetValue(port.contribution, 0, 1f);
    }

	public void Hide(bool hide)
	{
		PortOil.Hide(hide);
		PortMoney.Hide(hide);
		PortContribute.Hide(hide);
		mPortNameLabel.Hide(hide);
		PortOilIcon.Hide(hide);
		PortMoneyIcon.Hide(hide);
	}
}
