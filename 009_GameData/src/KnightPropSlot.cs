/*
 * Writes one ship property value into valText. Hit, dodge and crit rates arrive as integers in
 * hundredths and are shown as percentages with two decimals.
 */
using UnityEngine;

public class KnightPropSlot : MonoBehaviour
{
    public SpriteText staticText;
    public SpriteText valText;
    protected virtual void Awake()
    {
    }

    /// <summary>
    /// The string overload ignores type and shows the text as given.
    /// </summary>
    public virtual void UpdatePropData( ShipMainPanel.ShipPropType type,string val )
    {
        valText.Text = val;
    }

    public virtual void UpdatePropData(ShipMainPanel.ShipPropType type, int val )
    {
        if (type == ShipMainPanel.ShipPropType.HitRate ||
            type == ShipMainPanel.ShipPropType.DodgeRate ||
            type == ShipMainPanel.ShipPropType.CritRate)
        {
            // For example, 1234 becomes 12.34 and shows as "12.34%".
            var percent = val/100f;
            valText.Text = percent.ToString("F2")+"%";
        }
        else
        {
            valText.Text = val.ToString();
        }
    }
}
