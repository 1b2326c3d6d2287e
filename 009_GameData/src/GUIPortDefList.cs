/*
 * Lists ports for port defense and lets the player pick one before requesting team creation. Awake
 * calls InitView, which caches the scroll list and wires the OK button. InitPortsAccessData then
 * rebuilds one radio button per port and selects the first port by default. The radio handler
 * keeps a single selection and stores its port id in prCreatePortID, and the OK handler sends that
 * id through NetSender.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class GUIPortDefList : GUIWindowForm {
    private Transform _mPortDefListUI = null;

    public GameObject listItemPreb;

    private UIScrollList portScrollList;
    /// <summary>
    /// Port id sent on OK. It is set to the first listed port and changed by radio selection.
    /// </summary>
    private int prCreatePortID;

    /// <summary>
    /// Radio buttons from the latest rebuild, kept so that only one of them stays selected.
    /// </summary>
    private List<UIRadioBtn> listRadio = new List<UIRadioBtn>();

    protected override void Awake()
    {
        base.Awake();

        // Skips InitView outside play mode, so editing the object does not run lookups or
        // data-table text.
        if (!Application.isPlaying)
            return;

        InitView();
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;

        _mIsLoaded = true;

         _mPortDefListUI = gameObject.transform;
        // Reparents the window under the GUI camera and places it 200 units forward.
        _mPortDefListUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;

        _mPortDefListUI.localPosition = new Vector3(0, 0, 200);

        GUILevel = 8;
    }

    public void InitView()
    {
        // Expects CustomRoot with SpriteTextPort, SpriteTextFlourish, ScrollList and ButtonOK
        // children.
        Transform customRootTransform = transform.Find("CustomRoot");
        SpriteText spTextPort = customRootTransform.Find("SpriteTextPort").GetComponent<SpriteText>();
        spTextPort.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400035);

        SpriteText spTextFlourish = customRootTransform.Find("SpriteTextFlourish").GetComponent<SpriteText>();
        spTextFlourish.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400036);

       
        portScrollList = customRootTransform.Find("ScrollList").GetComponent<UIScrollList>();

        UIButton btnOk = customRootTransform.Find("ButtonOK").GetComponent<UIButton>();
        btnOk.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400025);
        // The enum value stored here is read back in ButtonUpDelegate to choose the action.
        btnOk.Data = EBtnType.btnOk;
        btnOk.SetValueChangedDelegate(ButtonUpDelegate);

    }

    public void InitPortsAccessData(List<GS2C_PortDefense_Get_Ports_Res.Port_Info> listPorts)
    {
        // Clears the old items and radio references so that repeated calls do not stack entries.
        // With an empty list, prCreatePortID keeps its previous value.
        portScrollList.ClearList(true);
        listRadio.Clear();
        bool isFirst = true;
        foreach (GS2C_PortDefense_Get_Ports_Res.Port_Info item in listPorts)
        {
            
            GameObject containerObj = new GameObject("container");
            UIListItemContainer containderList = containerObj.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject itemObj =  Instantiate(listItemPreb) as GameObject;
            UIRadioBtn radioBtn = itemObj.GetComponent(typeof(UIRadioBtn)) as UIRadioBtn;
            itemObj.transform.parent = containerObj.transform;
            // Slight negative z, which keeps the item just in front of its container.
            itemObj.transform.localPosition = new Vector3(0, 0, -0.1f);

            SpriteText spTextPortName = itemObj.transform.Find("Name").GetComponent(typeof(SpriteText)) as SpriteText;
            SpriteText spTextFlourish = itemObj.transform.Find("Flourish").GetComponent(typeof(SpriteText)) as SpriteText;
            SpriteText spTextLevel = itemObj.transform.Find("Level").GetComponent(typeof(SpriteText)) as SpriteText;

            SeaAreaConfig.SeaAreaObject seaAreaObject = null;
            // Port name and level requirement come from the sea-area config for this port id.
            Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>().GetSeaAreaElement(item.portID, out seaAreaObject);

            spTextPortName.Text = GUIFontColor.White + Singleton<Globals>.Instance.MDataTableManager.GetWordText(seaAreaObject.PortNameID);
            // Appending string.Empty turns the numeric flourish into text.
            spTextFlourish.Text = GUIFontColor.NewColor9H + item.flourish +string.Empty;
            string strLabel = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400045), seaAreaObject.LevelRequire);
            spTextLevel.Text = GUIFontColor.NewColor1H+ strLabel;
            // The port id stored on each radio button is read back by RadioBtnDeleaget.
            radioBtn.Data = item.portID;
            radioBtn.SetValueChangedDelegate(RadioBtnDeleaget);
            listRadio.Add(radioBtn);
            portScrollList.AddItem(containerObj);
            if (isFirst)
            {
                isFirst = false;
                prCreatePortID = item.portID;
            }
        }

        // Shows the list from its first item, with no scroll time.
        portScrollList.ScrollToItem(0, 0f);
    }


    public void RadioBtnDeleaget(IUIObject obj)
    {
        UIRadioBtn objRadioBtn = obj as UIRadioBtn;

        if (objRadioBtn == null)
        {
            return;
        }

        // Ignores change events where the button was deselected, so only the newly checked button
        // acts.
        if (!objRadioBtn.Value)
        {
            return;
        }


        // Unchecks every other button by hand so that one port stays selected.
        foreach (UIRadioBtn item in listRadio)
        {
            if (item != objRadioBtn)
            {
                item.Value = false;
            }
            
        }

        prCreatePortID = (int)objRadioBtn.Data;

    }


    public void ButtonUpDelegate(IUIObject obj)
    {
        // Data holds the boxed enum, which is unboxed through int and cast back to EBtnType.
        EBtnType eBtnType = (EBtnType)((int)((IEZDragDrop)obj).Data);
        switch (eBtnType)
        {
            case EBtnType.btnOk:
                // Requests team creation for the currently selected port.
                NetSender.Instance.ReqPortDefCreateTeam(prCreatePortID);
                break;
            default:
                break;
        }
    }


    public enum EBtnType
    {
        btnOk = 0,
       
    }

}
