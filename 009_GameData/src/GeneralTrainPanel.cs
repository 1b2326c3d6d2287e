/*
 * Runs the attribute training screen for one general: the player picks a training tier, asks the
 * server for a roll, sees the rolled valiant, command and intelligence values beside the current
 * ones, then saves or discards them. OnClickTrain records the tier and sends the modify request.
 * OnServerResponseModify fills the new-value slots and colours and animates each change. It then
 * either offers Save and Cancel or, for the Best tier, applies the roll at once. Save responses
 * and Cancel reset the screen through UpdateTrainGUI. CurrGLData has to be assigned from outside
 * before UpdateGUI runs.
 */
using UnityEngine;

public class GeneralTrainPanel : RoleBasePanel
{
    public UIButton SaveBtn;
    public UIButton Train2Btn;
    public UIButton CancelBtn;
    // 调整按钮标灯
    public PackedSprite UpDownYongWu;
    /// <summary>
    /// The up/down indicators are hidden by UpdateTrainGUI and shown and animated by
    /// OnServerResponseModify, which hides any whose value did not change.
    /// </summary>
    public PackedSprite UpDownTongShuai;
    public PackedSprite UpDownZhiLi;

    // 属性显示容器
    public Transform OldYongWuRoot;
    public Transform OldTongShuaiRoot;
    public Transform OldZhiLiRoot;
    public Transform NewYongWuRoot;
    public Transform NewTongShuaiRoot;
    public Transform NewZhiLiRoot;

    public UIRadioBtn NormalTrainBtn;
    public UIRadioBtn EnhancementTrainBtn;
    // 白金培养[VIP4]
    public UIRadioBtn WhiteGoldTrainBtn; 
    // 至尊培养[VIP7]
    public UIRadioBtn BestTrainBtn;      

    public SpriteText NormalTrainCost;
    public SpriteText EnhancementTrainCost;
    public SpriteText WhiteGoldTrainCost;
    public SpriteText BestTrainCost;

    /// <summary>
    /// Assigned from outside the panel; a Best-tier roll writes its values into TrainData here.
    /// </summary>
    [HideInInspector] public GeneralData CurrGLData;

    // 储存标记
    private bool savingState = false;
    /// <summary>
    /// savingState above is true from a train click until the modify response arrives, and makes
    /// OnClickSave ignore clicks meanwhile. savingType keeps that request's tier, so the response
    /// can tell a Best roll, applied at once, from the others, which wait for Save or Cancel.
    /// </summary>
    private TrainLevelType savingType;

    // 属性控制
    private GeneralMainPanel.GLPropTrainSlot glOldValiantSlot;
    /// <summary>
    /// Old slots show the general's current temp mods; new slots show the latest roll.
    /// </summary>
    private GeneralMainPanel.GLPropTrainSlot glOldCommandSlot;
    private GeneralMainPanel.GLPropTrainSlot glOldIntelligenceSlot;
    private GeneralMainPanel.GLPropTrainSlot glNewValiantSlot;
    private GeneralMainPanel.GLPropTrainSlot glNewCommandSlot;
    private GeneralMainPanel.GLPropTrainSlot glNewIntelligenceSlot;

    /// <summary>
    /// Compared with &gt;= against the VIP level: level 3 shows the WhiteGold tier, and level 6
    /// shows Best as well.
    /// </summary>
    private readonly int WhiteGoldTrainVipLimit = 3;
    private readonly int BestTrainVipLimit = 6;

    /// <summary>
    /// OnClickTrain sends these numbers to the server as the tier, so the values must stay as they
    /// are.
    /// </summary>
    private enum TrainLevelType
    {
        Normal = 0,       // 普通培养
        Enhancement = 1,  // 强化培养
        WhiteGold = 2,    // 白金培养
        Best = 3          // 至尊培养
    }
    private System.Collections.Generic.List<UIRadioBtn> trainLevelBtns = new System.Collections.Generic.List<UIRadioBtn>();

    protected override void Awake() {
        base.Awake();
        // 初始化对象
        this.glOldCommandSlot = new GeneralMainPanel.GLPropTrainSlot(this.OldYongWuRoot);
        // Valiant slots are built on the TongShuai roots and command slots on the YongWu roots;
        // OnServerResponseModify pairs UpDownTongShuai with valiant and UpDownYongWu with command
        // the same way, so a remap must change both.
        this.glOldValiantSlot = new GeneralMainPanel.GLPropTrainSlot(this.OldTongShuaiRoot);
        this.glOldIntelligenceSlot = new GeneralMainPanel.GLPropTrainSlot(this.OldZhiLiRoot);

        this.glNewCommandSlot = new GeneralMainPanel.GLPropTrainSlot(this.NewYongWuRoot);
        this.glNewValiantSlot = new GeneralMainPanel.GLPropTrainSlot(this.NewTongShuaiRoot);
        this.glNewIntelligenceSlot = new GeneralMainPanel.GLPropTrainSlot(this.NewZhiLiRoot);
		
		SaveBtn.SetValueChangedDelegate(OnClickSave);
		CancelBtn.SetValueChangedDelegate(OnClickCancel);
		Train2Btn.SetValueChangedDelegate(OnClickTrain);
		
		trainLevelBtns.Add(this.NormalTrainBtn);
		trainLevelBtns.Add(this.EnhancementTrainBtn);
		trainLevelBtns.Add(this.WhiteGoldTrainBtn);
        trainLevelBtns.Add(this.BestTrainBtn);
        // All four tier buttons share one callback that keeps only one of them checked.
        foreach (UIRadioBtn value in trainLevelBtns)
        {
            value.SetValueChangedDelegate(OnClickTrainLevelBtn);
        }
    }

    /// <summary>
    /// 更新培养信息
    /// </summary>
    /// <param name="chival"></param>
    /// <param name="command"></param>
    /// <param name="intell"></param>
    private void UpdateNewTrainData(int chival, int command, int intell) {
        // Each new slot gets the general's base mod as text plus the passed value.
        glNewValiantSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Valiant, this.CurrGLData.TrainData.BaseChivalrousMod.ToString(), chival);
        glNewCommandSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Command, this.CurrGLData.TrainData.BaseCommandMod.ToString(), command);
        glNewIntelligenceSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Intelligence, this.CurrGLData.TrainData.BaseIntelligenceMod.ToString(), intell);
        // UpdateTrainGUI passes all zeros to mark that no roll is shown, so the change values are
        // greyed; after a real roll, OnServerResponseModify recolours every slot right after this
        // call.
        if (chival == 0 && command == 0 && intell == 0) {
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.Gray_BC9543);
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.Gray_BC9543);
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.Gray_BC9543);
        }
    }

    private void UpdateOldTrainData(int chival, int command, int intell) {
        // Same as the new slots but for the committed values; no colour is set here.
        glOldValiantSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Valiant, this.CurrGLData.TrainData.BaseChivalrousMod.ToString(), chival);
        glOldCommandSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Command, this.CurrGLData.TrainData.BaseCommandMod.ToString(), command);
        glOldIntelligenceSlot.UpdatePropTrainData(GeneralMainPanel.GLPropType.Intelligence, this.CurrGLData.TrainData.BaseIntelligenceMod.ToString(), intell);
    }

    public override void UpdateGUI() {
        if (this.CurrGLData == null) {
            Debug.Log("[GeneralTrainPanel]: You forget set it CurrGLData from GLMainPanel class...");
        }
        // On the first show after IsNeedCreate, the Normal tier is checked before the rebuild;
        // later shows keep the player's choice.
        if (this.IsNeedCreate) {
            IsNeedCreate = false;
            this.NormalTrainBtn.Value = true;
            this.UpdateTrainGUI(CurrGLData);
        }                   
        else {
            this.UpdateTrainGUI(CurrGLData);
        }
        // Runs on every refresh, so tier visibility follows the current VIP level.
        OnVipLevelLimit();
    }

    public override void HideGUI() {
    }

    /// <summary>
    /// 更新培养界面
    /// </summary>
    /// <param name="data"></param>
    private void UpdateTrainGUI(GeneralData data) {
        // Resets to the no-roll state: old slots show the stored temp mods, and new slots show
        // grey zeros.
        UpdateOldTrainData(data.TrainData.TempChivalrousMod, data.TrainData.TempCommandMod, data.TrainData.TempIntelligenceMod);
        UpdateNewTrainData(0, 0, 0);
        UpdateTrainControl(data);
        // 状态
        this.UpDownYongWu.Hide(true);
        this.UpDownTongShuai.Hide(true);
        this.UpDownZhiLi.Hide(true);
        // With no pending roll, Save and Cancel are hidden and only Train is usable.
        this.SaveBtn.Hide(true);
        this.CancelBtn.Hide(true);
        // 单次培养
        this.Train2Btn.Hide(false);
    }
    /// <summary>
    /// 培训成功后，控制器的更新
    /// </summary>
    /// <param name="data"></param>
    private void UpdateTrainControl(GeneralData data) {
        // Fixed cost text per tier, the same for every general.
        this.NormalTrainCost.Text = "2000";
        this.EnhancementTrainCost.Text = "2";
        this.WhiteGoldTrainCost.Text = "20";
        this.BestTrainCost.Text = "200";
    }

    /// <summary>
    /// 培训方式按钮点击回调
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickTrainLevelBtn(IUIObject obj) {
        UIRadioBtn value = obj as UIRadioBtn;
        // Only a button turning on clears the others; if clearing one fires this callback again,
        // its Value is false and nothing loops.
        if (value.Value) {
            foreach (UIRadioBtn btn in trainLevelBtns) {
                if (btn != value) {
                    btn.Value = false;
                }
            }
        }
    }
	
	public void OnVipLevelLimit(){
		bool vip = Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level >= WhiteGoldTrainVipLimit;
		// The parent object is toggled, so the button and anything sharing its parent appear or
		// disappear together; for example, VIP level 4 shows WhiteGold and hides Best.
		WhiteGoldTrainBtn.transform.parent.gameObject.SetActiveRecursively(vip);
		vip = Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level >= BestTrainVipLimit;
		BestTrainBtn.transform.parent.gameObject.SetActiveRecursively(vip);
	}


    /// <summary>
    /// 服务器返回培养保存失败信息
    /// </summary>
    /// <param name="errorCode"></param>
    public void OnServerResponseSaveFailed(int errorCode) {
        // A failed save discards the shown roll by rebuilding from CurrGLData.
        UpdateTrainGUI(CurrGLData);
    }
    /// <summary>
    /// 培养保存响应
    /// </summary>
    /// <param name="generalId"></param>
    /// <param name="modCommand"></param>
    /// <param name="modIntelligence"></param>
    /// <param name="modChivalrous"></param>
    /// <param name="totalCommand"></param>
    /// <param name="totalIntelligence"></param>
    /// <param name="totalChivalrous"></param>
    public void OnServerResponseSave(int generalId, int modCommand, int modIntelligence,
                                     int modChivalrous, int totalCommand, int totalIntelligence, 
                                     int totalChivalrous)
    {
        // After a save, the screen is reset from CurrGLData and the main panel of the parent
        // GUIGeneralInfo redraws the general's properties.
        this.UpdateTrainGUI(CurrGLData);
        this.GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLProperty(CurrGLData);
    }
    /// <summary>
    /// 培养修改失败
    /// </summary>
    /// <param name="errorCode"></param>
    public void OnServerResponseFailed(int errorCode) {
  
    }

    /// <summary>
    /// 培养修改响应
    /// </summary>
    /// <param name="generalId"></param>
    /// <param name="modCommand"></param>
    /// <param name="modIntelligence"></param>
    /// <param name="modChivalrous"></param>
    /// <param name="totalCommand"></param>
    /// <param name="totalIntelligence"></param>
    /// <param name="totalChivalrous"></param>
    public void OnServerResponseModify(int generalId, int modCommand, int modIntelligence,
                                       int modChivalrous, int totalCommand, int totalIntelligence, int totalChivalrous) {
        // Cleared before the null check, so Save is unblocked even when no general is set.
        savingState = false;
        if (CurrGLData == null) return;
        // Non-Best rolls wait for the player, so Save and Cancel replace Train.
        if (savingType != TrainLevelType.Best) {
            this.SaveBtn.Hide(false);
            this.CancelBtn.Hide(false);
            this.Train2Btn.Hide(true);
        }
        this.UpDownYongWu.Hide(false);
        this.UpDownTongShuai.Hide(false);
        this.UpDownZhiLi.Hide(false);
        // The server sends command, intelligence, valiant in that order, while UpdateNewTrainData
        // takes valiant, command, intelligence.
        UpdateNewTrainData(modChivalrous, modCommand, modIntelligence);
        if (savingType == TrainLevelType.Best) {
            // A Best roll is applied at once, so the old slots show it too.
            UpdateOldTrainData(modChivalrous, modCommand, modIntelligence);
        }
        // 勇武
        if (CurrGLData.TrainData.TempChivalrousMod > modChivalrous) {
            this.UpDownTongShuai.PlayAnim("Off_tian_under");
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.Red_D20005);
        }
        else if (CurrGLData.TrainData.TempChivalrousMod < modChivalrous) {
            this.UpDownTongShuai.PlayAnim("Off_tian_on");
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }
        else {
            this.UpDownTongShuai.Hide(true);
            glNewValiantSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }

        // 统率
        if (CurrGLData.TrainData.TempCommandMod > modCommand) {
            this.UpDownYongWu.PlayAnim("Off_tian_under");
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.Red_D20005);
        }
        else if (CurrGLData.TrainData.TempCommandMod < modCommand) {
            this.UpDownYongWu.PlayAnim("Off_tian_on");
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }
        else {
            this.UpDownYongWu.Hide(true);
            glNewCommandSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }

        // 智力
        if (CurrGLData.TrainData.TempIntelligenceMod > modIntelligence) {
            this.UpDownZhiLi.PlayAnim("Off_tian_under");
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.Red_D20005);
        }
        else if (CurrGLData.TrainData.TempIntelligenceMod < modIntelligence) {
            this.UpDownZhiLi.PlayAnim("Off_tian_on");
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }
        else {
            this.UpDownZhiLi.Hide(true);
            glNewIntelligenceSlot.SetChangeValCol(SeaClientColorType.Green_59D200);
        }
        // Only Best stores the roll on the client and redraws the main page; other tiers leave
        // TrainData untouched here.
        if (savingType == TrainLevelType.Best) {
            CurrGLData.TrainData.TempChivalrousMod = modChivalrous;
            CurrGLData.TrainData.TempCommandMod = modCommand;
            CurrGLData.TrainData.TempIntelligenceMod = modIntelligence;
            // 更新主页
            this.GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLMainGUI(CurrGLData);
        }

    }

    /// <summary>
    /// 获取当前选择的培训类型
    /// </summary>
    /// <returns></returns>
    private GeneralTrainPanel.TrainLevelType GetCurrentSelectedId() {
        // Checked in tier order; with nothing checked, the request falls back to Normal.
        if (NormalTrainBtn.Value) {
            return TrainLevelType.Normal;
        }
        else if (EnhancementTrainBtn.Value) {
            return TrainLevelType.Enhancement;
        }
        else if (WhiteGoldTrainBtn.Value) {
            return TrainLevelType.WhiteGold;
        }
        else if (BestTrainBtn.Value) {
            return TrainLevelType.Best;
        }
        else {
            return TrainLevelType.Normal;
        }
    }

    private void OnClickSave(IUIObject obj) {
        // Ignores Save while a train request is still waiting for its response.
        if (savingState) {
            return;
        }
        // Hidden before the request; both save responses rebuild the screen, which shows Train
        // again.
        this.SaveBtn.Hide(true);
        this.CancelBtn.Hide(true);
        int playerId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        NetSender.Instance.RequestGeneralFosterSave(playerId, CurrGLData.GeneralID);
    }

    private void OnClickCancel(IUIObject obj) {
        // Cancel only redraws from CurrGLData; nothing is sent to the server.
        UpdateTrainGUI(CurrGLData);
    }

    private void OnClickTrain(IUIObject obj) {
        // Set before sending, so Save stays blocked until OnServerResponseModify clears the flag.
        savingState = true;
        TrainLevelType levelType = this.GetCurrentSelectedId();
        savingType = levelType;
        int playerId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        NetSender.Instance.RequestGeneralFosterModify(
            playerId,
            CurrGLData.GeneralID,
            (int)levelType
            );
    }
}
