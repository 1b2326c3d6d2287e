/*
 * Shows gift and event categories as a column of radio buttons, with the selected category's gifts
 * listed beside them, and lets the player claim gifts, buy with the same button or run an ingot
 * exchange. UpdateData groups incoming gifts by giftType into _mItemElementList. Refresh rebuilds
 * the button column, the claimable markers and the building glow from it, and BTnDelegate builds
 * the right-hand list and explanation for one category. A button's position in m_AL_BtnSigns and
 * m_iCurrentSign is matched to a category by counting through the dictionary's keys, so every
 * method depends on the keys enumerating in the same order each time. SubItem and
 * RefreshYueKaLingQu patch local counts after a claim and redraw, and the region at the end drives
 * an ingot exchange panel that replaces the task list for category 80000.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class GUIEventsView : GUIWindowForm
{
    /// <summary>
    /// Prefabs cloned once per category button and once per gift row.
    /// </summary>
    public GameObject m_GOSign;
    public GameObject m_GOTask;
	
    public UIScrollList m_UISLSignList;
    public UIScrollList m_UISLTaskList;

    public UIButton m_BTNLingqu;

    public SpriteText m_STExplain;

    /// <summary>
    /// Position of the selected category, used both as an index into m_AL_BtnSigns and as a
    /// position in the key enumeration of _mItemElementList.
    /// </summary>
    private int m_iCurrentSign = 0;
    private ArrayList m_AL_BtnSigns = new ArrayList();
    private ArrayList m_AL_STSigns = new ArrayList();
    private ArrayList m_AL_STTasks = new ArrayList();
    public int m_iMaxSignCount = 5;
    
	/// <summary>
	/// giftType to the gifts of that type, kept in the order they arrived.
	/// </summary>
	private Dictionary<int, ArrayList> _mItemElementList = new Dictionary<int, ArrayList>();

    /// <summary>
    /// Running maximum of giftReceiveNum within one category, reset per category in SetKelingqu.
    /// </summary>
    private int m_iCount;
    /// <summary>
    /// Set by Refresh to the position of the last category holding a claimable gift; left unchanged
    /// when no category has one.
    /// </summary>
    private int firstGiftNum;

    public WealthGroup wealthGroup;

	/// <summary>
	/// 更新列表
	/// </summary>
	/// <param name="giftcatalog">giftcatalog.</param>
	public void UpdateData(List<rennotia.Gift_Is_Has_Res.Gift_Catalog> giftcatalog)
    {
        // Cleared first so each call fully replaces the categories rather than merging with
        // earlier data.
        _mItemElementList.Clear();

        ArrayList yongshi = new ArrayList();
        foreach (Gift_Is_Has_Res.Gift_Catalog gift in giftcatalog)
        {
			

            if (_mItemElementList.ContainsKey(gift.giftType))
            {
                _mItemElementList[gift.giftType].Add(gift);
            }
            else
            {
                ArrayList _al = new ArrayList();
                _al.Add(gift);
                _mItemElementList[gift.giftType] = _al;
            }

        }
        // With no gifts it returns before rebuilding, so the lists drawn earlier stay on screen
        // and the first-button selection below, which indexes m_AL_BtnSigns, is skipped.
        if (_mItemElementList.Count < 1)
        {
            return;
        }

        Refresh();
        // After Refresh the first category is selected and BTnDelegate is called directly so the
        // right-hand list is built for it.
        UIRadioBtn firstBtn = m_AL_BtnSigns[0] as UIRadioBtn;
        firstBtn.Value = true;
        BTnDelegate(firstBtn);
    }

    public void gotoYubaoDuiHuan()
    {
        // When the flag is set, opens on the category found by Refresh and scrolls to it. It then
        // resets both firstGiftNum and the flag, so the next open falls back to the first
        // category.
        if (Singleton<Globals>.Instance.MGUIManager.mReserveOpenFromYuanBaoLou)
        {
            UIRadioBtn bt = m_AL_BtnSigns[firstGiftNum] as UIRadioBtn;
            bt.Value = true;
            this.BTnDelegate(bt);
            this.m_UISLSignList.ScrollToItem(this.firstGiftNum, 0);
            this.firstGiftNum = 0;
            Singleton<Globals>.Instance.MGUIManager.mReserveOpenFromYuanBaoLou = false;
        }
        else
        {
            UIRadioBtn bt = m_AL_BtnSigns[0] as UIRadioBtn;
            bt.Value = true;
            this.BTnDelegate(bt);
        }
    }
    public void gotoXiongDongLiDuiHuan()
    {
        // Assumes the purchase category sits at position 1; needs at least two categories.
        UIRadioBtn bt = m_AL_BtnSigns[1] as UIRadioBtn;
        bt.Value = true;
        this.BTnDelegate(bt);
    }
    private void Refresh()
    {
        // The three lists are cleared before InitSignScrollist refills m_AL_BtnSigns. SetKelingqu
        // must run after that because it indexes the buttons by category position.
        m_AL_BtnSigns.Clear();
        m_AL_STSigns.Clear();
        m_AL_STTasks.Clear();

        InitSignScrollist();

        m_iCount = 0;

        SetKelingqu();
        
        bool tishi = false;
        int index = 0;
        // The inner break stops at the first claimable gift, but the outer loop keeps going, so
        // firstGiftNum ends at the last matching category.
        foreach (int key in _mItemElementList.Keys)
        {
            foreach (rennotia.Gift_Is_Has_Res.Gift_Catalog gift in this._mItemElementList[key])
            {
                if (gift.giftReceiveNum > 0)
                {
                    firstGiftNum = index;
                    tishi = true;
                    break;
                }
            }
            index++;
        }
        // Turns the building glow on when any gift is claimable and off otherwise.
        Tishi(tishi);
    }
    public override void InitializeGUI()
    {
        // Guarded by _mIsLoaded so the setup runs only once per window instance.
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;
        GUILevel = 5;

        m_BTNLingqu.SetValueChangedDelegate(Lingqu);

        // Panels are hidden by scaling to zero rather than deactivating; the rest of the class
        // toggles them the same way.
        this.mIngotExObj.transform.localScale = Vector3.zero;
        this.mRightTaskObj.transform.localScale = Vector3.one;

        Refresh();

        wealthGroup.HideMoney(false);
    }

    private void Lingqu(IUIObject _btn)
    {
        int iIndex = 0;
        int giftid = 0;

        // Counts through the keys to reach the selected category and takes its first gift with
        // giftReceiveNum above zero. giftid 0 means nothing was found, so no request is sent.
        foreach (int key in _mItemElementList.Keys)
        {
            if (iIndex == m_iCurrentSign)//选中的礼包 可领取一个就可以
            {
                foreach (Gift_Is_Has_Res.Gift_Catalog gift in this._mItemElementList[key])
                {
                    if (gift.giftReceiveNum > 0)
                    {
                        giftid = gift.giftId;
                        break;
                    }
                }

            }
            iIndex++;
        }

        if (giftid != 0)
        {
            // Local counts are not changed here; SubItem decrements them after the claim.
            NetSender.Instance.RequestReceiveGift(giftid);
        }
    }
    private void BTnDelegate(IUIObject _btn)
    {
        UIRadioBtn btn = _btn as UIRadioBtn;
        // Radio buttons also report being switched off, and those events return here so only the
        // newly selected button rebuilds the view.
        if (btn != null && !btn.Value)
        {
            return;
        }

        int iIndex = 0;
        // Every button is visited: the matching one is pressed and the rest are released, leaving
        // one selected.
        foreach (UIRadioBtn bt in m_AL_BtnSigns)
        {
            if (bt == (_btn as UIRadioBtn))
            {
                ButtonPressed(bt as UIRadioBtn, true);
                m_iCurrentSign = iIndex;
                int ii = 0;
                // Maps the button's position to its category key by enumerating the keys again in
                // the same order.
                foreach (int key in _mItemElementList.Keys)
                {
                    if (iIndex == ii)
                    {
                        InitTaskScrollist(key);
                        // The first gift of the category supplies the start and end times shown in
                        // the explanation.
                        Gift_Is_Has_Res.Gift_Catalog gift = this._mItemElementList[key][0] as Gift_Is_Has_Res.Gift_Catalog;
                        HighlightConfig.ItemElement element = null;
                        Singleton<Globals>.Instance.MDataTableManager.GetConfig<HighlightConfig>().GetItemElement(key, out element);
                        // 1400000 shows only the configured explanation. 90000 clears the text and
                        // asks for a price, which UpdateXingDongPrice fills in later. Every other
                        // category adds the first gift's time range after the explanation.
                        if (key == 1400000)
                        {
                            m_STExplain.Text = GUIFontColor.NewColor5H + element.explain;
                        }
                        else if(key==90000)
                        {
                            this.m_STExplain.Text = string.Empty;
                            NetSender.Instance.requestBuyXiongDongLiPrice();
                        }
                        else
                        {
                            m_STExplain.Text = GUIFontColor.NewColor5H + element.explain + "\n" + HelpUtil.JsTime2CSharpWithoutSeconds(gift.startTime) + "~" + HelpUtil.JsTime2CSharpWithoutSeconds(gift.endTime) + GUIFontColor.NewColorEnd;
                        }
                    }
                    ii++;
                }
            }
            else
            {
                ButtonPressed(bt, false);
            }
            iIndex++;
        }

    }
    private void ButtonPressed(UIRadioBtn bt, bool pressed)
    {
        UIRadioBtn btn = bt as UIRadioBtn;
        SpriteText st = bt.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        if (pressed)
        {
            bt.Value = true;
            st.SeaColor = (SeaClientColorType)(0xffffff);

            // Data holds the category key set in CreateSignItem; 80000 swaps in the ingot exchange
            // panel, and every other key restores the task panel.
            if (((int)btn.Data) == 80000)
            {
                initIngotEx();
            }
            else
            {
                   this.mIngotExObj.transform.localScale = Vector3.zero;
        this.mRightTaskObj.transform.localScale = Vector3.one;
            }
        }
        else
        {
            bt.Value = false;
        }
    }
    private void InitSignScrollist()
    {
        // Builds one row per category key, naming each row by its position.
        m_UISLSignList.ClearList(true);
        m_UISLSignList.itemSpacing = 30f;

        int iIndex = 0;

        foreach (int key in _mItemElementList.Keys)
        {
            GameObject containerObject = new GameObject("Container" + iIndex);
            UIListItemContainer item = containerObject.AddComponent<UIListItemContainer>();
            
            GameObject newSignObject = CreateSignItem(key);
            newSignObject.name = iIndex.ToString();
            newSignObject.transform.parent = item.transform;
            item.MakeChild(newSignObject);
            m_UISLSignList.AddItem(item);
            iIndex++;
        }
        m_UISLSignList.ScrollToItem(0, 0);

    }

    /// <summary>
    /// Each new button is appended to m_AL_BtnSigns in key order, which keeps button position and
    /// key position aligned. Its label is the configured name for the key.
    /// </summary>
    private GameObject CreateSignItem(int key)
    {
        GameObject newSignObject = UnityEngine.Object.Instantiate(m_GOSign, Vector3.zero, Quaternion.identity) as GameObject;
        newSignObject.transform.localPosition = new Vector3(0, 0, -1);
        UIRadioBtn btn = newSignObject.GetComponent<UIRadioBtn>();
        btn.Value = false;
        btn.Data = key;
        btn.SetValueChangedDelegate(BTnDelegate);

        m_AL_BtnSigns.Add(btn);

        HighlightConfig.ItemElement element = null;
        Singleton<Globals>.Instance.MDataTableManager.GetConfig<HighlightConfig>().GetItemElement(key, out element);

        SpriteText st = newSignObject.transform.GetComponentInChildren<SpriteText>();
        st.Text = element.name;

        m_AL_STSigns.Add(st);


        return newSignObject;
    }

    private void InitTaskScrollist(int type)
    {
        m_UISLTaskList.ClearList(true);
        int iIndex = 0;

        // The ingot exchange category hides the claim button entirely.
        if (type == 80000)
        {
            this.m_BTNLingqu.transform.localScale = Vector3.zero;
        }
        else
        {
            this.m_BTNLingqu.transform.localScale = Vector3.one;
        }

        // 1400000 and 90000 build no task rows. For 90000 the button becomes a purchase, stays
        // disabled until the price arrives, and the other categories assign Lingqu back to restore
        // claiming.
        if (type == 1400000)
        {
            m_BTNLingqu.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24900002);
            m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            m_BTNLingqu.SetValueChangedDelegate(Lingqu);
            return;
           
        }
        if (type == 90000)
        {
            this.m_BTNLingqu.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24900002);
            m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            m_BTNLingqu.SetValueChangedDelegate(XingDongliDuiHuan);
            return;
        }
        else
        {
            m_BTNLingqu.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24900001);
            m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            m_BTNLingqu.SetValueChangedDelegate(Lingqu);
        }


        // One row per gift in the category.
        foreach (Gift_Is_Has_Res.Gift_Catalog gift in this._mItemElementList[type])
        {
            GameObject containerObject = new GameObject("Container" + iIndex);
            UIListItemContainer item = containerObject.AddComponent<UIListItemContainer>();
            string strName = gift.giftName + ":";
            // Progress text "current/threshold" appears only when both values are set (not -1) and
            // the category is not one of the four excluded types. For example, current 3 and
            // threshold 10 give "3/10".
            string post = gift.currentValue != -1 && gift.thresholdValue != -1 && type != 100000 && type != 200000 && type!=500000 && type != 700000 ? (gift.currentValue + "/" + gift.thresholdValue) : string.Empty;
            string spaceStr = null;
            int space = 12;
            int spaceNumber = 0;
            // Estimates the label's width, counting characters above code 255 as two units. A
            // two-character name of such characters plus the colon counts 2*2+1 = 5.
            for (int a = 0; a < (strName + post).Length; a++)
            {
                char c = (strName + post)[a];
                if ((int)c > 255)
                {
                    spaceNumber ++;
                }
                spaceNumber ++;
            }
            // Adds spaces while the remaining width stays positive, each space costing 13. With
            // width 5, name length 2 and post "3/10" (length 4), 600-60-2-4+1 = 535, and a runs
            // from 0 to 41, giving 42 spaces.
            for (int a = 0; 600 - spaceNumber * space - gift.giftName.Length - a * space - post.Length - a + 1 > 0; a++)
            {
                spaceStr += " ";
            }
            // Padding is used only with progress text; spaceStr stays null if the loop never ran.
            if (spaceStr != null && post != string.Empty)
            {
                post = spaceStr + post;
            }
            string strTi = strName + post + "\n" + gift.giftExplain;

            GameObject newTaskObject=null;
            // A claimable gift passes the name and the rest separately so CreateTaskItem can
            // colour the body green. Other gifts get one combined string drawn in gray.
            if (gift.giftReceiveNum > 0)
            {
                 newTaskObject = CreateTaskItem(strName,true,gift.isHasReceived ,post + "\n" + gift.giftExplain);
            }
            else
            {
                newTaskObject = CreateTaskItem(strTi, false,gift.isHasReceived);
            }
            newTaskObject.name = iIndex.ToString();
            // Any claimable gift enables the claim button that was disabled above.
            if(gift.giftReceiveNum > 0)
            {
                m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
            newTaskObject.transform.parent = item.transform;
            item.MakeChild(newTaskObject);
            m_UISLTaskList.AddItem(item);
        }
        m_UISLTaskList.ScrollToItem(0, 0);
    }

    private GameObject CreateTaskItem(string str, bool canrecv,bool hasAccept,string body = null)
    {
        GameObject newTaskObject = UnityEngine.Object.Instantiate(m_GOTask, Vector3.zero, Quaternion.identity) as GameObject;
        newTaskObject.transform.localPosition = new Vector3(0, 0, -1);
        SpriteText st = newTaskObject.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        // The sprite under "BackgroundText3" marks an already received gift; it is shown at scale
        // one only when hasAccept is true.
        PackedSprite ps = newTaskObject.transform.FindChild("BackgroundText3").GetComponentInChildren<PackedSprite>();
        if (canrecv)
        {
            st.Text = GUIFontColor.NewColor5H + str + GUIFontColor.PureGreen + body + GUIFontColor.NewColorEnd;
        }
        else
        {
            st.Text = GUIFontColor.NewColorGray + str + GUIFontColor.NewColorEnd;
        }

        if (hasAccept)
        {
            ps.transform.localScale = Vector3.one;
        }
        else
        {
            ps.transform.localScale = Vector3.zero;
        }

        m_AL_STTasks.Add(st);

        return newTaskObject;
    }

    //领取完礼包 
    public void SubItem(int id)
    {
        // Decrements the claim count of the gift with this id and marks it received when the count
        // reaches zero. The break only leaves the inner loop, so the other categories are still
        // searched.
        foreach (int key in _mItemElementList.Keys)
        {
			foreach (rennotia.Gift_Is_Has_Res.Gift_Catalog gift in  this._mItemElementList[key])
            {
                if (gift.giftId == id)
                {

                    gift.giftReceiveNum--;
                    if(!gift.isHasReceived && gift.giftReceiveNum == 0)
                    {
                        gift.isHasReceived = true;
                    }
                    break;
                }
            }

        }
        // Refresh rebuilds the buttons, and the previously selected position is reselected to
        // redraw its list. This relies on the number of categories being unchanged.
        Refresh();
        UIRadioBtn bt = m_AL_BtnSigns[m_iCurrentSign] as UIRadioBtn;
        bt.Value = true;
        this.BTnDelegate(bt);
    }
    
    /// <summary>
    /// 月卡领取后修改可领取
    /// </summary>
    /// <param name="res"></param>
    public void RefreshYueKaLingQu(GS2C_Pay_Card_Month_Res res)
    {
        // Decrements every gift in category 70000. The category must be present, since the
        // dictionary indexer throws otherwise.
        foreach (Gift_Is_Has_Res.Gift_Catalog gift in this._mItemElementList[70000])
        {

            gift.giftReceiveNum--;
            if (!gift.isHasReceived && gift.giftReceiveNum == 0)
            {
                gift.isHasReceived = true;
            }

        }
        Refresh();
        UIRadioBtn bt = m_AL_BtnSigns[m_iCurrentSign] as UIRadioBtn;
        bt.Value = true;
        this.BTnDelegate(bt);
    }
    /// <summary>
    /// 设置可以领取
    /// </summary>
    private void SetKelingqu()
    {
        int iIndex = 0;
        // Starts disabled; it is enabled only when the selected category turns out to have a
        // claimable gift.
        m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.DISABLED);
		
        foreach (int key in _mItemElementList.Keys)
        {
            this.m_iCount = 0;
			foreach (rennotia.Gift_Is_Has_Res.Gift_Catalog gift in this._mItemElementList[key])
            {
				//显示可以领取的红点提示
                GameObject lingquGo = (m_AL_BtnSigns[iIndex] as UIRadioBtn).gameObject.transform.FindChild("kelingqu").gameObject;
                // Because this is a running maximum, the marker stays shown once a claimable gift
                // is seen. Counts 0, 2, 0 give 0, 2, 2.
                this.m_iCount = this.m_iCount > gift.giftReceiveNum ? this.m_iCount : gift.giftReceiveNum;
                if (m_iCount > 0)
                {
                    // The "kelingqu" marker is shown by moving it to z -2 and hidden by moving it
                    // to z 20.
                    lingquGo.transform.localPosition = new Vector3(lingquGo.transform.localPosition.x, lingquGo.transform.localPosition.y, -2); 
                    if (iIndex == m_iCurrentSign)
                    {
                        m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                    }
					
					//显示开始今日特惠的时候闪闪
	                Tishi(true);
                }
                else
                {
                    lingquGo.transform.localPosition = new Vector3(lingquGo.transform.localPosition.x, lingquGo.transform.localPosition.y, 20);
                }

            }
            iIndex++;
        }

    }

    /// <summary>
    /// Maps 0-255 channel values to Unity's 0-1 range, e.g. 255 to 1.0 and 51 to 0.2.
    /// </summary>
    private Color ConvertColor(int r, int g, int b, int a = 255)
    {
        return new Color(r / 255.0f, g / 255.0f, b / 255.0f, a / 255.0f);
    }

    /// <summary>
    /// 下面是建筑的
    /// </summary>
    /// <param name="tishi"></param>
    public static void Tishi(bool tishi)
    {
        // Static, so it can be called without a window. It finds the held building whose object is
        // named "BuildYuanBaoLou" and switches its "YuanbaolouEffect" child on or off. It returns
        // silently when the list, the building or the child is missing.
        Dictionary<int, Building> m_holdBuildingList = Singleton<GameStatusManager>.Instance.MPortStatus.GetHoldBuildingList();
        if (m_holdBuildingList == null)
        {
            return;
        }
        Building Fuel = null;
        foreach (int i in m_holdBuildingList.Keys)
        {
            if (m_holdBuildingList[i].U3DGameObject.name == "BuildYuanBaoLou")
            {
                Fuel = m_holdBuildingList[i];
                break;
            }
        }
        if (Fuel == null)
        {
            return;
        }
        Transform transBuild = Fuel.U3DGameObject.transform;
        if (transBuild != null)
        {
            Transform transTishi = transBuild.FindChild("YuanbaolouEffect");
            if (transTishi != null)
            {
                transTishi.gameObject.SetActiveRecursively(tishi);
            }
        }
    }

    

    /// <summary>
    /// Returns true when any gift has claims left; an empty list gives false.
    /// </summary>
    public static bool HasNewGIft(List<rennotia.Gift_Is_Has_Res.Gift_Catalog>  giftcatalog)
    {
        foreach (rennotia.Gift_Is_Has_Res.Gift_Catalog gift in giftcatalog)
        {
            if (gift.giftReceiveNum > 0)
            {
                return true;
            }
        }

        return false;
    }

    void Jihuoma(IUIObject _btn)
    {
    }

	/// <summary>
	/// Assigned to the claim button for category 90000, turning it into a purchase request.
	/// </summary>
	void XingDongliDuiHuan(IUIObject _btn){
		NetSender.Instance.RequestBuyOil();
	}
    #region 元宝兑换
    public UIButton mExChangeBtn;
    public PackedSprite mBaoJiSprite;
    public GameObject mExChangeBaoJi;
    public PackedSprite mBaoJiTextSprite;
    public SpriteText mBaoJiText;
    public SpriteText mYuanBaoText;
    public SpriteText mExchangeTipText;

    public StampBaoji StampBaojiPrefab;

    /**
     * 是否有领取次数
     */
    bool hasExchangeTimes = true;

    public GameObject mIngotExObj;

    public GameObject mRightTaskObj;

    public SpriteText mIngotoCount;

    /// <summary>
    /// Shows the cost and payout text, or the exhausted text when hasTimes is false. The counter
    /// reads exchangedNumber minus curExchangeTimes over the maximum: 3, 1 and 5 give "2/5".
    /// </summary>
    public void UpdateData(bool hasTimes = true)
    {
        int consumeIngot = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.consumeIngot;
        int getMoney = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney;
        string str = null;

        if (hasTimes)
        {
            str = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800001), consumeIngot, getMoney);
        }
        else
        {
            str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800007);
        }

        mYuanBaoText.Text = str;

        int thisCount = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangedNumber - Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes;

        mIngotoCount.Text = thisCount.ToString() + "/" + Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber.ToString();

        hasExchangeTimes = hasTimes;
    }

    public void UpdateResult()
    {
        // The ratio is above zero only when extra money was granted. For example, extra 50 on a
        // base of 200 gives 0.25 and a total of 250.
        float isBaoJi = (float)Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.extraGetMoney / (float)Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney;
        if (isBaoJi > 0)
        {
            mBaoJiTextSprite.Hide(false);
            mBaoJiText.Hide(false);

            string baojiinfo = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800005), Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.extraGetMoney);
            baojiinfo += "\n";

            int total = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.extraGetMoney + Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney;
            baojiinfo += string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800006),total);

            mBaoJiText.Text = baojiinfo;

            // A scale animation from 1 to 1 changes nothing visible and serves as a 3.5-second
            // timer that ends in OnTipsFinshed1. The stamp's callback starts a second, 2-second
            // one.
            AnimateScale.Do(this.mExChangeBaoJi, EZAnimation.ANIM_MODE.FromTo, new Vector3(1, 1, 1), new Vector3(1, 1, 1), EZAnimation.linear, 3.5f, 0, null, OnTipsFinshed1);
           

            StampBaoji stamp = Instantiate(StampBaojiPrefab) as StampBaoji;
            stamp.Stamp(mBaoJiSprite, 1.5f, delegate
            {
                AnimateScale.Do(this.mExChangeBaoJi, EZAnimation.ANIM_MODE.FromTo, new Vector3(1, 1, 1), new Vector3(1, 1, 1), EZAnimation.linear, 2f, 0, null, OnTipsFinshed1);
            });
        }
        else
        {
            mBaoJiText.Hide(false);
            mBaoJiTextSprite.Hide(false);
            string baojiinfo = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800006), Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney);
            mBaoJiText.Text = baojiinfo;

            // Without a bonus, only the base amount is shown, and it is hidden after a 2-second
            // timer.
            AnimateScale.Do(this.mExChangeBaoJi, EZAnimation.ANIM_MODE.FromTo, new Vector3(1, 1, 1), new Vector3(1, 1, 1), EZAnimation.linear, 2, 0, null, OnTipsFinshed1);
        }
    }

    public void OnTipsFinshed(EZAnimation anim)
    {
        mBaoJiSprite.Hide(true);
    }

    public void OnTipsFinshed1(EZAnimation anim)
    {
        // Unity's equality treats a destroyed object as null, so a timer that ends after the
        // sprite is gone returns here.
        if (mBaoJiSprite == null)
        {
            return;
        }
        mBaoJiSprite.Hide(true);
        mBaoJiTextSprite.Hide(true);
        mBaoJiText.Hide(true);
    }

    void OnExChange(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        // curExchangeTimes acts as a pending flag: presses are ignored while it is nonzero, and it
        // is set before sending so repeated presses send one request. While it is 1, UpdateData
        // shows one fewer in the count.
        if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes != 0)
        {
            return;
        }
        Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 1;
        NetSender.Instance.RequestIngotExchangeExchange(1);
    }

    void initIngotEx()
    {
        // Swaps the task list for the exchange panel, asks for exchange info and hides any earlier
        // bonus display before the new data arrives.
        this.mIngotExObj.transform.localScale = Vector3.one;
        this.mRightTaskObj.transform.localScale = Vector3.zero;


        NetSender.Instance.RequestIngotExchangeGetExchangeInfo(1);

        mBaoJiSprite.Hide(true);
        mBaoJiTextSprite.Hide(true);
        mBaoJiText.Hide(true);

        if (mExChangeBtn != null)
        {
            mExChangeBtn.SetValueChangedDelegate(OnExChange);
        }

        string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800002);
        mExchangeTipText.Text = str;

        str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800003);
        mExChangeBtn.Text = str;
    }
    public void UpdateXingDongPrice()
    {
        // Fills the explanation with the cost and amount, then enables the button that
        // InitTaskScrollist left disabled for category 90000.
        int value = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangeXingDongIngotCosted;
        int valueX = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.exchangeXingDongValue;
       
        this.m_STExplain.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(20000014), value, valueX);
        m_BTNLingqu.SetControlState(UIButton.CONTROL_STATE.NORMAL);
    }

    #endregion

}
