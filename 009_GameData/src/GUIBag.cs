/*
 * Bag window form built on GUIWindowForm, holding spacing and preload constants,
 * Inspector-assigned slot, item and container objects, and a slot-type property.
 */
using UnityEngine;
public class GUIBag : GUIWindowForm
{
    [HideInInspector]
    public const float HORIZONTAL_SPACE = 40f;

    [HideInInspector]
    public const float VERTICAL_SPACE = 40f;

    [HideInInspector]
    public const bool USE_PRELOAD = true;

    /// <summary>
    /// Public GameObject fields are serialized by Unity, so these three references are set in the
    /// Inspector.
    /// </summary>
    public GameObject ItemSlotTemplate;

    public GameObject ItemTemplate;

    public GameObject ItemContainerObject;

    public ItemSlotType CurrentSlotType
    {
        // Reads as BLACK_MARKET whatever was assigned, since the setter stores nothing.
        get
        {
            return ItemSlotType.BLACK_MARKET;
        }
        set
        {
        }
    }

    public override void InitializeGUI()
    {
    }

    public void UpdateData()
    {
    }

    public void UpdateIcon(ItemSlotData data)
    {
    }

    public void SetBagVisible(bool visible)
    {
    }

    public void SetTempBagVisible(bool visible)
    {
    }

    private void DeleteIcon(int locationID)
    {
    }

    public void SwitchTo(ItemSlotType type)
    {
    }
}
