using UnityEngine;

/// <summary>
/// An attribute shown as an icon (the attribute's kind, or a general's profession) and a text:
/// AttributeName followed by the value.
/// </summary>
public class AttributeIcon : MonoBehaviour
{
    public enum AttributeType
    {
        None,
        AllGeneral,
        CVGeneral,
        SSGeneral,
        FireGeneral,
        CommandAttr,
        ChivalrousAttr,
        IntelligenceAttr,
    }

    // Icon animation of each AttributeType, in enum order.
    private static readonly string[] AttributeIcons = new string[]
    {
        "", "Icon_AllGeneral", "Icon_CVGeneral", "Icon_SSGeneral", "Icon_FireGeneral",
        "Icon_Command", "Icon_Chivalrous", "Icon_Intelligence",
    };

    public PackedSprite attributeIcon;
    public SpriteText attributeText;

    public AttributeType AttriType = AttributeType.None;
    public string AttributeName = string.Empty;

    private string _mValue = string.Empty;

    public void SetAttribute(int val)
    {
        _mValue = val.ToString();
        attributeText.Text = AttributeName + _mValue;
    }

    public void SetAttributeName(string attrName)
    {
        AttributeName = attrName;
        attributeText.Text = AttributeName + _mValue;
    }

    /// <summary>
    /// Shows the icon of AttriType (none for AttributeType.None).
    /// </summary>
    public void UpdateAttributeTypeIcon()
    {
        if (AttriType == AttributeType.None)
        {
            attributeIcon.Hide(true);
            return;
        }
        attributeIcon.Hide(false);
        attributeIcon.PlayAnim(AttributeIcons[(int)AttriType]);
    }
}
