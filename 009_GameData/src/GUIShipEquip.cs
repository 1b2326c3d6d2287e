using UnityEngine;

/// <summary>
/// The ship equip screen: one SingleShipPanel per warship in a scroll list, the generals (left layer)
/// and the equipment bag (right layer) to drag or double-click onto the current ship.
/// </summary>
public class GUIShipEquip : GUIWindowForm
{
    public ShipEquipmentUI MShipEquipmentUI;

    private ShipPanelControl _mShipPanelControl;

    public override void InitializeGUI()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 10;

        ShipEquipmentUI ui = MShipEquipmentUI;
        _mShipPanelControl = new ShipPanelControl(this);
        _mShipPanelControl.singleShipPreb = ui.singleShipPreb;
        _mShipPanelControl.layerLeft = ui.layerLeft;
        _mShipPanelControl.layerRight = ui.layerRight;
        _mShipPanelControl.ItemContainer = ui.ItemContainer;
        _mShipPanelControl.HeadContainer = ui.HeadContainer;
        _mShipPanelControl.ContainerInvisible = ui.ContainerInvisible;
        _mShipPanelControl.CellLocked = ui.CellLocked;
        _mShipPanelControl.shipIcon = ui.shipIcon;
        _mShipPanelControl.shipIcon1 = ui.shipIcon1;
        _mShipPanelControl.itemPreb = ui.itemPreb;
        _mShipPanelControl.skillPreb = ui.skillPreb;
        _mShipPanelControl.headPreb = ui.headPreb;
        _mShipPanelControl.TriangleLeftPreb = ui.TriangleLeftPreb;
        _mShipPanelControl.TriangleRightPreb = ui.TriangleRightPreb;
        _mShipPanelControl.texSexangle = ui.texSexangle;
        _mShipPanelControl.textPreb = ui.textPreb;
        _mShipPanelControl.ShipScrollList = ui.ShipScrollList;

        // Both side layers start hidden beside the panel.
        ui.layerLeft.transform.localPosition = _mShipPanelControl.LLInvisiblePos;
        ui.layerRight.transform.localPosition = _mShipPanelControl.RLInvisiblePos;

        _mShipPanelControl.CreateDragDrop();
        _mShipPanelControl.CreateShipNamesControl(ui.textPreb, ui.ShipNames);
        _mShipPanelControl.CreateShipPanel();
        _mShipPanelControl.InitDragDropData();
        _mShipPanelControl.TriangleFlashControl(0);
    }
}
