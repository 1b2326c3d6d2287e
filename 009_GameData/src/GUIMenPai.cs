/*
 * Fills this window with the player's profile, wealth and per-rarity knight counts from the local
 * PlayerData, and with PVE/PVP statistics that arrive after a server request. UpdateData draws the
 * local part at once and sends the statistics request, and OnStatisticsResult draws the reply
 * cached by GameDataManager. Renaming takes several server round trips. The change-name button
 * asks for the cost, updateModifyNameCost opens the input panel and rolls a random name, and
 * RequestRandomResult rolls again on rejection. The OK button then submits, and
 * RequestUpdateFleetNameResult applies the new name. Name length is measured in width units: a
 * character that takes three UTF-8 bytes counts two, any other counts one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using rennotia;

    public class GUIMenPai : GUIWindowForm
    {
        public WealthGroup wealthGroup;
        
        /// <summary>
        /// 左侧 :门派信息
        /// </summary>
        public SpriteText menPaiTitleText;
        public SpriteText zhangMenText;
        public PackedSprite iconZheng;
        public PackedSprite iconXie;
        public SpriteText levelText;
        public SpriteText knightCountText;
        public SpriteText potentialText;
        public SpriteText reputationText;
        public SpriteText shengWangText;
        public SpriteText ignotText;
        public SpriteText moneyText;
        public SpriteText vipText;
        public UIButton rechargeBtn;

        public UIButton changeNameBtn;
        public SpriteText xiakePinZhiText0;
        public SpriteText xiakePinZhiText1;
        public SpriteText xiakePinZhiText2;
        public SpriteText xiakePinZhiText3;
        
        /// <summary>
        /// 右侧 ：
        /// 1.战斗数据统计unit
        /// 2.战绩按钮组
        /// </summary>
        public GameObject TextFieldPanel;
        public SpriteText TextTopTitle;
        public SpriteText TextPrompt;
        public UIButton RandomNameBtn;
        public UIButton InputButtonOK;
        public UIButton InputButtonReturn;
        public UITextField TextField;
        
        public SpriteText pveFightTitleText;
        public SpriteText pveWinCntText;
        public SpriteText pvePickCntText;
        public SpriteText pveKillCntText;
        public SpriteText pvpFightTitleText;
        public SpriteText pvpWinCntText;
        public SpriteText pvpWinRatioText;
        public SpriteText pvpKillCntText;
        
        /// <summary>
        /// Validation allows at most 6 * 2 = 12 width units, for example six CJK characters or
        /// twelve letters. RandomNameBtnEvent also uses this value as its cut-off length for
        /// generated names.
        /// </summary>
        private static readonly int InputChineseChar = 6;
        private List<rennotia.GS2C_Rank_List_Res> mRankList = new List<rennotia.GS2C_Rank_List_Res>();
        /// <summary>
        /// Trimmed text seen at the last validation. The value-changed handler compares against it,
        /// so an edit that only adds or removes surrounding spaces does not re-run the check.
        /// </summary>
        private string lastInputText = string.Empty;
        /// <summary>
        /// Comma-separated name parts from the Config/Family_name and Config/Given_name text
        /// assets. Both stay null until the first random-name request, and only the null check on
        /// FamilyNameList decides whether both loads are issued.
        /// </summary>
        private string[] FamilyNameList;
        private string[] GivenNameList;
        /// <summary>
        /// Last generated name, kept so RequestRandomResult can write it back into the text field
        /// once the server accepts it.
        /// </summary>
        private string mCurrentRandomName = string.Empty;
        /// <summary>
        /// Counts rejected random-name checks in a row; only a 10000 reply resets it to 0.
        /// </summary>
        private int mRequestSvrCheckRandomNameTime = 0; /// 防止请求服务器重复堵死了,
        protected override void Awake()
        {
            base.Awake();
        }
        /// <summary>
        /// One-time wiring: sets GUILevel and the button handlers, and starts the name panel hidden
        /// with OK disabled until a validator enables it.
        /// </summary>
        public override void InitializeGUI()
        {
            this.GUILevel = 10;
            //隐藏顶部货币
            this.wealthGroup.HideMoney(false);
            this.TextFieldPanel.SetActiveRecursively(false);
            // Opens the GUIShipBag window with the radar-scan indicator showing while it loads.
            // Inside the creation callback UpdateData must run before the tab switch, because
            // UpdateData is what makes the shop panel visible and refreshed.
            this.rechargeBtn.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                GUIRadarScan.Show();
                Globals.Instance.MGUIManager.CreateWindow<GUIShipBag>(delegate(GUIShipBag gui)
                {
                    gui.UpdateData();
                    gui.ShopPanel.SwitchTo(ShipShopPanel.TabPageIndex.RechargeTab);
                    GUIRadarScan.Hide();
                });
            });
            // Only requests the rename cost; the input panel is opened later by
            // updateModifyNameCost.
            this.changeNameBtn.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                NetSender.Instance.C2GS_ModifyName_Cost_Req();
            });
            this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            // Sends the field's raw, untrimmed text and hides the panel without waiting.
            // RequestUpdateFleetNameResult later reads TextField.Text again, so the field has to
            // keep the submitted text until the reply arrives.
            this.InputButtonOK.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                NetSender.Instance.RequestUpdateFleetName(TextField.Text);
                this.TextFieldPanel.SetActiveRecursively(false);
            });
            this.InputButtonReturn.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                this.TextFieldPanel.SetActiveRecursively(false);
            });
            this.RandomNameBtn.SetValueChangedDelegate(RandomNameBtnEvent);
        }

        /// <summary>
        /// Local data is drawn immediately. The statistics values fill in only when
        /// OnStatisticsResult receives the reply to the request sent by SetStatisticsData.
        /// </summary>
        public void UpdateData()
        {
            SetMenPaiData();
            SetStatisticsData();
        }

        /// <summary>
        /// 设置"门派"相关数据
        /// </summary>
        private void SetMenPaiData()
        {
            PlayerData data = Globals.Instance.MGameDataManager.MActorData;
            //玩家门派名
            menPaiTitleText.Text =  data.BasicData.Name;

            //掌门ID
            WarshipData warshipData = null;
            // Picks the first owned knight whose LogicID equals one of the two ids for the
            // player's gender: GUILogin.KnightManTmpIds for male, KnightWomanTmpIds for female. A
            // player with any other gender value matches nothing.
            foreach (var ele in data.GetWarshipDataList())
            {
                if (data.BasicData.Gender == PlayerGender.GENDER_MALE)
                {
                    if (ele.Value.BasicData.LogicID == GUILogin.KnightManTmpIds[0] || ele.Value.BasicData.LogicID == GUILogin.KnightManTmpIds[1])
                    {
                        warshipData = ele.Value;
                        break;
                    }
                }
                else if (data.BasicData.Gender == PlayerGender.GENDER_FEMALE)
                {
                    if (ele.Value.BasicData.LogicID == GUILogin.KnightWomanTmpIds[0] || ele.Value.BasicData.LogicID == GUILogin.KnightWomanTmpIds[1])
                    {
                        warshipData = ele.Value;
                        break;
                    }
                }
            }
            // The label is the looked-up prefix text followed by the matched knight's display
            // name.
            zhangMenText.Text = Globals.Instance.MDataTableManager.GetWordText(22710003) + warshipData.BasicData.GetDisplayName();
            
            //阵营
            if (data.BasicData.CampID == CampType.ALLIED_POWERS)
            {
                iconZheng.transform.localScale = Vector3.one;
                iconXie.transform.localScale = Vector3.zero;
            }
            else if (data.BasicData.CampID == CampType.AXIS_POWSERS)
            {
                iconZheng.transform.localScale = Vector3.zero;
                iconXie.transform.localScale = Vector3.one;
            }
            
            //等级
            levelText.Text = Globals.Instance.MDataTableManager.GetWordText(11030017) + data.BasicData.Level.ToString();
            //潜力
            string desc = Globals.Instance.MDataTableManager.GetWordText(22710005);
            potentialText.Text = string.Format(desc, data.WealthData.TechnologyValue);

            //声望
            desc = Globals.Instance.MDataTableManager.GetWordText(22710006);
            reputationText.Text =  string.Format(desc, data.WealthData.HonourValue);

            //元宝
            desc = Globals.Instance.MDataTableManager.GetWordText(22710024);
            desc = Globals.Instance.MDataTableManager.GetWordText(22710007);
            // Gold ingots and money go through HelpUtil.GetMoneyFormattedText before being placed
            // into the format string.
            ignotText.Text = string.Format(desc, HelpUtil.GetMoneyFormattedText(data.WealthData.GoldIngot));

            //金币
            desc = Globals.Instance.MDataTableManager.GetWordText(22710008);
            moneyText.Text =  string.Format(desc, HelpUtil.GetMoneyFormattedText(data.WealthData.Money));
            
            //VIP
            vipText.Text =  data.VipData.Level.ToString();
            
            //侠客数
            desc = Globals.Instance.MDataTableManager.GetWordText(22710009);
            // The total comes from the collection size. The four rows below count RarityLevel 4,
            // 3, 2 and 1 in that order, so a knight with any other rarity appears only in the
            // total.
            knightCountText.Text = string.Format(desc, data.GetWarshipDataList().Count);
            string xiakeDesc = Globals.Instance.MDataTableManager.GetWordText(22710017);
            xiakePinZhiText0.Text = xiakeDesc + " " + GetXiakeCntByRarity(4);
            xiakeDesc = Globals.Instance.MDataTableManager.GetWordText(22710018);
            xiakePinZhiText1.Text = xiakeDesc + " " + GetXiakeCntByRarity(3);
            xiakeDesc = Globals.Instance.MDataTableManager.GetWordText(22710019);
            xiakePinZhiText2.Text = xiakeDesc + " " + GetXiakeCntByRarity(2);
            xiakeDesc = Globals.Instance.MDataTableManager.GetWordText(22710020);
            xiakePinZhiText3.Text = xiakeDesc + " " + GetXiakeCntByRarity(1);
        }
        
        /// <summary>
        /// Scans the whole warship list on every call, so SetMenPaiData walks the list four times
        /// here plus once to find the head. Returns 0 when no knight has the given rarity.
        /// </summary>
        private int GetXiakeCntByRarity(int rarity)
        {
            int count = 0;
            PlayerData data = Globals.Instance.MGameDataManager.MActorData;
            foreach (var ele in data.GetWarshipDataList())
            {
                if (ele.Value.BasicData.RarityLevel == rarity)
                {
                    count++;
                }
            }
            return count;
        }
        
        /// <summary>
        /// 统计页数据
        /// </summary>
        private void SetStatisticsData()
        {
            
            // Titles are set immediately; the values under them wait for OnStatisticsResult.
            pveFightTitleText.Text = Globals.Instance.MDataTableManager.GetWordText(22710011);
            pvpFightTitleText.Text = Globals.Instance.MDataTableManager.GetWordText(22710015);
            NetSender.Instance.RequestServerStaticticsRank();
        }
        
        /// <summary>
        /// Any code other than 10000 leaves the statistics texts unchanged.
        /// </summary>
        public void OnStatisticsResult(int errorCode)
        {
            if (errorCode == 10000)
            {
                RefreshBattlePage();
                RefreshPVPPage();
            }
        }

        private void RefreshBattlePage()
        {
             // Both refresh methods read the same GS2C_Information_Res cached by GameDataManager,
             // and the PVE win row uses the same text id as the PVP win row.
             rennotia.GS2C_Information_Res data = GameDataManager.GetServerData<rennotia.GS2C_Information_Res>();
             string desc = Globals.Instance.MDataTableManager.GetWordText(22710012);
             pveWinCntText.Text = string.Format(desc, data.pveVictoryNum);
             desc = Globals.Instance.MDataTableManager.GetWordText(22710013);
             pvePickCntText.Text = string.Format(desc, data.pveChestNum);
             desc = Globals.Instance.MDataTableManager.GetWordText(22710014);
             pveKillCntText.Text = string.Format(desc, data.pveTotalKillNum);
        }
        
        private void RefreshPVPPage()
        {
            rennotia.GS2C_Information_Res data = GameDataManager.GetServerData<rennotia.GS2C_Information_Res>();
             string desc = Globals.Instance.MDataTableManager.GetWordText(22710012);
             pvpWinCntText.Text = string.Format(desc, data.pvpVictoryNum);
             desc = Globals.Instance.MDataTableManager.GetWordText(22710016);
             // The rate is divided by 100 before display. For example, 6250 becomes 62.5f, is
             // printed as "62.50" by F2, and gets "%" appended.
             float ratio = (float)data.pvpVictoryRate/100f;
             pvpWinRatioText.Text = string.Format(desc, ratio.ToString("F2")) +"%";
             desc = Globals.Instance.MDataTableManager.GetWordText(22710014);
             pvpKillCntText.Text = string.Format(desc, data.pvpTotalKillNum);
        }
        
        /// <summary>
        /// Shows the name panel and rebinds the field's commit, focus and value-changed handlers,
        /// then clears the prompt and colours the title and the entry text.
        /// </summary>
        private void SetNameInputData()
        {
            if (TextFieldPanel.active == false)
            {
                TextFieldPanel.SetActiveRecursively(true);
            }
            TextField.SetCommitDelegate(InputCommitDelegate);
            TextField.SetFocusDelegate(TextFieldFocusDelegate);
            TextField.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                string name = this.TextField.Text.Trim();
                if (!lastInputText.Equals(name))
                    TextFieldFocusDelegate(this.TextField);
            });
            // The colour prefix string is prepended to the looked-up title text, so it comes
            // before the words.
            this.TextTopTitle.Text = GUIFontColor.NewColor11H + Globals.Instance.MDataTableManager.GetWordText(20200006);
            this.TextPrompt.Text = string.Empty;
            this.TextField.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColor6H));
        }
        /// <summary>
        /// Counts CJK characters as the UTF-8 byte count minus the character count, halved, because
        /// each three-byte character adds two extra bytes. Example: two CJK characters plus "ab"
        /// give length 4 and 8 bytes, so chineseCount = 2, letterCount = 2 and width = 2*2 + 2 = 6.
        /// That is within 12, so OK is enabled; a width over 12, or an empty entry, shows an error
        /// and disables OK.
        /// </summary>
        public void InputCommitDelegate(IKeyFocusable obj)
        {
            string str = TextField.text.Trim();
            int stringLength = str.Length;
            int byteLength = System.Text.Encoding.UTF8.GetByteCount(str);
            int chineseCount = (byteLength - stringLength) / 2;
            int letterCount = stringLength - chineseCount;

            if (chineseCount * 2 + letterCount > InputChineseChar * 2)
            {
                this.TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20200008);
                this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else if (chineseCount * 2 + letterCount <= 0)
            {
                this.TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20100012);
                this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else
            {
                this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                this.TextPrompt.Text = string.Empty;
            }
        }

        /// <summary>
        /// Also bound as the value-changed handler, so it runs on every edit that changes the
        /// trimmed text. Unlike the commit check, an empty entry clears the prompt without an
        /// error.
        /// </summary>
        public void TextFieldFocusDelegate(IKeyFocusable obj)
        {
            string str = TextField.Text.Trim();
            // Recorded before the checks, so even a rejected entry counts as seen by the
            // value-changed comparison.
            this.lastInputText = str;
            int stringLength = str.Length;
            int byteLength = System.Text.Encoding.UTF8.GetByteCount(str);
            int chineseCount = (byteLength - stringLength) / 2;
            int letterCount = stringLength - chineseCount;
            int totalLength = chineseCount * 2 + letterCount;

            if (totalLength <= 0)
            {
                this.TextPrompt.Text = string.Empty;
                this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else if (totalLength > InputChineseChar * 2)
            {
                this.TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20200008);
                this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else
            {
                this.TextPrompt.Text = string.Empty;
                // Sets NORMAL only when the state actually changes, so repeated valid keystrokes
                // do not re-apply it.
                if (this.InputButtonOK.controlState != UIButton.CONTROL_STATE.NORMAL)
                    this.InputButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
        }

        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so both indices stay inside
        /// the arrays. Both lists must be loaded and non-empty first.
        /// </summary>
        private string GenerateName()
        {
            string familyName = FamilyNameList[UnityEngine.Random.Range(0, FamilyNameList.Length)];
            string givenName = GivenNameList[(UnityEngine.Random.Range(0, GivenNameList.Length))];
            return familyName + givenName;
        }
        /// <summary>
        /// Called by the random button and, with null, by updateModifyNameCost and
        /// RequestRandomResult. Each call picks a new name, writes it to the field, shows the
        /// radar-scan indicator and asks the server whether the name is already taken.
        /// </summary>
        private void RandomNameBtnEvent(IUIObject ui)
        {
            if (FamilyNameList == null)
            {
                // Both assets are requested in this branch. Each callback splits only on commas,
                // so any spaces or line breaks in the asset stay inside the name parts.
                Globals.Instance.MResourceManager.Load("Config/Family_name", delegate(UnityEngine.Object obj, string error)
                {
                    if (obj != null)
                    {
                        TextAsset text = (TextAsset) obj;
                        FamilyNameList = text.text.Split(',');
                    }
                });
                Globals.Instance.MResourceManager.Load("Config/Given_name", delegate(UnityEngine.Object obj, string error)
                {
                    if (obj != null)
                    {
                        TextAsset text = (TextAsset) obj;
                        GivenNameList = text.text.Split(',');
                    }
                });
            }
            mCurrentRandomName = this.GenerateName();
            // A generated name of six or more characters keeps only its first five; for example,
            // an eight-character name keeps characters 0 to 4. Shorter names pass unchanged.
            if (mCurrentRandomName.Length >= InputChineseChar)
            {
                //目前限制针对6个汉字,如果汉字增长,字母也可以根据实际需求情况处理 
                mCurrentRandomName = mCurrentRandomName.Substring(0, 5);
            }
            this.TextField.Text = mCurrentRandomName;
            // OK is enabled through Enabled here, whereas the validators use SetControlState.
            this.InputButtonOK.Enabled = true;
            GUIRadarScan.Show();
            NetSender.Instance.RequestCheckRandomNameRepeat(mCurrentRandomName);
        }

        /// <summary>
        /// A 10000 reply accepts the name and resets the counter. Any other code rolls a new name
        /// while the incremented counter stays below 5, so failures 1 to 4 retry and the fifth
        /// gives up. The name then stays in the field with the indicator hidden.
        /// </summary>
        public void RequestRandomResult(int errorCode)
        {
            if (errorCode == 10000)
            {
                mRequestSvrCheckRandomNameTime = 0;
                TextField.Text = mCurrentRandomName;
                GUIRadarScan.Hide();
                InputButtonOK.Enabled = true;
            }
            else if (++mRequestSvrCheckRandomNameTime < 5)
            {
                RandomNameBtnEvent(null);
            }
            else
            {
                GUIRadarScan.Hide();
            }
        }
        

        /// <summary>
        /// On success the title and the player's name take the field text untrimmed; only this
        /// reply changes the player's name.
        /// </summary>
        public void RequestUpdateFleetNameResult(int errorCode)
        {
            if (errorCode == 10000)
            {
                this.menPaiTitleText.Text = this.TextField.Text;
                // FleetName and Name are both updated; SetMenPaiData reads Name, so the next
                // refresh shows the new title too.
                Globals.Instance.MGameDataManager.MActorData.BasicData.FleetName = menPaiTitleText.Text;
                Globals.Instance.MGameDataManager.MActorData.BasicData.Name = menPaiTitleText.Text;
            }
        }

        /// <summary>
        /// Opens the name panel and resets its prompt and handlers, then fills the field with a
        /// random name and starts the server check.
        /// </summary>
        public void updateModifyNameCost()
        {
            this.SetNameInputData();
            //处理随机姓名逻辑
            
            this.RandomNameBtnEvent(null);
        }
    }
