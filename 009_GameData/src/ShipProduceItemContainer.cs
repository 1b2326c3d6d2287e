/*
 * One engineer card: references to its sprites and texts, plus hidden per-engineer state that
 * GUIShipProduce copies from the server.
 */
using UnityEngine;

public class ShipProduceItemContainer : UIListItemContainer
{
    public PackedSprite Ships;
    public UIButton ItemBtn;
    public SpriteText EngineerNameTxt;
    public SpriteText EngineerTipsTxt;
    public SpriteText QualityDesTxt;
    public SpriteText EngineerCostTxt;
    public PackedSprite IconWeiwang;
    public PackedSprite IconDiamon;
    public PackedSprite BackroundCardJianYing;

    [HideInInspector]
    public int shipBlueprintEngineerId;
    [HideInInspector]
    public float cdTime;
    [HideInInspector]
    public bool hasFreeDraw;
    [HideInInspector]
    public rennotia.Ship_Blueprint_Engineer EngineerData;
}
