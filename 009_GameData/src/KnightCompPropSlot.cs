using UnityEngine;

/// <summary>
/// A property of a hero (attribute icon and value) with the change an equipment would bring: the
/// change in green with an up mark, or in red with a down mark.
/// </summary>
public class KnightCompPropSlot : MonoBehaviour
{
    public AttributeIcon attribute;
    public SpriteText changeValText;
    public PackedSprite changeIcon;

    public void UpdatePropData(ShipMainPanel.ShipPropType type, string val)
    {
        changeValText.Hide(true);
        changeIcon.Hide(true);
        attribute.SetAttribute(int.Parse(val));
    }

    public void UpdatePropCompData(ShipMainPanel.ShipPropType type, int val, int changeVal)
    {
        UpdatePropData(type, val.ToString());
        if (changeVal == 0)
        {
            return;
        }
        changeValText.Hide(false);
        changeIcon.Hide(false);
        int abs = changeVal > 0 ? changeVal : -changeVal;
        // Rates come in hundredths of a percent.
        if (type == ShipMainPanel.ShipPropType.HitRate || type == ShipMainPanel.ShipPropType.DodgeRate || type == ShipMainPanel.ShipPropType.CritRate)
            changeValText.Text = (abs / 100f).ToString("F0") + "%";
        else
            changeValText.Text = abs.ToString();
        changeValText.SeaColor = changeVal > 0 ? SeaClientColorType.ColorGreen : SeaClientColorType.ColorRed;
        changeIcon.PlayAnim(ShipMainPanel.PropUpDownIcons[changeVal > 0 ? 0 : 1]);
    }
}
