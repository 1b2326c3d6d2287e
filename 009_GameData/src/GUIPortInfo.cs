/*
 * Builds and drives a Unity window showing the current port, read from
 * Globals.Instance.MGameDataManager.MCurrentSeaAreaData. InitializeGUI runs its setup once: it
 * parents the window to the GUI camera, picks the port type from IsCanContest, then calls
 * InitInfo. InitInfo fills the title, flourish text, progress bar and building icons, wires the
 * two buttons, and hands off to InitPortByType. Contestable ports get two radio buttons that
 * switch, through RadioDelegate, between an investment table and a fight table. Other ports show
 * the investment table only when the port has a TTRN building. The three StringBuilder fields hold
 * the table columns and are shared by InitPortByType and RadioDelegate.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

public class GUIPortInfo : GUIWindowForm
{
    public SpriteText TextTitle;
    public SpriteText TextPortName;
    public SpriteText TextInfo;
    public SpriteText Textflourish;
    public SpriteText TextPlayerName;
    public SpriteText TextPortInvest;
    public SpriteText TextFluence;
    public UIProgressBar ProgressBar;
    public UIRadioBtn RadioInvest;
    public UIRadioBtn RadioFight;
    public SpriteText TextBuildOne;
    public PackedSprite BuildIconPrefab;
    public SpriteText textDownInfo;

    /// <summary>
    /// Set from IsCanContest in InitializeGUI; selects the branch taken by InitPortByType.
    /// </summary>
    public enum EPortType
    {
        PortFight,
        PortNotFight,
    }
    /// <summary>
    /// Stored in each radio button's Data so that RadioDelegate can tell which tab was selected.
    /// </summary>
    public enum ERadioType
    {
        RadioInvest,
        RadioFight,
    }

    /// <summary>
    /// Made visible only when a non-contestable port has no TTRN building.
    /// </summary>
    public SpriteText textFailInvest;

    public UIButton btnMap;
    public UIButton btnInvest;

    Transform _mPortInfoUI;

    /// <summary>
    /// Enum default is PortFight, so InitInfo called before InitializeGUI takes the contestable
    /// branch.
    /// </summary>
    EPortType _portType;

    /// <summary>
    /// Column text for the tables: row N of each builder belongs to the same entry. RadioDelegate
    /// empties them before rebuilding; InitPortByType appends to whatever they already hold.
    /// </summary>
    StringBuilder _sbRoleName = new StringBuilder(string.Empty);
    StringBuilder _sbInvestMoney = new StringBuilder(string.Empty);
    StringBuilder _sbInfluence = new StringBuilder(string.Empty);

    protected override void Awake()
    {
        base.Awake();

        // Hidden until InitPortByType decides which of them the port type needs.
        RadioInvest.gameObject.SetActiveRecursively(false);
        RadioFight.gameObject.SetActiveRecursively(false);

        TextPlayerName.gameObject.active = false;
        TextPortInvest.gameObject.active = false;
        TextFluence.gameObject.active = false;

        // Upper-left anchoring keeps the top-left corner of these multi-line texts fixed as lines
        // are added.
        Textflourish.SetAnchor(SpriteText.Anchor_Pos.Upper_Left);
        TextInfo.SetAnchor(SpriteText.Anchor_Pos.Upper_Left);

        // Hidden by disabling its renderer rather than its GameObject; InitPortByType re-enables
        // it the same way.
        textFailInvest.renderer.enabled = false;
    }

    public override void InitializeGUI()
    {
        // Repeated calls return early, so parenting and port-type selection happen once per window
        // instance.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        _mPortInfoUI = gameObject.transform;
        // Zero local position under the GUI camera centres the window on that camera.
        _mPortInfoUI.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        _mPortInfoUI.localPosition = new Vector3(0f, 0f, 0f);

        GUILevel = 5;

        if (Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.IsCanContest)
        {
            _portType = EPortType.PortFight;
        }
        else
        {
            _portType = EPortType.PortNotFight;
        }

        InitInfo();
    }

    public void InitInfo()
    {
        PortData portData = Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData;

        TextTitle.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300001);

        TextPortName.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300002) + string.Empty + portData.BasicData.PortName;

        // Two lines: the flourish level, then the current value over the next threshold.
        Textflourish.Text = GUIFontColor.NewColor1H + Globals.Instance.MDataTableManager.GetWordText(22300007) + portData.FlourishData.FlourishLevel
            + "\n" + Globals.Instance.MDataTableManager.GetWordText(22300008)
            + portData.FlourishData.FlourishValue + "/" + portData.FlourishData.FlourishValueNext;

        TextBuildOne.Text = GUIFontColor.NewColor1H + Globals.Instance.MDataTableManager.GetWordText(22300017);

        // Level maps onto a 0–100 scale, e.g. level 25 fills a quarter of the bar, the same scale
        // ControlBuildIcon uses to place icons.
        ProgressBar.Value = portData.FlourishData.FlourishLevel / 100f;

        textDownInfo.Text = GUIFontColor.NewColor1H + Globals.Instance.MDataTableManager.GetWordText(22300018);

        // Each call instantiates new icons under ProgressBar.
        ControlBuildIcon();

        InitPortByType(_portType);

        // Closes this window, opens the radar scan and asks the server for map info for the
        // player's ID.
        btnMap.SetValueChangedDelegate(
            delegate(IUIObject a)
            {
                Close();

                GUIRadarScan.Show();

                int roleId = Globals.Instance.MGameDataManager.MActorData.PlayerID;


                NetSender.Instance.RequestMapInfo(roleId);
            }
        );

        // Closes this window and requests investment info keyed by the current sea area ID.
        btnInvest.SetValueChangedDelegate(
            delegate(IUIObject a)
            {
                Close();

                NetSender.Instance.RequestPortInvestInfo(Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
            }
        );
    }

    public void InitPortByType(EPortType type)
    {
        StringBuilder sb = new StringBuilder(string.Empty);

        switch (type)
        {
            case EPortType.PortFight:
                {
                    RadioInvest.gameObject.SetActiveRecursively(true);
                    RadioInvest.Data = ERadioType.RadioInvest;

                    RadioInvest.SetValueChangedDelegate(RadioDelegate);

                    RadioFight.gameObject.SetActiveRecursively(true);
                    RadioFight.Data = ERadioType.RadioFight;

                    RadioFight.SetValueChangedDelegate(RadioDelegate);

                    // Contestable ports start on the investment tab.
                    RadioInvest.Value = true;

                    //国家
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300003) + Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.CountryName + "\n");
                    //阵营
                    string campText = Globals.Instance.MDataTableManager.GetWordText(Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.CampID);
                    // The camp's text is fetched by using CampID itself as the word ID.
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300004) + campText);
                    // Reputation rate is shown in parentheses with a percent sign.
                    sb.Append("(" + Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.Reputation_Rate + "%)\n");
                    //状态：可争夺
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300005) + Globals.Instance.MDataTableManager.GetWordText(22300015) + "\n");

                    // Ticks are 100 ns units, so dividing by 10000 gives milliseconds; subtracting
                    // the 1970-01-01 value gives milliseconds since that epoch, based on local
                    // time.
                    long time = System.DateTime.Now.Ticks / 10000;
                    time -= new System.DateTime(1970, 1, 1, 0, 0, 0).Ticks / 10000;
                    // CaptureTime is subtracted from a millisecond count, so this difference is in
                    // milliseconds.
                    long secondDealtaTime = time - Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.CaptureTime;
                    // 86,400,000 ms per day; e.g. 129,600,000 ms gives 1.5 days, shown as 2 after
                    // CeilToInt.
                    float days = secondDealtaTime / (86400000f);//距离上次时间

                    //攻占后的驻守天数
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300006) + Mathf.CeilToInt(days));

                    TextInfo.Text = GUIFontColor.NewColor1H + sb.ToString();
                }
                break;

            case EPortType.PortNotFight:
                {
                    // This branch shows CampName directly instead of looking the camp up by ID.
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300003) + Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.CountryName + "\n");
                    //阵营
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300004) + Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.BasicData.CampName + "\n");
                    //状态：不可投资
                    sb.Append(Globals.Instance.MDataTableManager.GetWordText(22300005) + Globals.Instance.MDataTableManager.GetWordText(22300016) + "\n");

                    TextInfo.Text = GUIFontColor.NewColor1H + sb.ToString();

                    //判断是否有贸易行，没有就不显示投资界面
                    bool hasBuildTTRN = false;
                    // Buildings come from MCurrentPortData, not from MCurrentSeaAreaData.MPortData
                    // used elsewhere.
                    Dictionary<int,BuildingData> listBuilding = Globals.Instance.MGameDataManager.MCurrentPortData.BuildingDataList;
                    foreach(BuildingData item in listBuilding.Values)
                    {
                        if(item.Type == EBuildingType.TTRN)
                        {
                            hasBuildTTRN = true;
                            break;
                        }
                    }

                    // Without a TTRN building the invest button is hidden and the explanatory text
                    // is shown instead.
                    if (!hasBuildTTRN)
                    {
                        btnInvest.gameObject.SetActiveRecursively(false);

                        textFailInvest.renderer.enabled = true;
                        textFailInvest.Text = GUIFontColor.NewColor1H + Globals.Instance.MDataTableManager.GetWordText(22300019);
                    }
                    else
                    {
                        btnInvest.gameObject.SetActiveRecursively(true);
                        textFailInvest.renderer.enabled = false;

                        RadioInvest.gameObject.SetActiveRecursively(true);
                        // Only the invest tab is shown, and it is highlighted here because
                        // RadioDelegate's colouring is not relied on.
                        RadioInvest.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColor11H));

                        RadioFight.gameObject.SetActiveRecursively(false);

                        RadioInvest.Value = true;

                        TextPlayerName.gameObject.active = true;
                        TextPortInvest.gameObject.active = true;
                        TextFluence.gameObject.active = true;

                        // Header row in white, then one highlighted row per investor in each
                        // column.
                        _sbRoleName.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300011) + "\n");
                        _sbInvestMoney.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300012) + "\n");
                        _sbInfluence.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300013) + "\n");

                        foreach (PortInvestArrayData.PortInfoInvest investData in Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.InvestArrayData.listPortInfoInvest)
                        {
                            _sbRoleName.Append(GUIFontColor.NewColor11H + investData.roleName + "\n");
                            _sbInvestMoney.Append(GUIFontColor.NewColor11H + investData.moneyInvest + "\n");
                            _sbInfluence.Append(GUIFontColor.NewColor11H + investData.influence + "\n");
                        }

                        TextPlayerName.Text = _sbRoleName.ToString();
                        TextPortInvest.Text = _sbInvestMoney.ToString();
                        TextFluence.Text = _sbInfluence.ToString();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Registered on both radio buttons; runs on any value change, and deselection events are
    /// ignored so only the newly selected button does the work.
    /// </summary>
    public void RadioDelegate(IUIObject obj)
    {
        UIRadioBtn radio = obj as UIRadioBtn;
        if (!radio.Value)
        {
            return;
        }

        // Data holds the boxed ERadioType set in InitPortByType.
        ERadioType type = (ERadioType)(int)radio.data;

        // Both labels go back to white before the selected one is highlighted, so only one tab is
        // coloured.
        RadioInvest.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColorWhite));
        RadioFight.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColorWhite));
        radio.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColor11H));

        switch (type)
        {
            case ERadioType.RadioInvest:
                {
                    TextPlayerName.gameObject.active = true;
                    TextPortInvest.gameObject.active = true;
                    TextFluence.gameObject.active = true;

                    // The amount column sits at x -23.8 here and at 57.87 on the fight tab, which
                    // has only two columns.
                    TextPortInvest.gameObject.transform.localPosition = new Vector3(-23.8f, 70, -0.01f);

                    // Cleared first so switching tabs repeatedly does not pile up rows.
                    _sbRoleName.Remove(0, _sbRoleName.Length);
                    _sbInvestMoney.Remove(0, _sbInvestMoney.Length);
                    _sbInfluence.Remove(0, _sbInfluence.Length);                    

                    _sbRoleName.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300011) + "\n");
                    _sbInvestMoney.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300012) + "\n");
                    _sbInfluence.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300013) + "\n");

                    foreach (PortInvestArrayData.PortInfoInvest investData in Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.InvestArrayData.listPortInfoInvest)
                    {
                        _sbRoleName.Append(GUIFontColor.NewColor11H + investData.roleName + "\n");
                        _sbInvestMoney.Append(GUIFontColor.NewColor11H + investData.moneyInvest + "\n");
                        _sbInfluence.Append(GUIFontColor.NewColor11H + investData.influence + "\n");
                    }

                    TextPlayerName.Text = _sbRoleName.ToString();
                    TextPortInvest.Text = _sbInvestMoney.ToString();
                    TextFluence.Text = _sbInfluence.ToString();
                }
                break;

            case ERadioType.RadioFight:
                {
                    TextPlayerName.gameObject.active = true;
                    TextPortInvest.gameObject.active = true;

                    // The fight tab has no influence column; _sbInfluence is left untouched.
                    TextFluence.gameObject.active = false;

                    TextPortInvest.gameObject.transform.localPosition = new Vector3(57.87f, 70, -0.01f);

                    _sbRoleName.Remove(0, _sbRoleName.Length);
                    _sbInvestMoney.Remove(0, _sbInvestMoney.Length);

                    _sbRoleName.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300011) + "\n");
                    // Second column header differs from the investment tab, and its rows show each
                    // entry's portFightOut.
                    _sbInvestMoney.Append(GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22300014) + "\n");

                    foreach (PortFightArrayData.PortInfoFight fightData in Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.FightArrayData.listPortInfoFight)
                    {
                        _sbRoleName.Append(GUIFontColor.NewColor11H + fightData.roleName + "\n");
                        _sbInvestMoney.Append(GUIFontColor.NewColor11H + fightData.portFightOut + "\n");
                    }

                    TextPlayerName.Text = _sbRoleName.ToString();
                    TextPortInvest.Text = _sbInvestMoney.ToString();
                }
                break;
        }
    }

    /// <summary>
    /// 进度条建筑标志
    /// </summary>
    public void ControlBuildIcon()
    {
        // Slot counter for buildings whose requirement is 1 or less; each such building takes the
        // next slot in sort order.
        int levelOne = 0;//此处用于表示等级1的标志，根据先后顺序进行隔开

        int _nowFlourishLevel = Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.FlourishData.FlourishLevel;//当前繁荣度等级

        //水寨建筑的配置表
        PortsBuildingConfig buildingConfig = Globals.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>();

        PortBuildingElement portBuildingElement = null;
        // With no configuration for this PortID, no icons are created.
        bool isSuccess = buildingConfig.GetPortBuildingElement(Globals.Instance.MGameDataManager.MCurrentSeaAreaData.MPortData.PortID, out portBuildingElement);

        if (!isSuccess)
        {
            return;
        }

        //合并所有不同类的建筑并排序
        List<BuildingElement> listBuildingElement = new List<BuildingElement>();
        // Flattens the per-kind lists into one list so all buildings are sorted and placed
        // together.
        foreach (List<BuildingElement> elements in portBuildingElement._buildingListByKind.Values)
        {
            foreach (BuildingElement element in elements)
            {
                listBuildingElement.Add(element);
            }
        }

        // Uses BuildingElement's own default comparison; the resulting order decides which slot
        // each level-1 icon gets.
        listBuildingElement.Sort();

        foreach (BuildingElement newElement in listBuildingElement)
        {
            bool isShow = false;//建筑标志是否变灰
            int buildFlourishLevel = newElement._flourishRequire;//建筑需求

            //当前繁荣度如果达到当前建筑的需求，则显示为正常色
            if (buildFlourishLevel <= _nowFlourishLevel)
            {
                isShow = true;
            }

            ///根据建筑需求，创建不同的建筑
            if (buildFlourishLevel > 1)
            {
                float ratio = buildFlourishLevel / 100f;

                CreateBuildIcon(false, newElement._buildIcon, isShow, ratio);
            }
            else
            {
                //levelOne用于显示连续显示第一级的所有信息
                CreateBuildIcon(true, newElement._buildIcon, isShow, levelOne++);
            }
        }
    }

    /// <summary>
    /// 创建建筑标志
    /// </summary>
    /// <param name="isLevelOne">建筑标志是等级为1</param>
    /// <param name="animationName">动画名称</param>
    /// <param name="isShow">建筑标志是否变灰</param>
    /// <param name="ratio">建筑标志的比例，若为等级1的建筑，用于分隔多个1级建筑的属性</param>
    public void CreateBuildIcon(bool isLevelOne, string animationName, bool isShow, float ratio)
    {
        // New icon per call, parented to the progress bar so positions below are relative to it.
        PackedSprite buildingIcon = Instantiate(BuildIconPrefab) as PackedSprite;
        buildingIcon.transform.parent = ProgressBar.transform;

        Vector3 startVector = Vector3.zero;
        Vector3 endVector = Vector3.zero;
        Vector3 middleVector = Vector3.zero;

        if (!isLevelOne)
        {
            // Bar-aligned icons run from x -197.12 to 204.66 at y 30; Vector3.Lerp clamps ratio to
            // 0–1, so ratio 0.5 gives x 3.77.
            startVector = new Vector3(-197.12f, 30, 0);
            endVector = new Vector3(204.66f, 30, 0);

            middleVector = Vector3.Lerp(startVector, endVector, ratio);
        }
        else
        {
            // Level-one icons sit in a row at y 68, 30 units apart: slot 2 lands at x -40.
            startVector = new Vector3(-100, 68, 0);
            Vector3 intervalVector = new Vector3(30, 0, 0);

            middleVector = startVector + intervalVector * ratio;
        }

        // Scale reset after reparenting so the icon keeps its prefab size under the bar.
        buildingIcon.transform.localScale = Vector3.one;
        buildingIcon.transform.localPosition = middleVector;

        // An icon whose animation name is not found is deactivated rather than shown without it.
        if (buildingIcon.GetAnim(animationName) != null)
        {
            buildingIcon.PlayAnim(animationName);
        }
        else
        {
            buildingIcon.gameObject.SetActiveRecursively(false);
        }

        //建筑标志是否变灰
        if (!isShow)
        {
            buildingIcon.SetColor(Color.gray);
        }
    }
}
