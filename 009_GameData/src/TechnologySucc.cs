/*
 * Success popup. On Start it hides the stamp and the close button and moves the page 1000 units
 * up. When running with a GUI manager, it also scales itself by the manager's width and height
 * ratios and parents itself to the GUI camera at z 40. Popup then slides the page back to y 0 over
 * one second and plays a stamp animation on StampPic. Only after that does it show the close
 * button, whose tap destroys the popup.
 */
using UnityEngine;

public class TechnologySucc : MonoBehaviour
{
    public Transform PageBg;
    public SpriteText TechName;
    public SpriteText TechLevel;
    public PackedSprite StampPic;
    public StampAni StampAniPrefab;
    public UIButton CloseBtn;

    void Start()
    {
        StampPic.Hide(true);
        PageBg.localPosition = new Vector3(0, PageBg.localPosition.y + 1000, PageBg.localPosition.z);
        CloseBtn.Hide(true);
        CloseBtn.SetInputDelegate(delegate(ref POINTER_INFO ptr)
        {
            if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
            {
                Destroy(gameObject);
            }
        });
        if (Application.isPlaying)
        {
            if (Singleton<Globals>.Instance.MGUIManager != null)
            {
                this.transform.localScale = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1);
                this.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.gameObject.transform;
                this.transform.localPosition = new Vector3(0, 0, 40);
            }
        }
        Popup();
    }
    
    public void Popup()
    {
        iTween.MoveTo(PageBg.gameObject,iTween.Hash(
            "position", new Vector3(0, 0, PageBg.localPosition.z),
            "time", 1,
            "easetype", iTween.EaseType.easeInOutSine,
            "islocal", true
            ),null,new iTween.EventDelegate(delegate() {
                StampAni stamp = (StampAni)GameObject.Instantiate(StampAniPrefab);
                stamp.Stamp(StampPic, 0.5f, new iTween.EventDelegate(delegate() {
                    CloseBtn.Hide(false);
                }));
                }));
    }
}
