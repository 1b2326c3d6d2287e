/*
 * Shows a draw result in two panels. UpdateData fills both panels from the reply and the
 * WarshipConfig table, shows the first panel and keeps its continue button hidden until
 * ShipAniPlayFinished runs. OnContinue1 then swaps to the second panel, whose buttons either close
 * the window or close it and open the sect page through GUIMain.
 */
using UnityEngine;

/// <summary>
/// The result of a hero draw: first the drawn blueprint's cards (LanTuAni fades them in, then
/// ShipAniPlayFinished lets the player go on), then the hero that joined, with a way to the sect page.
/// </summary>
public class GUILanTuAni : GUIWindowForm
{
    private GameObject _mHuodePanel1;
    private UIButton _mContinueBtn1;
    private SpriteText _mLanTuName;
    private PackedSprite _mLanTuIcon;

    private GameObject _mHuodePanel2;
    private UIButton _mContinueBtn2;
    private UIButton _mGoMenPaiBtn;
    private SpriteText _mHeroName;
    private PackedSprite _mHeroIcon;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        GUILevel = 12;

        _mHuodePanel1 = _CustomRoot.FindChild("HuodePanel1").gameObject;
        _mContinueBtn1 = _CustomRoot.FindChild("HuodePanel1/ContinueBtn").GetComponent<UIButton>();
        _mLanTuName = _CustomRoot.FindChild("HuodePanel1/LanTuName").GetComponent<SpriteText>();
        _mLanTuIcon = _CustomRoot.FindChild("HuodePanel1/LanTuIcon").GetComponent<PackedSprite>();
        _mHuodePanel2 = _CustomRoot.FindChild("HuodePanel2").gameObject;
        _mContinueBtn2 = _CustomRoot.FindChild("HuodePanel2/ContinueBtn").GetComponent<UIButton>();
        _mGoMenPaiBtn = _CustomRoot.FindChild("HuodePanel2/GoMenPaiBtn").GetComponent<UIButton>();
        _mHeroName = _CustomRoot.FindChild("HuodePanel2/HeroName").GetComponent<SpriteText>();
        _mHeroIcon = _CustomRoot.FindChild("HuodePanel2/HeroIcon").GetComponent<PackedSprite>();

        _mContinueBtn1.SetValueChangedDelegate(OnContinue1);
        _mContinueBtn2.SetValueChangedDelegate(OnClose);
        _mGoMenPaiBtn.SetValueChangedDelegate(OnGoMenPai);
    }

    public void UpdateData(rennotia.Ship_Blueprint_Engineer_Draw_Res serverData)
    {
        WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        WarshipConfig.WarshipObject drawn = null;
        // If the drawn item is not in WarshipConfig, the first panel's name and icon keep whatever
        // they showed before.
        if (config.GetWarshipElement(serverData.itemId, out drawn))
        {
            _mLanTuName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(drawn.Name);
            _mLanTuIcon.PlayAnim(drawn.WarshipIcon);
        }

        // The second panel shows the role's own warship when the reply carries one that resolves
        // in the config; otherwise it shows the drawn entry again.
        WarshipConfig.WarshipObject hero = drawn;
        if (null != serverData.roleWarShip && null != serverData.roleWarShip.roleWarShipBase)
        {
            WarshipConfig.WarshipObject obj = null;
            if (config.GetWarshipElement(serverData.roleWarShip.roleWarShipBase.warShipId, out obj))
            {
                hero = obj;
            }
        }
        if (null != hero)
        {
            _mHeroName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(hero.Name);
            _mHeroIcon.PlayAnim(hero.WarshipIcon);
        }

        _mHuodePanel1.SetActive(true);
        _mHuodePanel2.SetActive(false);
        // Going on waits for the cards' animation; without one (no cards) it can go on at once.
        _mContinueBtn1.Hide(true);
        // The true argument counts inactive children as well, so even a hidden LanTuAni makes the
        // button wait for its call.
        if (_mHuodePanel1.GetComponentsInChildren<LanTuAni>(true).Length == 0)
        {
            ShipAniPlayFinished();
        }
    }

    /// <summary>
    /// The cards are all shown: the player may go on.
    /// </summary>
    public void ShipAniPlayFinished()
    {
        // UpdateData calls this directly when nothing animates; otherwise it is called from
        // outside once the cards are shown, and it only unhides the button.
        _mContinueBtn1.Hide(false);
    }

    private void OnContinue1(IUIObject obj)
    {
        _mHuodePanel1.SetActive(false);
        _mHuodePanel2.SetActive(true);
    }

    private void OnGoMenPai(IUIObject obj)
    {
        // The window closes before the sect page opens; without a GUIMain, the player just goes
        // back to what was under the window.
        Close();
        GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (null != main)
        {
            main.FunctionBtnDelegate(GUIMain.EFunctionButtonType.MenPai);
        }
    }
}
