using UnityEngine;

/// <summary>
/// The root of the ship equip screen: the prefabs and parts GUIShipEquip hands to its
/// ShipPanelControl; the change tips of the panels are placed at its position.
/// </summary>
public class ShipEquipmentUI : MonoBehaviour
{
    public GameObject singleShipPreb;
    public GameObject layerLeft;
    public GameObject layerRight;

    public UIButton ItemContainer;
    public UIButton HeadContainer;
    public UIButton ContainerInvisible;
    public UIButton CellLocked;

    public PackedSprite shipIcon;
    public PackedSprite shipIcon1;
    public PackedSprite itemPreb;
    public PackedSprite skillPreb;
    public PackedSprite headPreb;
    public PackedSprite TriangleLeftPreb;
    public PackedSprite TriangleRightPreb;

    public Texture2D texSexangle;
    public SpriteText textPreb;

    public UIScrollList ShipScrollList;
    public Transform ShipNames;
}
