/*
 * Shows one formation entry. It plays the icon animation named by data.icon, stores the formation
 * on the button, and shows an in-use label only when the formation type ID matches the actor's
 * currently selected formation.
 */
using UnityEngine;
using GameData;
public class ZhenfaInfo : MonoBehaviour
{

    public UICheckButton eventBtn;

    public PackedSprite zhenfaIcon;

    public SpriteText qiyongText;


    public void UpdateZhenfaInfo(FormationData data)
    {
        eventBtn.Data = data;
        zhenfaIcon.PlayAnim(data.icon);
        if(data.formationTpyeID == Singleton<Globals>.Instance.MGameDataManager.MActorData.currSelectFormationID)
        {
            qiyongText.transform.localScale = Vector3.one;
            qiyongText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800001);
        }
        else
        {
            // Hidden by a zero scale, and the text is left as it was.
            qiyongText.transform.localScale = Vector3.zero;
        }
    }
}
