/*
 * Builds and shows a five-day login reward panel. UpdataView fills a fixed table of two rewards
 * per day and stores it in the shared new-player package data as fiveDaysDataList. It then sets
 * the static labels from the word table. Finally it walks mDayList, writing each day's reward
 * counts and giving each day's button a text and enabled state based on loginPackageReceiveDay.
 * Each day button is wired to OnButtonClick, which sends the claim request with the stored day and
 * destroys the window root two parents above this component.
 */
using System.Collections.Generic;
using UnityEngine;
public class DengLuManager : MonoBehaviour
{

    public PackedSprite packedEffect;        //待领取显示光效

    /// <summary>
    /// Optional labels; each is filled only when assigned, from the word-table ID in the matching
    /// mDesId field below.
    /// </summary>
    public SpriteText mLable22200006;
    public SpriteText mLable22200007;
    public SpriteText mLable22200008;
    public SpriteText mLable22200009;
    public SpriteText mLable22200010;
    public SpriteText mLable22200011;
    public SpriteText mLable22200012;

    /// <summary>
    /// One object per day, in day order. UpdataView indexes it by reward-table position, so it
    /// needs at least five entries. Each entry needs children IconXingDong and IconYuanBao (each
    /// with a SpriteText child), Button1Text and DayCntText.
    /// </summary>
    public List<GameObject> mDayList = new List<GameObject>();

    private int mDesId22200006 = 22200006;
    private int mDesId22200007 = 22200007;
    private int mDesId22200008 = 22200008;
    private int mDesId22200009 = 22200009;
    private int mDesId22200010 = 22200010;
    private int mDesId22200011 = 22200011;
    private int mDesId22200012 = 22200012;

    private int mDesId22200013 = 22200013;        //已领取
    private int mDesId22200014 = 22200014;        //待领取
    private int mDesId22200015 = 22200015;        //未领取

    private int mDesId20000009 = 20000009;
    private int mDesId10810243 = 10810261;        //奖励显示
    private int mDesId10810246 = 20000010;



    /// <summary>
    /// Must run after loginPackageReceiveDay is set, since that value decides every button state.
    /// Calling it again rebuilds the table and sets the button delegates again.
    /// </summary>
    public void UpdataView()
    {
        packedEffect = null;
        // Activates the object two levels up, the same one CloseWindow destroys, so this component
        // must sit exactly two levels below the window root.
        gameObject.transform.parent.parent.gameObject.SetActiveRecursively(true);

        // Treated as 1-based: the loop below treats index curDay - 1 as the day that can be
        // claimed now.
        int curDay = Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.loginPackageReceiveDay;
        // Each inner list holds one day's rewards as type and count pairs; the type 13 and 16
        // entries feed the two icon labels below.
        List<List<LoginDayData>> dayList = new List<List<LoginDayData>>();

        List<LoginDayData> daylist1 = new List<LoginDayData>();
        LoginDayData itemData1;
        itemData1.itemCount = 10;
        itemData1.itemTypeId = 13;

        daylist1.Add(itemData1);

        LoginDayData itemData2;
        itemData2.itemCount = 5;
        itemData2.itemTypeId = 16;

        daylist1.Add(itemData2);

        dayList.Add(daylist1);

        List<LoginDayData> daylist2 = new List<LoginDayData>();
        LoginDayData itemData3;
        itemData3.itemCount = 20;
        itemData3.itemTypeId = 13;

        daylist2.Add(itemData3);

        LoginDayData itemData4;
        itemData4.itemCount = 10;
        itemData4.itemTypeId = 16;

        daylist2.Add(itemData4);

        dayList.Add(daylist2);

        List<LoginDayData> daylist3 = new List<LoginDayData>();
        LoginDayData itemData5;
        itemData5.itemCount = 30;
        itemData5.itemTypeId = 13;

        daylist3.Add(itemData5);

        LoginDayData itemData6;
        itemData6.itemCount = 15;
        itemData6.itemTypeId = 16;

        daylist3.Add(itemData6);

        dayList.Add(daylist3);

        List<LoginDayData> daylist4 = new List<LoginDayData>();
        LoginDayData itemData7;
        itemData7.itemCount = 30;
        itemData7.itemTypeId = 13;

        daylist4.Add(itemData7);

        LoginDayData itemData8;
        itemData8.itemCount = 20;
        itemData8.itemTypeId = 16;

        daylist4.Add(itemData8);

        dayList.Add(daylist4);

        List<LoginDayData> daylist5 = new List<LoginDayData>();
        LoginDayData itemData9;
        itemData9.itemCount = 40;
        itemData9.itemTypeId = 13;

        daylist5.Add(itemData9);

        LoginDayData itemData10;
        itemData10.itemCount = 25;
        itemData10.itemTypeId = 16;

        daylist5.Add(itemData10);

        dayList.Add(daylist5);

        // Replaces the shared list on every call, so readers of fiveDaysDataList see this fixed
        // table after the first refresh.
        Singleton<Globals>.Instance.MGUIDataManager.mNewPalyerPakeageData.fiveDaysDataList = dayList;

        if (null != mLable22200006)
        {
            mLable22200006.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200006);
        }
        if (null != mLable22200007)
        {
            // The word text for this ID is used as a format string, with curDay filling its first
            // placeholder.
            mLable22200007.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200007), curDay);
        }
        if (null != mLable22200008)
        {
            mLable22200008.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200008);
        }
        if (null != mLable22200009)
        {
            mLable22200009.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200009);
        }
        if (null != mLable22200010)
        {
            mLable22200010.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200010);
        }
        if (null != mLable22200011)
        {
            mLable22200011.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200011);
        }
        if (null != mLable22200012)
        {
            mLable22200012.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200012);
        }


        // Loops over the five reward days, not over mDayList, so any extra day objects are left
        // untouched.
        for (int i = 0; i < dayList.Count; i++)
        {
            
            GameObject daysObj = mDayList[i];
            PackedSprite mXingDongLbj = daysObj.transform.FindChild("IconXingDong").GetComponent<PackedSprite>();
            SpriteText xingdongSprite = mXingDongLbj.gameObject.transform.FindChild("SpriteText").GetComponent<SpriteText>();

            PackedSprite mYuanBaoObj = daysObj.transform.FindChild("IconYuanBao").GetComponent<PackedSprite>();
            SpriteText yuanbaoSprite = mYuanBaoObj.gameObject.transform.FindChild("SpriteText").GetComponent<SpriteText>();

            List<LoginDayData> item = dayList[i];
            // Types other than 13, 16 and 10 are ignored. Type 10 hides both icons, but no day in
            // the table above uses it.
            for (int j = 0; j < item.Count; j++)
            {
                if (item[j].itemTypeId == 13)
                {
                    xingdongSprite.Text = ("" + item[j].itemCount);
                }
                else if (item[j].itemTypeId == 16) 
                {
                    yuanbaoSprite.Text = ("" + item[j].itemCount);
                }
                else if (item[j].itemTypeId == 10)
                {
                    mXingDongLbj.gameObject.SetActiveRecursively(false);
                    mYuanBaoObj.gameObject.SetActiveRecursively(false);
                }
            }

            UIButton mButton = daysObj.transform.FindChild("Button1Text").GetComponent<UIButton>();
            mButton.SetValueChangedDelegate(OnButtonClick);
            SpriteText mDayCnt = daysObj.transform.FindChild("DayCntText").gameObject.GetComponent<SpriteText>();
            // The day count label is tinted opaque green (RGBA 0, 1, 0, 1) on every refresh.
            mDayCnt.SetColor(new Color(0, 1, 0, 1));

            // Every button carries the same current day, not its own index, so any click sends
            // curDay.
            mButton.Data = curDay;
            // Example with curDay 3: indices 0 and 1 take this branch (claimed, disabled), index 2
            // takes the next branch (claimable, left enabled), and indices 3 and 4 fall to the
            // last branch (not yet, disabled).
            if (i < (curDay-1))
            {
                // A past day in the last slot keeps the claimable text instead of showing claimed;
                // with five slots and curDay 7, index 4 lands here.
                if (i == mDayList.Count - 1)
                {
                    mButton.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200014);
                    // When an effect is assigned, it is moved to the button parent's x, keeping
                    // its own y and z, and then its first animation plays.
                    if (null != packedEffect)
                    {
                        //强行 光效对齐
                        packedEffect.gameObject.transform.localPosition = new Vector3(mButton.gameObject.transform.parent.localPosition.x, packedEffect.gameObject.transform.localPosition.y, packedEffect.gameObject.transform.localPosition.z);
                        packedEffect.PlayAnim(0);
                    }
                }
                else
                {
                    mButton.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200013);
                    mButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                }


            }
            else if (i == curDay - 1)
            {
                
                mButton.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200014);
                if (null != packedEffect)
                {
                    //强行 光效对齐
                    packedEffect.gameObject.transform.localPosition = new Vector3(mButton.gameObject.transform.parent.localPosition.x, packedEffect.gameObject.transform.localPosition.y, packedEffect.gameObject.transform.localPosition.z);
                    packedEffect.PlayAnim(0);
                }
            }
            else
            {
               
                mButton.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mDesId22200015);
                mButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }

        }
    }

    /// <summary>
    /// Unboxes the day stored in the button's Data (set from curDay in UpdataView), requests that
    /// login package and closes the window at once, without waiting for a reply.
    /// </summary>
    private void OnButtonClick(IUIObject obj)
    {
        UIButton mButton = (UIButton)obj;
        int day = (int)(obj as AutoSpriteControlBase).Data;

        NetSender.Instance.RequestReceiveLoginPackage(day);

        CloseWindow();
        Debug.Log("------------------------qing qiu curDay = " + day);
    }

    private void OnClose(IUIObject obj)
    {
        GUIKudo ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIKudo>();

        if (null != ui)
        {
            ui.Close();
        }

    }

    /// <summary>
    /// Destroys the root two levels above, which takes this component with it.
    /// </summary>
    private void CloseWindow()
    {
        Destroy(gameObject.transform.parent.parent.gameObject);
    }

}
