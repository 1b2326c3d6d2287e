/*
 * Holds the labels of a player detail popup that another window fills and shows; the cancel button
 * hides it by moving it to y 10000.
 */
using UnityEngine;

public class PlayerInfoTips : MonoBehaviour
{
    public SpriteText LableName;
    public SpriteText LableTongMeng;
    public SpriteText LableLevel;
    public SpriteText LableJunXian;
    public SpriteText LableShengWang;
    public SpriteText LableYingXiangLi;
    public SpriteText LableJunHunDian;
    public UIButton CancelButton;

    // Use this for initialization
    void Start()
    {
        // The cancel handler is attached only when the button is assigned.
        if (CancelButton != null)
        {
            CancelButton.SetValueChangedDelegate(OnCancelBtn);
        }
    }

    private void OnCancelBtn(IUIObject obj)
    {
        this.transform.localPosition =
            new Vector3(this.transform.localPosition.x, 10000,
            this.transform.localPosition.z);
    }

}
