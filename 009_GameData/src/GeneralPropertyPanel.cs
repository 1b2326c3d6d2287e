/// <summary>
/// Shows a general's sea, submarine and skill attack, defence and life as captioned text, and lets
/// the player dismiss a general who is not the admiral. UpdateGLGUI stores the general in
/// CurrentGLData, builds each label from a word-table caption plus the stat, and hides the dismiss
/// button for an admiral. The dismiss handler wired in Awake reads that stored general: one still
/// holding a warship goes through an OK/Cancel dialog, and any other is sent straight to the server
/// as a leave request.
/// </summary>
public class GeneralPropertyPanel : RoleBasePanel {
    /// <summary>
    /// 海战攻击力
    /// </summary>
    public SpriteText SeaAttackText;
    /// <summary>
    /// 潜艇攻击力
    /// </summary>
    public SpriteText SubmarineAttackText;
    /// <summary>
    /// 战术攻击力
    /// </summary>
    public SpriteText SkillAttackText;
    /// <summary>
    /// 防守
    /// </summary>
    public SpriteText DefenseText;
    /// <summary>
    /// 生命
    /// </summary>
    public SpriteText LifeText;
    /// <summary>
    /// 解雇按钮
    /// </summary>
    public UIButton DismissBtn;

    /// <summary>
    /// Written only by UpdateGLGUI and read by the dismiss handler, so a general must have been
    /// shown before the button is clicked.
    /// </summary>
    private GeneralData CurrentGLData;
    protected override void Awake() {
		DismissBtn.SetValueChangedDelegate(OnClickDismissBtn);
    }

    void OnDestroy() {
    }

    public override void UpdateGUI() {
        
    }

    public override void HideGUI() {
        
    }

    //************************************Private Methods*********************************
    /// <summary>
    /// 更新窗口
    /// </summary>
    /// <param name="data"></param>
    private void UpdateGLGUI(GeneralData data) {
        CurrentGLData = data;
        string word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700015);
        // Each label is the caption, then tabs, then the value; the bracketed colour code applies
        // to the value text.
        SeaAttackText.Text = word + "\t\t[#44c778]" + data.PropertyData.SeaAttack;
        word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700017);
        SubmarineAttackText.Text = word + "\t\t[#44c778]" + data.PropertyData.SubmarineAttack;
        word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700019);
        SkillAttackText.Text = word + "\t\t[#44c778]" + data.PropertyData.SkillAttack;
        word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700020);
        DefenseText.Text = word + "   \t\t\t[#44c778]" + data.PropertyData.Defense;
        word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700021);
        LifeText.Text = word + "   \t\t\t[#44c778]" + data.PropertyData.Life;
        // The button is switched off with its children for an admiral and switched back on
        // otherwise, so a panel reused after showing an admiral gets it back.
        if (data.BasicData.IsAdmiral)
        {
            DismissBtn.gameObject.SetActiveRecursively(false);
        }
        else
        {
            DismissBtn.gameObject.SetActiveRecursively(true);
            word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700022);
            DismissBtn.Text = word;
        }
    }

    private void OnClickDismissBtn(IUIObject obj) {
        // -1 means the general holds no warship; such a general leaves at once without a dialog,
        // and the click sound plays on both paths.
        if (CurrentGLData.HoldWarshipID != -1)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                (gui) => {
                    // The dialog callback reads CurrentGLData when it runs, not when the button
                    // was clicked.
                    gui.SetDialogType(EDialogType.DISMISS_GENERAL, CurrentGLData);
                }, EDialogStyle.DialogOkCancel, null);
        }
        else
        {
            NetSender.Instance.RequestGeneralLeave(CurrentGLData.GeneralID);
        }
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
}
