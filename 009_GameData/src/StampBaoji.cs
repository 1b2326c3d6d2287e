using System;
using UnityEngine;

/// <summary>
/// The "critical" stamp: shows the picture of a sprite at its place, coming down from large to
/// its size over the time given, then calls the completion.
/// </summary>
public class StampBaoji : MonoBehaviour
{
    private const float START_SCALE = 3f;

    public PackedSprite stampSprite;

    public void Stamp(PackedSprite sprite, float time, Action onComplete)
    {
        transform.parent = sprite.transform.parent;
        transform.localPosition = sprite.transform.localPosition;
        Vector3 scale = sprite.transform.localScale;
        transform.localScale = scale * START_SCALE;
        if (null != sprite.GetCurAnim())
            stampSprite.PlayAnim(sprite.GetCurAnim().name);
        iTween.ScaleTo(gameObject, iTween.Hash("scale", scale, "time", time), null, () =>
        {
            if (null != onComplete)
                onComplete();
        });
    }
}
