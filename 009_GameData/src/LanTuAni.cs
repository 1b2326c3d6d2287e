/*
 * Fades a row of sprites in one after another and tells the GUILanTuAni window when the last one
 * finishes.
 */
using UnityEngine;

public class LanTuAni : MonoBehaviour
{
    public PackedSprite[] AniList;
    private float mAniPlayTimeDur = 0.3f;

    void Awake()
    {
        for (int i = 0; i < AniList.Length; i++)
        {
            // Starts fully transparent so the fades in Start run from zero alpha.
            AniList[i].Color = new Color(1, 1, 1, 0);
        }
    }

    // Use this for initialization
    void Start()
    {
        // Each fade lasts 0.3 s and starts 0.3 s after the one before, so 4 sprites finish at 1.2
        // s; only the last carries the finish callback, and an empty AniList never calls it.
        for (int i = 0; i < AniList.Length; i++)
        {
            if (i == AniList.Length - 1)
            {
                FadeSpriteAlpha.Do(AniList[i], EZAnimation.ANIM_MODE.To, new Color(1, 1, 1, 1), EZAnimation.linear, mAniPlayTimeDur, mAniPlayTimeDur * i, null, FinishEffectObj);
            }
            else
            {
                FadeSpriteAlpha.Do(AniList[i], EZAnimation.ANIM_MODE.To, new Color(1, 1, 1, 1), EZAnimation.linear, mAniPlayTimeDur, mAniPlayTimeDur * i, null, null);
            }
        }
    }
	
    public void FinishEffectObj(EZAnimation anim)
    {
        // Does nothing if that window is not open.
        GUILanTuAni mLanTuAni = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUILanTuAni>();
        if (mLanTuAni != null)
        {
            mLanTuAni.ShipAniPlayFinished();
        }
       
    }
}
