using UnityEngine;

/// <summary>
/// A hero's large portrait with the hero's name.
/// </summary>
public class KnightPortaitSlot : MonoBehaviour
{
    public PackedSprite portait;
    public SpriteText nameText;

    public void UpdateSlot(WarshipData data)
    {
        if (null == data)
        {
            UpdateSlot(string.Empty, string.Empty);
            return;
        }
        UpdateSlot(data.GetDisplayName(), data.BasicData.Icon);
    }

    /// <summary>
    /// The portrait of that avatar under that name; an empty avatar shows none.
    /// </summary>
    public void UpdateSlot(string name, string avatar)
    {
        nameText.Text = name;
        if (string.IsNullOrEmpty(avatar))
        {
            portait.Hide(true);
            return;
        }
        portait.Hide(false);
        portait.PlayAnim(avatar);
    }
}
