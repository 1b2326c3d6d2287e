/*
 * Shows the player's diamonds, money, xingdong, weiwang, tech points and VIP level beside their
 * icons. Awake finds each icon's child "SpriteText" and subscribes to the player worth-update
 * event, so that every event refreshes all six texts through UpdateWealth. OnDestroy drops that
 * subscription. The four Hide methods show at most one of money, xingdong, weiwang or tech points
 * by scaling icons, and they leave the diamond and VIP icons alone.
 */
using System;
using UnityEngine;

public class WealthGroup : MonoBehaviour
{
    public PackedSprite iconDiamond;
    public PackedSprite iconMoney;
    public PackedSprite iconXingdong;
    public PackedSprite iconWeiwang;
    public PackedSprite iconTechPoints; 
    public PackedSprite iconVip;
    private SpriteText diamondText;
    private SpriteText moneyText;
    private SpriteText xingdongText;
    private SpriteText weiwangText;
    private SpriteText techPointsText; 
    private SpriteText vipLevelText;

    /// <summary>
    /// The handle is kept so that OnDestroy can unsubscribe.
    /// </summary>
    private ISubscriber actorWealthUpdate;
    void Awake()
    {
        diamondText = iconDiamond.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        moneyText = iconMoney.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        xingdongText = iconXingdong.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        weiwangText = iconWeiwang.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        techPointsText = iconTechPoints.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        vipLevelText = iconVip.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        // The event key is the publisher name and the event name joined by a colon.
        actorWealthUpdate = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        // The event arguments are ignored, and every value is read again from global data.
        actorWealthUpdate.Handler = (args) =>
        {
            UpdateWealth();
        };
    }

    /// <summary>
    /// Unsubscribing stops the handler from firing for this component after it is destroyed.
    /// </summary>
    void OnDestroy()
    {
        if(actorWealthUpdate != null)
        {
            actorWealthUpdate.Unsubscribe();
        }
        actorWealthUpdate = null;
    }

    /// <summary>
    /// Values come from the global actor data each time. The VIP level also goes through the money
    /// formatter.
    /// </summary>
    private void UpdateWealth()
    {
        diamondText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
        moneyText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money);
        xingdongText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Oil);
        weiwangText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.HonourValue);
        techPointsText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.TechnologyValue);
        vipLevelText.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level); 
    }

    /// <summary>
    /// Passing true hides only the money icon and leaves the others as they are. Passing false
    /// shows money and hides the other three.
    /// </summary>
    public void HideMoney(bool hide)
    {
        // A zero scale hides the icon while its object stays active.
        iconMoney.transform.localScale = hide ? Vector3.zero : Vector3.one;
        if(!hide)
        {
            iconXingdong.transform.localScale = Vector3.zero;
            iconWeiwang.transform.localScale = Vector3.zero;
            iconTechPoints.transform.localScale = Vector3.zero;
        }    
        // The texts are refreshed even when hiding.
        UpdateWealth();
    }

    /// <summary>
    /// Follows the same pattern as HideMoney, with xingdong as the icon to show.
    /// </summary>
    public void HideXingdong(bool hide)
    {
        iconXingdong.transform.localScale = hide ? Vector3.zero : Vector3.one;
        if (!hide)
        {
            iconMoney.transform.localScale = Vector3.zero;
            iconWeiwang.transform.localScale = Vector3.zero;
            iconTechPoints.transform.localScale = Vector3.zero;
        }
        UpdateWealth();
    }

    public void HideWeiwang(bool hide)
    {
        iconWeiwang.transform.localScale = hide ? Vector3.zero : Vector3.one;
        if (!hide)
        {
            iconMoney.transform.localScale = Vector3.zero;
            iconXingdong.transform.localScale = Vector3.zero;
            iconTechPoints.transform.localScale = Vector3.zero;
        }
        UpdateWealth();
    }

    /// <summary>
    /// Follows the same pattern, with tech points as the icon to show.
    /// </summary>
    public void HideTechniquePoints(bool hide)
    {
        iconTechPoints.transform.localScale = hide ? Vector3.zero : Vector3.one;
        if (!hide)
        {
            iconMoney.transform.localScale = Vector3.zero;
            iconXingdong.transform.localScale = Vector3.zero;
            iconWeiwang.transform.localScale = Vector3.zero;
        }
        UpdateWealth();
    }
}
